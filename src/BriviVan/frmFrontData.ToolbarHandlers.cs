/*
 * Handles the toolbar, link and grid events of the front-data screen: it switches pages, reloads
 * lists, opens lookup pop-ups and other forms, and writes selling prices back to the Inventory
 * table. The shared isTransaction flag decides whether the filter, refresh and journal buttons act
 * on transaction lists or on master-data lists. The list-opening handlers set that flag before the
 * buttons are used. Most page switches sit between LockWindowUpdate(frm.MainForm.Handle) and
 * LockWindowUpdate(IntPtr.Zero), so the main window repaints once instead of once per control
 * change. Data is read through FirebirdAccess lookups, queries and static results left on the
 * pop-up forms.
 */
using BriviVan.Data_Master;
using BriviVan.Transaction;
using BriviVan.Transaction.POS;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using static BriviVan.FirebirdAccess;
using Control = System.Windows.Forms.Control;
using ListView = System.Windows.Forms.ListView;

namespace BriviVan
{
	public partial class frmFrontData : Form
	{
		/// <summary>
		/// Opens the minimum-stock page with an empty supplier filter. The edit panel height comes
		/// from the PanelEditHeight key in the FrontData section of Configure.ini.
		/// </summary>
		private void linkLabel17_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LockWindowUpdate(frm.MainForm.Handle);
			IniFile iniFile = new IniFile(Variables.AppThemes + "\\Configure.ini");
			panel13.Height = MyConvert.ToInt32(iniFile.IniReadValue("FrontData", "PanelEditHeight"));
			multiPanel_Inventory.SelectedPage = pgInventory_StockMinimum;
			// The supplier key (Tag) and name are cleared before RunStockMinimum, so the list is
			// not narrowed by a supplier picked on an earlier visit.
			txtSupplierStockMinimum.Tag = null;
			txtSupplierStockMinimum.Text = "";
			RunStockMinimum(dgvInventory_StockMinimum);
			lbTrans_DaftarDanGrafikPersediaan.SetText = linkLabel17.Text;
			frm.MainForm.Refresh();
			LockWindowUpdate(IntPtr.Zero);
		}

		/// <summary>
		/// Lets the user pick a supplier card. RunDataCards(1) fills the pop-up. The chosen key is
		/// read from the static frmDataPopUp.resultKey.
		/// </summary>
		private void btnSupplierStockMinimum_Click(object sender, EventArgs e)
		{
			frm.DataPopUp = new Data_Master.frmDataPopUp();
			frm.DataPopUp.RunDataCards(1);
			frm.DataPopUp.ShowDialog();
			if (frm.DataPopUp.DialogResult == DialogResult.OK)
			{
				// The name is shown, but the card key is kept in Tag. button6_Click_1 passes that
				// Tag on to the purchase form.
				txtSupplierStockMinimum.Text = MyLookup("NAMA", "CARDS", "NOINDEX", Data_Master.frmDataPopUp.resultKey.ToString());
				txtSupplierStockMinimum.Tag = Data_Master.frmDataPopUp.resultKey.ToString();
			}
		}

		/// <summary>
		/// Sets the order quantity of every minimum-stock row to 0. Rows are kept; only the
		/// qtyorder cell changes.
		/// </summary>
		private void button5_Click_1(object sender, EventArgs e)
		{
			for (int i = 0; i < dgvInventory_StockMinimum.Rows.Count; i++)
			{
				dgvInventory_StockMinimum.Rows[i].Cells["qtyorder"].Value = 0;
			}
		}

		/// <summary>
		/// Turns the minimum-stock grid into a purchase order for the chosen supplier.
		/// </summary>
		private void button6_Click_1(object sender, EventArgs e)
		{
			// The check comes before the window lock, so the early return leaves nothing locked.
			if (txtSupplierStockMinimum.Text == "")
			{
				MessageBox.Show("Supplier Belum Ditentukan.");
				txtSupplierStockMinimum.Focus();
				return;
			}
			LockWindowUpdate(frm.MainForm.Handle);
			// AssignedForm is used to reuse an open purchase form. Only a newly created form is
			// filled from the grid; an open one is just brought forward with its current contents.
			frm.Pembelian = (frmPembelian)MyFunction.AssignedForm(typeof(frmPembelian));
			if (frm.Pembelian == null)
			{
				frm.Pembelian = new frmPembelian();
				frm.Pembelian.MdiParent = frm.MainForm;
				frm.Pembelian.WindowState = FormWindowState.Maximized;
				frm.Pembelian.RunOrderDariStockMinimum(dgvInventory_StockMinimum, MyConvert.ToStr(txtSupplierStockMinimum.Tag));
			}
			else
			{
				frm.Pembelian.Activate();
			}
			Refresh();
			LockWindowUpdate(IntPtr.Zero);
		}

		/// <summary>
		/// Each refresh button runs one of two reloads, chosen by isTransaction. The transaction
		/// reload also gets the current type for its area (sales here). The master-data reload uses
		/// only the grid.
		/// </summary>
		private void imBtnUpdate_Sales_Click(object sender, EventArgs e)
		{
			LockWindowUpdate(frm.MainForm.Handle);
			if (isTransaction)
			{
				UpdatePenjualan(TipePenjualan, dgvSales2);
			}
			else
			{
				UpdateDataMaster(dgvSales2);
			}
			Refresh();
			LockWindowUpdate(IntPtr.Zero);
		}

		private void imBtnUpdate_Purchase_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				UpdatePurchase(TipePembelian, dgvPurchase2);
			}
			else
			{
				UpdateDataMaster(dgvPurchase2);
			}
		}

		private void imBtnUpdate_Persediaan_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				UpdatePersediaan(TipePersediaan, dgvInventory2);
			}
			else
			{
				UpdateDataMaster(dgvInventory2);
			}
		}

		/// <summary>
		/// Same split as the other refresh buttons, for the cash and bank grid.
		/// </summary>
		private void buttonImg39_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				UpdateKasBank(TipeKasBank, dgvKasBank2);
			}
			else
			{
				UpdateDataMaster(dgvKasBank2);
			}
		}

		/// <summary>
		/// For accounting, the transaction path is always called with KelTrans.JurnalUmum instead
		/// of a stored type.
		/// </summary>
		private void buttonImg47_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				UpdateAkuntansi(KelTrans.JurnalUmum, dgvAkuntansi2);
			}
			else
			{
				UpdateDataMaster(dgvAkuntansi2);
			}
		}

		/// <summary>
		/// Filter buttons follow the same isTransaction split as the refresh buttons, each on its
		/// own area's grid.
		/// </summary>
		private void imBtnFilter_Persediaan_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				FilterPersediaan(TipePersediaan, dgvInventory2);
			}
			else
			{
				FilterDataMaster(dgvInventory2);
			}
		}

		private void imBtnFilter_Sales_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				FilterPenjualan(TipePenjualan, dgvSales2);
			}
			else
			{
				FilterDataMaster(dgvSales2);
			}
		}

		private void imBtnFilter_Purchase_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				FilterPurchase(TipePembelian, dgvPurchase2);
			}
			else
			{
				FilterDataMaster(dgvPurchase2);
			}
		}

		private void imBtnFilter_KasBank_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				FilterKasBank(TipeKasBank, dgvKasBank2);
			}
			else
			{
				FilterDataMaster(dgvKasBank2);
			}
		}

		private void imBtnFilter_Akun_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				FilterAkuntansi(KelTrans.JurnalUmum, dgvAkuntansi2);
			}
			else
			{
				FilterDataMaster(dgvAkuntansi2);
			}
		}

		/// <summary>
		/// Returns from the journal view to the sales list page.
		/// </summary>
		private void imbtnTutupSales_LihatJurnal_Click(object sender, EventArgs e)
		{
			multiPanelSales.SelectedPage = pgSales_Daftar2;
		}

		/// <summary>
		/// Shows the journal of the selected sales row. With no current row, row 0 is used. An
		/// empty grid returns before any lock or lookup.
		/// </summary>
		private void imBtnLihatJurnal_Sales_Click(object sender, EventArgs e)
		{
			int indexrow = ((dgvSales2.CurrentRow == null) ? 0 : dgvSales2.CurrentRow.Index);
			if (dgvSales2.RowCount <= 0)
			{
				return;
			}
			// Column 0 of the list holds the key that LihatJurnal uses to load the journal lines.
			string idJurnal = dgvSales2.Rows[indexrow].Cells[0].Value.ToString();
			LockWindowUpdate(frm.MainForm.Handle);
			// Only transaction lists have journals, so in master-data mode the handler just locks
			// and unlocks the window.
			if (isTransaction)
			{
				lbTrans_DaftarDanGrafikSales.SetText = "Jurnal Transaksi '" + dgvSales2.Rows[indexrow].Cells["NOREF"].Value.ToString() + "'";
				multiPanelSales.SelectedPage = pgSales_LihatJurnal;
				LihatJurnal(dgvSales_LihatJurnal, idJurnal);
			}
			Refresh();
			LockWindowUpdate(IntPtr.Zero);
		}

		private void buttonImg8_Click(object sender, EventArgs e)
		{
			multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
		}

		/// <summary>
		/// Same as the sales journal view, but it also hides the purchase price check panel so it
		/// does not cover the journal page.
		/// </summary>
		private void imBtnJurnal_Purchase_Click(object sender, EventArgs e)
		{
			int indexrow = ((dgvPurchase2.CurrentRow == null) ? 0 : dgvPurchase2.CurrentRow.Index);
			if (dgvPurchase2.RowCount <= 0)
			{
				return;
			}
			string idJurnal = dgvPurchase2.Rows[indexrow].Cells[0].Value.ToString();
			LockWindowUpdate(frm.MainForm.Handle);
			if (isTransaction)
			{
				lbTrans_DaftarDanGrafikPembelian.SetText = "Jurnal Transaksi '" + dgvPurchase2.Rows[indexrow].Cells["NOREF"].Value.ToString() + "'";
				multiPanelPembelian.SelectedPage = pgPurchase_LihatJurnal;
				pnlCekHargaBeliBarang.Visible = false;
				LihatJurnal(dgvPurchase_LihatJurnal, idJurnal);
			}
			Refresh();
			LockWindowUpdate(IntPtr.Zero);
		}

		private void imBtnJurnal_Persediaan_Click(object sender, EventArgs e)
		{
			int indexrow = ((dgvInventory2.CurrentRow == null) ? 0 : dgvInventory2.CurrentRow.Index);
			if (dgvInventory2.RowCount <= 0)
			{
				return;
			}
			string idJurnal = dgvInventory2.Rows[indexrow].Cells[0].Value.ToString();
			LockWindowUpdate(frm.MainForm.Handle);
			if (isTransaction)
			{
				lbTrans_DaftarDanGrafikPersediaan.SetText = "Jurnal Transaksi '" + dgvInventory2.Rows[indexrow].Cells["NOREF"].Value.ToString() + "'";
				multiPanel_Inventory.SelectedPage = pgInventory_LihatJurnal;
				LihatJurnal(dgvInventory_LihatJurnal, idJurnal);
			}
			Refresh();
			LockWindowUpdate(IntPtr.Zero);
		}

		private void buttonImg9_Click(object sender, EventArgs e)
		{
			multiPanel_Inventory.SelectedPage = pgInventory_Daftar2;
		}

		/// <summary>
		/// Same journal view for cash and bank. Unlike the other journal handlers, it unlocks the
		/// window without calling Refresh first.
		/// </summary>
		private void imBtnJurnal_KasBank_Click(object sender, EventArgs e)
		{
			int indexrow = ((dgvKasBank2.CurrentRow == null) ? 0 : dgvKasBank2.CurrentRow.Index);
			if (dgvKasBank2.RowCount <= 0)
			{
				return;
			}
			string idJurnal = dgvKasBank2.Rows[indexrow].Cells[0].Value.ToString();
			LockWindowUpdate(frm.MainForm.Handle);
			if (isTransaction)
			{
				lbTrans_DaftarDanGrafikKasBank.SetText = "Jurnal Transaksi '" + dgvKasBank2.Rows[indexrow].Cells["NOREF"].Value.ToString() + "'";
				multiPanel_KasBank.SelectedPage = pgKasBank_LihatJurnal;
				LihatJurnal(dgvKasBank_LihatJurnal, idJurnal);
			}
			LockWindowUpdate(IntPtr.Zero);
		}

		private void buttonImg33_Click_1(object sender, EventArgs e)
		{
			multiPanel_KasBank.SelectedPage = pgKasBank_Daftar2;
		}

		/// <summary>
		/// Same journal view for the accounting list.
		/// </summary>
		private void imBtnJurnal_Akun_Click(object sender, EventArgs e)
		{
			int indexrow = ((dgvAkuntansi2.CurrentRow == null) ? 0 : dgvAkuntansi2.CurrentRow.Index);
			if (dgvAkuntansi2.RowCount <= 0)
			{
				return;
			}
			string idJurnal = dgvAkuntansi2.Rows[indexrow].Cells[0].Value.ToString();
			LockWindowUpdate(frm.MainForm.Handle);
			if (isTransaction)
			{
				lbTrans_DaftarDanGrafikAkuntansi.SetText = "Jurnal Transaksi '" + dgvAkuntansi2.Rows[indexrow].Cells["NOREF"].Value.ToString() + "'";
				multiPanel_Akuntansi.SelectedPage = pgAkuntansi_LihatJurnal;
				LihatJurnal(dgvAkuntansi_LihatJurnal, idJurnal);
			}
			Refresh();
			LockWindowUpdate(IntPtr.Zero);
		}

		private void buttonImg40_Click(object sender, EventArgs e)
		{
			multiPanel_Akuntansi.SelectedPage = pgAkuntansi_Daftar2;
		}

		/// <summary>
		/// Shows or hides toolbar buttons, their labels and the connector lines between them, based
		/// on the Fitur flags. Call it after the flags are loaded.
		/// </summary>
		private void CekFitur()
		{
			// linkLabel6 is only ever hidden here and is never made visible again, so its starting
			// visibility decides the enabled case.
			if (!Fitur.UseMultiSatuan)
			{
				linkLabel6.Visible = false;
			}
			lb_PenerimaanUangMuka.Visible = Fitur.UseUangMuka;
			imButton_PenerimaanUangMuka.Visible = Fitur.UseUangMuka;
			// On screens less than 768 pixels tall, both bottom images are hidden. Otherwise only
			// the purchase image follows UseUangMuka, and the sales image keeps whatever
			// visibility it had.
			if (Screen.PrimaryScreen.Bounds.Height < 768)
			{
				pbSales_Buttom.Visible = false;
				pbPurchase_Buttom.Visible = false;
			}
			else
			{
				pbPurchase_Buttom.Visible = Fitur.UseUangMuka;
			}
			lb_PembayaranUangMuka.Visible = Fitur.UseUangMuka;
			imButton_PembayaranUangMuka.Visible = Fitur.UseUangMuka;
			// Each optional step hides or shows a button, its label and the line that joins it to
			// the next step together, so the flow diagram has no loose connectors.
			if (Fitur.UseGaransiService)
			{
				imButton_Garansi.Visible = true;
				lb_Garansi.Visible = true;
				imButton_Service.Visible = true;
				lb_Service.Visible = true;
			}
			else
			{
				imButton_Garansi.Visible = false;
				lb_Garansi.Visible = false;
				imButton_Service.Visible = false;
				lb_Service.Visible = false;
			}
			if (Fitur.OrderPembelian)
			{
				imButtonPO.Visible = true;
				lbPO.Visible = true;
				linePO_PC.Visible = true;
			}
			else
			{
				imButtonPO.Visible = false;
				lbPO.Visible = false;
				linePO_PC.Visible = false;
			}
			if (Fitur.ReturPembelian)
			{
				imButtonPR.Visible = true;
				lbPR.Visible = true;
				linePC_PR.Visible = true;
			}
			else
			{
				imButtonPR.Visible = false;
				lbPR.Visible = false;
				linePC_PR.Visible = false;
			}
			if (Fitur.OrderPenjualan)
			{
				imButtonSO.Visible = true;
				lbSO.Visible = true;
				lineSO_SI.Visible = true;
			}
			else
			{
				imButtonSO.Visible = false;
				lbSO.Visible = false;
				lineSO_SI.Visible = false;
			}
			if (Fitur.ReturPenjualan)
			{
				imButtonSR.Visible = true;
				lbSR.Visible = true;
				lineSI_SR.Visible = true;
			}
			else
			{
				imButtonSR.Visible = false;
				lbSR.Visible = false;
				lineSI_SR.Visible = false;
			}
			imStockOpname.Visible = Fitur.StockOpname;
			lbOpname.Visible = Fitur.StockOpname;
			Line_OpnamePenyesuaian.Visible = Fitur.StockOpname;
			imBtnPerakitan.Visible = Fitur.PerakitanBarang;
			lbPerakitan.Visible = Fitur.PerakitanBarang;
			Line_PenyesuaianPerakitan.Visible = Fitur.PerakitanBarang;
			imbtnTransferBarang.Visible = Fitur.MultiGudang;
			lbTransfer.Visible = Fitur.MultiGudang;
			Line_PenyesuaianTransfer.Visible = Fitur.MultiGudang;
			imOpnameEd.Visible = Fitur.UseExDate;
			lbOpnameED.Visible = Fitur.UseExDate;
		}

		private void panelShadowImage11_Load(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Resets only the edit panel height from Configure.ini, without changing the page.
		/// </summary>
		private void linkLabel9_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			IniFile iniFile = new IniFile(Variables.AppThemes + "\\Configure.ini");
			panel13.Height = MyConvert.ToInt32(iniFile.IniReadValue("FrontData", "PanelEditHeight"));
		}

		/// <summary>
		/// While the placeholder is shown, a click puts the caret at its start so typing is handled
		/// by the KeyDown placeholder logic.
		/// </summary>
		private void txtItemScan_Click(object sender, EventArgs e)
		{
			if (txtItemScan.Text == defaulStrScanBarang)
			{
				txtItemScan.SelectionStart = 0;
			}
		}

		private void txtItemScan_Enter(object sender, EventArgs e)
		{
			txtItemScan.SelectionStart = 0;
		}

		/// <summary>
		/// An empty box on leaving gets the placeholder back, in the placeholder color.
		/// </summary>
		private void txtItemScan_Leave(object sender, EventArgs e)
		{
			if (txtItemScan.Text == "")
			{
				ColorConverter colorConverter = new ColorConverter();
				txtItemScan.Text = defaulStrScanBarang;
				// Text is set before the color. TextChanged still sees the normal color and so
				// keeps the placeholder; with the order reversed, its second branch would clear
				// the placeholder again.
				txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
			}
		}

		/// <summary>
		/// Finds an item by code or barcode when Enter is pressed, and selects its row in the
		/// inventory grid. F2 opens the item picker.
		/// </summary>
		private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
		{
			ColorConverter cv = new ColorConverter();
			// Arrow keys are ignored so the user can move through the box without clearing the
			// placeholder.
			if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
			{
				return;
			}
			// Enter or Backspace on the placeholder does nothing, so the placeholder is never
			// searched for or partly deleted.
			if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && txtItemScan.Text == defaulStrScanBarang)
			{
				txtItemScan.Text = defaulStrScanBarang;
				return;
			}
			if (e.KeyCode == Keys.F2)
			{
				btnItemScan.PerformClick();
			}
			if (e.KeyCode == Keys.Return && txtItemScan.Text != defaulStrScanBarang)
			{
				string idByKode = "";
				string idByBarcode = "";
				// An empty lookup result means not found. A code match wins over a barcode match.
				// Example: no item has code ABC1 but one has barcode ABC1 with key 57; idBarang
				// becomes 57, and that item's code is used to search the grid.
				idByKode = FirebirdAccess.MyLookup("noindex", "inventory", "kode", txtItemScan.Text).ToString();
				idByBarcode = FirebirdAccess.MyLookup("noindex", "inventory", "Barcode", txtItemScan.Text).ToString();
				string idBarang = (idByKode != "") ? idByKode : idByBarcode;
				string kodeBarang = FirebirdAccess.MyLookup("kode", "inventory", "noindex", idBarang);
				if (idByKode == "" && idByBarcode == "")
				{
					MessageBox.Show("Barang tidak ditemukan !!");
				}
				else
				{
					// The grid is matched on the KODE column, not the key. The first matching row
					// has its nama cell selected, and the loop stops there.
					for (int i = 0; i < dgvInventory2.Rows.Count; i++)
					{
						if (kodeBarang == dgvInventory2.Rows[i].Cells["KODE"].Value.ToString())
						{
							dgvInventory2.Rows[i].Cells["nama"].Selected = true;
							break;
						}
					}
				}
				// After each Enter search the box goes back to the placeholder and keeps focus,
				// ready for the next scan. The text is set before the color for the same reason as
				// in the Leave handler.
				txtItemScan.Text = defaulStrScanBarang;
				txtItemScan.Focus();
				txtItemScan.ForeColor = (Color)cv.ConvertFromString("#A06D87");
			}
			else if (txtItemScan.Text == defaulStrScanBarang)
			{
				txtItemScan.Text = "";
				txtItemScan.ForeColor = SystemColors.WindowText;
			}
		}

		/// <summary>
		/// Tells the placeholder apart from typed text by checking the text and the fore color
		/// together. Setting Text here raises this handler again; on that second pass neither
		/// branch changes anything.
		/// </summary>
		private void txtItemScan_TextChanged(object sender, EventArgs e)
		{
			ColorConverter colorConverter = new ColorConverter();
			// Text emptied while in the normal color (the user deleted everything) brings the
			// placeholder back.
			if (txtItemScan.Text == "" && txtItemScan.ForeColor == SystemColors.WindowText)
			{
				txtItemScan.Text = defaulStrScanBarang;
				txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
			}
			else
			{
				if (txtItemScan.Text == defaulStrScanBarang && txtItemScan.ForeColor == (Color)colorConverter.ConvertFromString("#A06D87"))
				{
					txtItemScan.Text = "";
					txtItemScan.ForeColor = SystemColors.WindowText;
				}
				// Any real text is shown in the normal color, even if the change came in while the
				// placeholder color was set.
				if (txtItemScan.Text != defaulStrScanBarang)
				{
					txtItemScan.ForeColor = SystemColors.WindowText;
				}
			}
		}

		/// <summary>
		/// Opens the item picker for the warehouse key stored in txtGudangOpname.Tag. The chosen
		/// code is read from the static frmPopUpPersediaan.kode.
		/// </summary>
		private void btnItemScan_Click(object sender, EventArgs e)
		{
			frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
			frm.PopUpPersediaan.RunDataPersediaan(MyConvert.ToStr(txtGudangOpname.Tag));
			frm.PopUpPersediaan.ShowDialog();
			if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
			{
				txtItemScan.Text = Data_Master.frmPopUpPersediaan.kode;
				txtItemScan.Focus();
			}
		}

		/// <summary>
		/// Opens the point-of-sale form, or brings forward one already open. A new instance is a
		/// top-level form, not an MDI child, and does not show in the taskbar.
		/// </summary>
		private void imButton_PointOfSales_Click(object sender, EventArgs e)
		{
			frm.POSRetail = (frmPOSRetail)MyFunction.AssignedForm(typeof(frmPOSRetail));
			if (frm.POSRetail == null)
			{
				frm.POSRetail = new frmPOSRetail();
				frm.POSRetail.WindowState = FormWindowState.Maximized;
				frm.POSRetail.ShowInTaskbar = false;
				frm.POSRetail.RunMPOS(POSMethod.DariDataFront, false, "-1");
				frm.POSRetail.Show();
			}
			else
			{
				frm.POSRetail.Activate();
			}
		}

		/// <summary>
		/// Copies the whole inventory grid to the clipboard. Passing true to SetDataObject keeps
		/// the data there after the application exits.
		/// </summary>
		private void copyToClipboardToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Multi-select is turned on so SelectAll can take every cell. It stays on after
				// the copy, and only the selection is cleared.
				dgvInventory2.MultiSelect = true;
				dgvInventory2.SelectAll();
				DataObject dataObj = dgvInventory2.GetClipboardContent();
				Clipboard.SetDataObject(dataObj, true);
				dgvInventory2.ClearSelection();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Loads the warranty list into the sales grid as master data. isTransaction is set to
		/// false so the filter and refresh buttons use the master-data paths. The service transfer
		/// panel is hidden.
		/// </summary>
		private void imButton_Garansi_Click(object sender, EventArgs e)
		{
			isTransaction = false;
			pnlEditPiutangUsaha.Visible = false;
			pnlEditButtonPenjualan.Visible = true;
			pnlPengalihanService.Visible = false;
			multiPanelSales.SelectedPage = pgSales_Daftar2;
			RunDataGaransi(dgvSales2);
			lbTrans_DaftarDanGrafikSales.SetText = "Daftar - Garansi";
			// The search box is emptied and set to the normal color so it does not count as the
			// placeholder.
			textBox1.ForeColor = SystemColors.WindowText;
			textBox1.Text = "";
			textBox1.SelectionStart = 0;
			textBox1.Focus();
		}

		/// <summary>
		/// Same as the warranty list, but it shows the service transfer panel and fills it for the
		/// current row right after the service list loads.
		/// </summary>
		private void imButton_Service_Click(object sender, EventArgs e)
		{
			isTransaction = false;
			pnlEditPiutangUsaha.Visible = false;
			pnlEditButtonPenjualan.Visible = true;
			pnlPengalihanService.Visible = true;
			multiPanelSales.SelectedPage = pgSales_Daftar2;
			RunDataService(dgvSales2);
			RunRincianPengalihanService();
			lbTrans_DaftarDanGrafikSales.SetText = "Daftar - Service";
			textBox1.ForeColor = SystemColors.WindowText;
			textBox1.Text = "";
			textBox1.SelectionStart = 0;
			textBox1.Focus();
		}

		/// <summary>
		/// Fills the service detail and transfer fields for the current sales-grid row. It runs
		/// only when the grid shows the service list (NamaGrid is "DaftarService"). Any exception
		/// is swallowed, for example on an empty grid, which can leave the fields partly filled.
		/// </summary>
		private void RunRincianPengalihanService()
		{
			try
			{
				if (!(NamaGrid == "DaftarService"))
				{
					return;
				}
				int indexrow = ((dgvSales2.CurrentRow == null) ? 0 : dgvSales2.CurrentRow.Index);
				// Column 0 holds the service key. The supplier key read from it is used later to
				// show the code and name of the card the service was sent to.
				string idService = dgvSales2.Rows[indexrow].Cells[0].Value.ToString();
				string idSupplier = FirebirdAccess.MyLookup("IDSUPPLIER", "SERVICE", "NOINDEX", idService);
				// The key is embedded in the SQL with single quotes doubled. The join adds the
				// item name and the status name.
				DataTable dtService = FirebirdAccess.GetDataTable("select service.*, inv.nama as namabarang, service_status.namastatus from service, service_status, inventory inv where service.statusservice=service_status.noindex and service.idbarang=inv.noindex and service.noindex = '" + idService.Replace("'", "''") + "'");
				// Each returned row overwrites the boxes, so if several rows come back, the last
				// one shows. With no rows, the fields and visibility keep their previous state.
				foreach (DataRow row in dtService.Rows)
				{
					txtRinSerKelengkapan.Text = row["KELENGKAPAN"].ToString();
					txtRinSerKeluhan.Text = row["KELUHAN"].ToString();
					txtRinSerKet.Text = row["KETSERVICE"].ToString();
					txtRinSerNama.Text = row["NAMABARANG"].ToString();
					txtRinSerNoSeri.Text = row["NOSERI"].ToString();
					txtRinSerStatus.Text = row["NAMASTATUS"].ToString();
					// An ISALIHKANSERVICE of 0 hides the whole block of transfer fields; any other
					// value shows it.
					if (MyConvert.ToInt32(row["ISALIHKANSERVICE"]) == 0)
					{
						lbPengaliahanKode.Visible = false;
						txtPengalihanKode.Visible = false;
						lbPengalihanEstimasi.Visible = false;
						txtPengalihanEstimasi.Visible = false;
						lbPengalihanEstimasiHari.Visible = false;
						lbPengalihanHeader.Visible = false;
						lbPengalihanKetPenerimaan.Visible = false;
						lbPengalihanKetPengalihan.Visible = false;
						txtPengalihanKetPengalihan.Visible = false;
						txtPengalihanKetPenerimaan.Visible = false;
						lbPengalihanNama.Visible = false;
						txtPengalihanNama.Visible = false;
						lbPengalihanTglKirim.Visible = false;
						txtPengalihanTglKirim.Visible = false;
						lbPengalihanTglTerima.Visible = false;
						txtPengalihanTglTerima.Visible = false;
					}
					else
					{
						lbPengaliahanKode.Visible = true;
						txtPengalihanKode.Visible = true;
						lbPengalihanEstimasi.Visible = true;
						txtPengalihanEstimasi.Visible = true;
						lbPengalihanEstimasiHari.Visible = true;
						lbPengalihanHeader.Visible = true;
						lbPengalihanKetPenerimaan.Visible = true;
						lbPengalihanKetPengalihan.Visible = true;
						txtPengalihanKetPengalihan.Visible = true;
						txtPengalihanKetPenerimaan.Visible = true;
						lbPengalihanNama.Visible = true;
						txtPengalihanNama.Visible = true;
						lbPengalihanTglKirim.Visible = true;
						txtPengalihanTglKirim.Visible = true;
						lbPengalihanTglTerima.Visible = true;
						txtPengalihanTglTerima.Visible = true;
					}
				}
				txtPengalihanKode.Text = FirebirdAccess.MyLookup("kode", "CARDS", "noindex", idSupplier);
				txtPengalihanNama.Text = FirebirdAccess.MyLookup("nama", "CARDS", "noindex", idSupplier);
				// An empty lookup leaves the date box blank. Otherwise the date shows as day, long
				// month name from Accounting.GetNamaBulanPanjang, then year.
				if (FirebirdAccess.MyLookup("TGLKIRIM", "SERVICE", "NOINDEX", idService) != "")
				{
					DateTime tglKirim = MyConvert.ToDate(FirebirdAccess.MyLookup("TGLKIRIM", "SERVICE", "NOINDEX", idService));
					txtPengalihanTglKirim.Text = tglKirim.Day.ToString() + " " + Accounting.GetNamaBulanPanjang(tglKirim.Month) + " " + tglKirim.Year;
				}
				else
				{
					txtPengalihanTglKirim.Text = "";
				}
				if (FirebirdAccess.MyLookup("TGLTERIMA", "SERVICE", "NOINDEX", idService) != "")
				{
					DateTime tglTerima = MyConvert.ToDate(FirebirdAccess.MyLookup("TGLTERIMA", "SERVICE", "NOINDEX", idService));
					txtPengalihanTglTerima.Text = tglTerima.Day.ToString() + " " + Accounting.GetNamaBulanPanjang(tglTerima.Month) + " " + tglTerima.Year;
				}
				else
				{
					txtPengalihanTglTerima.Text = "";
				}
				txtPengalihanEstimasi.Text = FirebirdAccess.MyLookup("ESTIMASIPENGALIHAN", "SERVICE", "NOINDEX", idService);
				txtPengalihanKetPengalihan.Text = FirebirdAccess.MyLookup("KETPENGALIHAN", "SERVICE", "NOINDEX", idService);
				txtPengalihanKetPenerimaan.Text = FirebirdAccess.MyLookup("KETPENERIMAAN", "SERVICE", "NOINDEX", idService);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Keeps the service detail panel in step with the selected row. The method itself returns
		/// early when the grid holds another list.
		/// </summary>
		private void dgvSales2_CurrentCellChanged(object sender, EventArgs e)
		{
			RunRincianPengalihanService();
		}

		/// <summary>
		/// Prints the receipt for the service in the current row. Reports come from "Laporan_json"
		/// instead of "Laporan" when BraviviaViaService is set. The row key goes to the report as
		/// INDEXSERVICE.
		/// </summary>
		private void CMSDaftarServiceCetakPenerimaan_Click(object sender, EventArgs e)
		{
			int indexrow = ((dgvSales2.CurrentRow == null) ? 0 : dgvSales2.CurrentRow.Index);
			if (dgvSales2.RowCount <= 0)
			{
				return;
			}
			string idService = dgvSales2.Rows[indexrow].Cells[0].Value.ToString();
			string folderLaporan = "Laporan";
			if (BraviviaEdition.BraviviaViaService)
			{
				folderLaporan += "_json";
			}
			// Each print makes a new reports form, replacing the one held in frm.Reports, and
			// shows it as a maximized MDI child.
			frm.Reports = new ObsaRix.frmReports();
			frm.Reports.MdiParent = frm.MainForm;
			frm.Reports.WindowState = FormWindowState.Maximized;
			frm.Reports.report1.Load(Variables.appPath + "\\" + folderLaporan + "\\Penjualan\\Service - Penerimaan Service.frx");
			frm.Reports.report1.SetParameterValue("INDEXSERVICE", idService);
			frm.Reports.environmentSettings1.ReportSettings.ShowProgress = true;
			// The print dialog is turned off and the report goes to the form's preview control
			// instead of straight to a printer.
			frm.Reports.report1.PrintSettings.ShowDialog = false;
			frm.Reports.report1.Preview = frm.Reports.previewControl1;
			frm.Reports.report1.Show();
			frm.Reports.Show();
		}

		private void CMSDaftarServiceCetakPembayaran_Click(object sender, EventArgs e)
		{
			MessageBox.Show("Cetak Pembayaran Service");
		}

		/// <summary>
		/// Opens the selling-price page in master-data mode. The header height comes from
		/// Configure.ini. Unchecking cbHargaJualOtomatis hides btnSetHargaJual through its
		/// CheckedChanged handler, if the box was checked.
		/// </summary>
		private void linkLabel18_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LockWindowUpdate(frm.MainForm.Handle);
			isTransaction = false;
			IniFile iniFile = new IniFile(Variables.AppThemes + "\\Configure.ini");
			pnlHeaderHargaJual.Height = MyConvert.ToInt32(iniFile.IniReadValue("FrontData", "PanelEditHeight"));
			multiPanel_Inventory.SelectedPage = pgInventory_SettingHargaJual;
			RunDaftarHargaJual(dgvHargaJual);
			cbHargaJualOtomatis.Checked = false;
			isHeaderHitungHargajualClik = true;
			lbTrans_DaftarDanGrafikPersediaan.SetText = linkLabel18.Text;
			frm.MainForm.Refresh();
			LockWindowUpdate(IntPtr.Zero);
		}

		private void imBtnFilter_HargaJual_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				FilterPersediaan(TipePersediaan, dgvHargaJual);
			}
			else
			{
				FilterDataMaster(dgvHargaJual);
			}
		}

		private void imBtnUpdate_HargaJual_Click(object sender, EventArgs e)
		{
			if (isTransaction)
			{
				UpdatePersediaan(TipePersediaan, dgvHargaJual);
			}
			else
			{
				UpdateDataMaster(dgvHargaJual);
			}
		}

		/// <summary>
		/// With the placeholder in the search box, the grid is searched with an empty string rather
		/// than the placeholder text.
		/// </summary>
		private void btnCariHargaJual_Click(object sender, EventArgs e)
		{
			// Rows.Count is never negative, so this test always passes and the search also runs on
			// an empty grid.
			if (dgvHargaJual.Rows.Count >= 0)
			{
				if (txtCariHargaJual.Text == defaulStr)
				{
					CariDataGrid(dgvHargaJual, "");
				}
				else
				{
					CariDataGrid(dgvHargaJual, txtCariHargaJual.Text);
				}
			}
		}

		/// <summary>
		/// Enter runs the search. F5 clears the box first and then searches, which takes the
		/// empty-string path.
		/// </summary>
		private void txtCariHargaJual_KeyDown(object sender, KeyEventArgs e)
		{
			TextBox textBox = (TextBox)sender;
			if (e.KeyCode == Keys.Return)
			{
				btnCariHargaJual.PerformClick();
			}
			if (e.KeyCode == Keys.F5)
			{
				textBox.Text = "";
				btnCariHargaJual.PerformClick();
			}
			ColorConverter cv = new ColorConverter();
			// Same placeholder handling as the item scan box, except that the arrow-key check
			// wraps the logic instead of returning early.
			if (!(e.KeyCode == Keys.Up) && !(e.KeyCode == Keys.Down))
			{
				if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && textBox.Text == defaulStr)
				{
					textBox.Text = defaulStr;
				}
				else if (textBox.Text == defaulStr)
				{
					textBox.Text = "";
					textBox.ForeColor = SystemColors.WindowText;
				}
			}
		}

		/// <summary>
		/// Formats only the HARGAJUAL column, and only when the price list is loaded. The absolute
		/// value is shown, so -15000 displays the same as 15000. A null or unparsable value shows
		/// 0. The stored value is not changed.
		/// </summary>
		private void dgvHargaJual_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (!(NamaGrid != "DaftarHargaJual") && e.ColumnIndex == dgvHargaJual.Columns["HARGAJUAL"].Index)
			{
				try
				{
					e.Value = Math.Abs(MyConvert.ToDouble(e.Value.ToString())).ToString(MyFunction.FormatCurr());
				}
				catch
				{
					e.Value = 0.ToString(MyFunction.FormatCurr());
				}
			}
		}

		private void dgvHargaJual_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
		}

		/// <summary>
		/// Writes the HARGAJUAL of every row whose issethargajual box is checked back to Inventory,
		/// one UPDATE per row. Rows left unchecked are skipped.
		/// </summary>
		private void btnProsesHargaJual_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Proses Update Harga Jual hanya mengupdate harga jual dimana kolom (Update ?) ter-checklist.\n\rApakah Anda Yakin Mengupdate Harga Jual Persediaan ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			frm.Loading2 = new Data_Master.frmLoading2();
			frm.Loading2.Show();
			for (int i = 0; i < dgvHargaJual.Rows.Count; i++)
			{
				if (!Convert.ToBoolean(dgvHargaJual.Rows[i].Cells["issethargajual"].Value))
				{
					continue;
				}
				string noindex = dgvHargaJual.Rows[i].Cells["NOINDEX"].Value.ToString();
				// The price is formatted with the invariant culture so the SQL always uses a dot
				// decimal. For example, 12500.5 stays "12500.5" even under a culture that writes
				// "12500,5".
				double hargaJual = MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["HARGAJUAL"].Value.ToString());
				if (frm.Loading2 != null)
				{
					// The progress text counts the row position against all rows, including
					// skipped ones. Row 3 of 10 shows 3 of 10 even if only two rows are checked.
					frm.Loading2.lbHeader.Text = "Update Harga Jual " + (i + 1).ToString() + " dari " + dgvHargaJual.Rows.Count.ToString() + " Data Persediaan";
					frm.Loading2.lbDetail.Text = "Update Harga Jual '" + dgvHargaJual.Rows[i].Cells["NAMA"].Value.ToString() + "'";
					frm.Loading2.lbHeader.Refresh();
					frm.Loading2.lbDetail.Refresh();
					frm.Loading2.imloading.Refresh();
				}
				FirebirdAccess.RunQuery("Update Inventory Set HargaJual=" + hargaJual.ToString(CultureInfo.InvariantCulture) + " where noindex='" + noindex.Replace("'", "''") + "'");
			}
			// The loading form is closed and disposed only after the loop, so it stays on screen
			// for the whole batch.
			if (frm.Loading2 != null)
			{
				frm.Loading2.isClose = false;
				frm.Loading2.Close();
				frm.Loading2.Dispose();
			}
			MessageBox.Show("Harga Jual Telah Update.", "Selesai", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// The set-price button is visible exactly while automatic pricing is checked.
		/// </summary>
		private void cbHargaJualOtomatis_CheckedChanged(object sender, EventArgs e)
		{
			if (cbHargaJualOtomatis.Checked)
			{
				btnSetHargaJual.Visible = true;
			}
			else
			{
				btnSetHargaJual.Visible = false;
			}
		}
	}
}
