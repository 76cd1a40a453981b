/*
 * Lays out the sales and purchase workflow panels whenever they resize, using button, label and
 * connector-line positions that are all derived from the panel size. It also handles the
 * task-panel clicks that switch the sales, purchase and inventory multi-panels to their list pages
 * and fill the shared grids. Other handlers open master-data entry forms; several pick between two
 * form variants using the setup value Global_FormDataNama. SetDataGridPersediaan rebuilds the
 * inventory grid's columns from setup flags and user rights. AddNewDataMaster dispatches on
 * NamaGrid to the matching entry form and then usually reloads the grid it was given. The handlers
 * share the form fields isTransaction, TipePenjualan, ColumnFilter, imgBtnClick and NamaGrid, and
 * ColumnFilter is always assigned just before RunDataCards is called.
 */
using FastReport;
using BriviVan.Components;
using BriviVan.Data_Master;
using MyComponents;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Aspose.Words;
using Telerik.WinControls.UI;
using Telerik.Charting;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        /// <summary>
        /// Arranges the sales panel as two rows of three buttons, each with a label centred under
        /// it and connector lines between them, plus a bottom row of extra buttons. imButtonSR and
        /// imButtonCR keep whatever Left they already have, so only their Top follows the panel.
        /// </summary>
        private void alphaGradientPanel3_Resize(object sender, EventArgs e)
        {
            // Row spacing unit: a third of the panel height minus one label height. Example:
            // height 300 and lbSO height 15 give 85, so the top-row buttons (48 high) sit at 85 -
            // 48 = 37 and the second row at 170.
            int iCenterY = alphaGradientPanel3.Height / 3 - lbSO.Height;

            // Left column is pinned 20 px from the edge, and the middle column is centred
            // horizontally; the second-row buttons reuse these columns.
            imButtonSO.Left = 20;
            imButtonSI.Left = (alphaGradientPanel3.Width - imButtonSI.Width) / 2;
            imButtonRC.Left = imButtonSI.Left;
            imButtonRO.Left = imButtonSO.Left;

            // The bottom edge of the top-row buttons sits on the first spacing line, so their
            // labels fall just below it.
            imButtonSO.Top = iCenterY - imButtonSO.Height;
            imButtonSI.Top = imButtonSO.Top;
            imButtonSR.Top = imButtonSO.Top;

            // The second row starts at twice the spacing unit; the vertical connectors below are
            // sized to fill the gap between the rows.
            imButtonRC.Top = iCenterY * 2;
            imButtonCR.Top = imButtonRC.Top;
            imButtonRO.Top = imButtonRC.Top;

            lbSO.Top = imButtonSO.Top + imButtonSO.Height;
            // Centres the label under its button: Left = buttonLeft - (labelWidth - buttonWidth) /
            // 2. Example: a 48-wide button at 20 with an 80-wide label gives 20 - 16 = 4, and a
            // label narrower than its button moves right instead.
            lbSO.Left = imButtonSO.Left - (lbSO.Width - imButtonSO.Width) / 2;

            lbSI.Top = imButtonSI.Top + imButtonSI.Height;
            lbSI.Left = imButtonSI.Left - (lbSI.Width - imButtonSI.Width) / 2;

            lbSR.Top = imButtonSR.Top + imButtonSR.Height;
            lbSR.Left = imButtonSR.Left - (lbSR.Width - imButtonSR.Width) / 2;

            lbRC.Top = imButtonRC.Top + imButtonRC.Height;
            lbRC.Left = imButtonRC.Left - (lbRC.Width - imButtonRC.Width) / 2;

            lbRO.Top = imButtonRO.Top + imButtonRO.Height;
            lbRO.Left = imButtonRO.Left - (lbRO.Width - imButtonRO.Width) / 2;

            lbCR.Top = imButtonCR.Top + imButtonCR.Height;
            lbCR.Left = imButtonCR.Left - (lbCR.Width - imButtonCR.Width) / 2;

            // Horizontal connector at the vertical middle of the button. It starts 2 px right of
            // SO's right edge, and its width is the gap from SO's right edge to SI's left edge.
            lineSO_SI.Top = imButtonSO.Top + imButtonSO.Height / 2;
            lineSO_SI.Left = imButtonSO.Left + imButtonSO.Width + 2;
            lineSO_SI.Width = imButtonSI.Left - imButtonSO.Left - imButtonSO.Width;

            lineSI_SR.Top = imButtonSI.Top + imButtonSI.Height / 2;
            lineSI_SR.Left = imButtonSI.Left + imButtonSI.Width + 2;
            // Width is the distance between the SI and SR left edges minus one button width. It
            // matches the visible gap when both buttons are the same width.
            lineSI_SR.Width = imButtonSR.Left - imButtonSI.Left - imButtonSR.Width;

            // Vertical connector from 2 px below SI's label down toward the second row. Its height
            // is the distance between the row tops minus one button height and one label height.
            // Example: tops 37 and 170, button 48, label 15 gives 170 - 37 - 48 - 15 = 70.
            lineSI_CP.Top = lbSI.Height + imButtonSI.Top + imButtonSI.Height + 2;
            lineSI_CP.Left = imButtonSI.Left + imButtonSI.Width / 2;
            // If the panel is so short that this difference becomes negative, the assigned Height
            // is negative and the control's own handling of that value applies.
            lineSI_CP.Height = imButtonRC.Top - imButtonSI.Top - imButtonRC.Height - lbSI.Height;

            lineSO_RO.Top = lbSO.Height + imButtonSO.Top + imButtonSO.Height + 2;
            lineSO_RO.Left = imButtonSO.Left + imButtonSO.Width / 2;
            lineSO_RO.Height = imButtonRC.Top - imButtonSO.Top - imButtonRC.Height - lbSO.Height;

            lineCP_CR.Top = imButtonRC.Top + imButtonRC.Height / 2;
            lineCP_CR.Left = imButtonRC.Left + imButtonRC.Width + 2;
            lineCP_CR.Width = imButtonCR.Left - imButtonRC.Left - imButtonCR.Width;

            // The bottom row is anchored to the panel's bottom edge: labels sit 5 px above it, and
            // each button sits directly on top of its label.
            lb_PointOfSales.Top = alphaGradientPanel3.Height - lb_PointOfSales.Height - 5;
            lb_PointOfSales.Left = lbSO.Left;
            imButton_PointOfSales.Top = lb_PointOfSales.Top - imButton_PointOfSales.Height;
            imButton_PointOfSales.Left = imButtonSO.Left;

            lb_PenerimaanUangMuka.Top = lb_PointOfSales.Top;
            // The down-payment pair sits 2 px to the right of the point-of-sale pair, so its
            // position depends on the point-of-sale label and button widths.
            lb_PenerimaanUangMuka.Left = lb_PointOfSales.Left + lb_PointOfSales.Width + 2;
            imButton_PenerimaanUangMuka.Top = imButton_PointOfSales.Top;
            imButton_PenerimaanUangMuka.Left = imButton_PointOfSales.Left + imButton_PointOfSales.Width + 2;

            lb_Service.Top = lb_PointOfSales.Top;
            lb_Service.Left = lbSR.Left;
            imButton_Service.Top = imButton_PointOfSales.Top;
            imButton_Service.Left = imButtonSR.Left;

            lb_Garansi.Top = lb_PointOfSales.Top;
            // The warranty label is placed 2 px to the left of the service label. Its button is
            // then centred over the label, which is the reverse of the other pairs, where the
            // label is centred under the button.
            lb_Garansi.Left = lb_Service.Left - lb_Garansi.Width - 2;
            imButton_Garansi.Top = imButton_PointOfSales.Top;
            imButton_Garansi.Left = lb_Garansi.Left + (lb_Garansi.Width - imButton_Garansi.Width) / 2;

            // Separator 10 px above the bottom-row buttons, inset 5 px on both sides: width =
            // panel width - 2 * 5.
            pbSales_Buttom.Top = imButton_PointOfSales.Top - 10;
            pbSales_Buttom.Left = 5;
            pbSales_Buttom.Width = alphaGradientPanel3.Width - pbSales_Buttom.Left * 2;
        }
        /// <summary>
        /// Lays out the purchase panel the same way as the sales panel, but with a third row
        /// (imButtonPenerimaan) at three spacing units. The PR, VR, OrderSuplier and Penerimaan
        /// buttons keep their existing Left.
        /// </summary>
        private void alphaGradientPanel6_Resize(object sender, EventArgs e)
        {
            // Same spacing unit as the sales panel, but based on lbPO's height. Example: height
            // 360 and label 15 give 105, so the rows start at 105 - buttonHeight, 210 and 315.
            int iCenterY = alphaGradientPanel6.Height / 3 - lbPO.Height;

            imButtonPO.Left = 20;
            imButtonPC.Left = (alphaGradientPanel6.Width - imButtonPC.Width) / 2;

            imButtonVP.Left = imButtonPC.Left;

            imButtonPO.Top = iCenterY - imButtonPO.Height;
            imButtonPC.Top = imButtonPO.Top;
            imButtonPR.Top = imButtonPO.Top;

            imButtonVP.Top = iCenterY * 2;
            imButtonVR.Top = imButtonVP.Top;
            imButtonOrderSuplier.Top = imButtonVP.Top;

            imButtonPenerimaan.Top = iCenterY * 3;

            lbPO.Top = imButtonPO.Top + imButtonPO.Height;
            lbPO.Left = imButtonPO.Left - (lbPO.Width - imButtonPO.Width) / 2;

            lbPC.Top = imButtonPC.Top + imButtonPC.Height;
            lbPC.Left = imButtonPC.Left - (lbPC.Width - imButtonPC.Width) / 2;

            lbPR.Top = imButtonPR.Top + imButtonPR.Width;
            lbPR.Left = imButtonPR.Left - (lbPR.Width - imButtonPR.Width) / 2;

            lbVP.Top = imButtonVP.Top + imButtonVP.Height;
            lbVP.Left = imButtonVP.Left - (lbVP.Width - imButtonVP.Width) / 2;

            lbVR.Top = imButtonVR.Top + imButtonVR.Width;
            lbVR.Left = imButtonVR.Left - (lbVR.Width - imButtonVR.Width) / 2;

            // The supplier-order and receiving labels take their Top from other controls and reuse
            // lbPO.Left, so they follow the PO column and are not centred under their own buttons.
            lbOrderSuplier.Top = lbVP.Top;
            lbOrderSuplier.Left = lbPO.Left;

            lbPenerimaan.Top = imButtonPenerimaan.Top + imButtonPenerimaan.Width;
            lbPenerimaan.Left = lbPO.Left;

            linePO_PC.Top = imButtonPO.Top + imButtonPO.Height / 2;
            linePO_PC.Left = imButtonPO.Left + imButtonPO.Width + 2;
            linePO_PC.Width = imButtonPC.Left - imButtonPO.Left - imButtonPO.Width;

            linePC_PR.Top = imButtonPC.Top + imButtonPC.Height / 2;
            linePC_PR.Left = imButtonPC.Left + imButtonPC.Width + 2;
            linePC_PR.Width = imButtonPR.Left - imButtonPC.Left - imButtonPR.Width;

            // Vertical connector from below PC's label down to the VP row, using the same height
            // formula as the sales panel's vertical connectors.
            linePC_VP.Top = lbPC.Height + imButtonPC.Top + imButtonPC.Height + 2;
            linePC_VP.Left = imButtonPC.Left + imButtonPC.Width / 2;
            linePC_VP.Height = imButtonVP.Top - imButtonPC.Top - imButtonVP.Height - lbPC.Height;

            lineVP_VR.Top = imButtonVP.Top + imButtonVP.Height / 2;
            lineVP_VR.Left = imButtonVP.Left + imButtonVP.Width + 2;
            lineVP_VR.Width = imButtonVR.Left - imButtonVP.Left - imButtonVR.Width;

            // The PO-to-supplier-order connector copies the Top and Height of the PC-to-VP
            // connector, so both vertical links always match in length. This line must run after
            // linePC_VP is positioned, and its X is the centre of imButtonOrderSuplier.
            linePO_OS.Top = linePC_VP.Top;
            linePO_OS.Left = imButtonOrderSuplier.Left + imButtonOrderSuplier.Width / 2;
            linePO_OS.Height = linePC_VP.Height;

            // Second vertical link, from below the supplier-order label down to the receiving
            // button, sharing the X position of linePO_OS.
            lineOS_Penerimaan.Top = lbOrderSuplier.Height + imButtonOrderSuplier.Top + imButtonOrderSuplier.Height + 2;
            lineOS_Penerimaan.Left = linePO_OS.Left;
            lineOS_Penerimaan.Height = imButtonPenerimaan.Top - imButtonOrderSuplier.Top - imButtonPenerimaan.Height - lbOrderSuplier.Height;

            // Single bottom button with its label anchored 5 px above the panel's bottom edge,
            // aligned with the PO column.
            lb_PembayaranUangMuka.Top = alphaGradientPanel6.Height - lb_PembayaranUangMuka.Height - 5;
            lb_PembayaranUangMuka.Left = lbPO.Left;
            imButton_PembayaranUangMuka.Top = lb_PembayaranUangMuka.Top - imButton_PembayaranUangMuka.Height;
            imButton_PembayaranUangMuka.Left = imButtonPO.Left;

            // Separator 10 px above the bottom button, inset 5 px on each side.
            pbPurchase_Buttom.Top = imButton_PembayaranUangMuka.Top - 10;
            pbPurchase_Buttom.Left = 5;
            pbPurchase_Buttom.Width = alphaGradientPanel6.Width - pbPurchase_Buttom.Left * 2;
        }

        /// <summary>
        /// Marks the view as a transaction list, records the order type in TipePenjualan, and shows
        /// the list page before loading it.
        /// </summary>
        private void imButtonSO_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            TipePenjualan = KelTrans.OrderPenjualan;
            multiPanelSales.SelectedPage = pgSales_Daftar2;
            // Fills dgvSales2 with sales of the chosen type for the accounting period's month and
            // year from varAcc.
            RunDaftarPenjualan(TipePenjualan, this.dgvSales2, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
            // The form caption is copied from the current text of
            // lbTrans_DaftarDanGrafikPembelian.
            this.Text = lbTrans_DaftarDanGrafikPembelian.SetText;
        }

        private void imButtonSO_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Acts on imgBtnClick, a string holding a button name. Any value not listed here does
        /// nothing, because there is no default branch. The customer case changes the list header
        /// text; the others only show a message.
        /// </summary>
        private void daftarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch(imgBtnClick)
            {
                case "imButtonCustomer":
                    lbTrans_DaftarDanGrafikSales.SetText = "Daftar - Pelanggan";
                    break;
                case "imButtonSO":
                    MessageBox.Show("Daftar - Order Penjualan");
                    break;
                case "imButtonSI":
                    MessageBox.Show("Daftar - Penjualan");
                    break;
                case "imButtonSR":
                    MessageBox.Show("Daftar - Retur Penjualan");
                    break;
            }
        }

        /// <summary>
        /// Same dispatch on imgBtnClick as the list menu, but any unmatched name falls to the
        /// default message.
        /// </summary>
        private void baruToolStripMenuItem_Click(object sender, EventArgs e)
        {
            switch (imgBtnClick)
            {
                case "imButtonSO":
                    MessageBox.Show("Order Penjualan");
                    break;
                case "imButtonSI":
                    MessageBox.Show("Penjualan");
                    break;
                case "imButtonSR":
                    MessageBox.Show("Retur Penjualan");
                    break;
                default:
                    MessageBox.Show("Lainnya");
                    break;
            }
        }

        private void pnlDetailSales_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Maps a chart-type name to the chart's DefaultType. The match is exact and
        /// case-sensitive, and any other string leaves DefaultType unchanged.
        /// </summary>
        private void ChangeGrafikType(RadChart chr, string ChartType)
        {
            switch (ChartType)
            {
                case "Bar":
                    chr.DefaultType = ChartSeriesType.Bar;
                    break;
                case "Line":
                    chr.DefaultType = ChartSeriesType.Line;
                    break;
                case "Pie":
                    chr.DefaultType = ChartSeriesType.Pie;
                    break;
            }
        }

        /// <summary>
        /// Casts sender to ToolStripMenuItem, so it throws InvalidCastException if it is wired to
        /// any other kind of sender. The item's Text must be exactly "Bar", "Line" or "Pie";
        /// otherwise nothing changes. The target is always ChartPenjualan1Periode.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)sender;

            switch(mi.Text)
            {
                case "Bar":
                    ChartPenjualan1Periode.DefaultType = ChartSeriesType.Bar;
                    break;
                case "Line":
                    ChartPenjualan1Periode.DefaultType = ChartSeriesType.Line;
                    break;
                case "Pie":
                    ChartPenjualan1Periode.DefaultType = ChartSeriesType.Pie;
                    break;
            }
        }

        private void alphaGradientPanel4_Resize(object sender, EventArgs e)
        {
        }

        private void pnlCustomer_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Shows the sales list page and loads card type 2, the same number AddNewDataMaster passes
        /// for DaftarKaryawan. Unlike the supplier handler, this one leaves isTransaction
        /// unchanged.
        /// </summary>
        private void imButtonKaryawan_Click(object sender, EventArgs e)
        {
            multiPanelSales.SelectedPage = pgSales_Daftar2;
            // ColumnFilter is assigned right before RunDataCards so the load sees the active-only
            // filter instead of one left over from an earlier view.
            ColumnFilter = "ISAKTIF = 1";
            RunDataCards(2, this.dgvSales2);
            lbTrans_DaftarDanGrafikSales.SetText = "Daftar - Karyawan";
        }

        /// <summary>
        /// Opens a new-record entry form for card type 0. Global_FormDataNama chooses the form: 0
        /// gives frmDataCards, 1 gives frmDataCardsComplete, and any other value opens nothing. The
        /// setting is read again for the second test.
        /// </summary>
        private void lbAddCustomer_Click(object sender, EventArgs e)
        {
            if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
            {
                frm.DataCards = new frmDataCards();
                // The arguments (type, false, "-1") match the ones AddNewDataMaster uses when it
                // adds a new card of the same type.
                frm.DataCards.Run(0, false, "-1");
            }
            else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
            {
                frm.DataCardsComplete = new frmDataCardsComplete();
                frm.DataCardsComplete.Run(0, false, "-1");
            }
        }

        /// <summary>
        /// Same form choice as lbAddCustomer_Click, but for card type 2. No grid is reloaded
        /// afterwards.
        /// </summary>
        private void linkLabel5_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
            {
                frm.DataCards = new frmDataCards();
                frm.DataCards.Run(2, false, "-1");
            }
            else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
            {
                frm.DataCardsComplete = new frmDataCardsComplete();
                frm.DataCardsComplete.Run(2, false, "-1");
            }
        }

        /// <summary>
        /// Switches the purchase multi-panel to its list page and loads type 1 cards with the
        /// active-only filter into dgvPurchase2. It also clears isTransaction, so the list is
        /// treated as master data.
        /// </summary>
        private void imButtonSupplier_Click(object sender, EventArgs e)
        {
            isTransaction = false;
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            ColumnFilter = "ISAKTIF = 1";
            RunDataCards(1, this.dgvPurchase2);
            lbTrans_DaftarDanGrafikPembelian.SetText = "Daftar - Supplier";
        }

        /// <summary>
        /// Same form choice as the other add links, for card type 1.
        /// </summary>
        private void lbAddSupplier_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
            {
                frm.DataCards = new frmDataCards();
                frm.DataCards.Run(1, false, "-1");
            }
            else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
            {
                frm.DataCardsComplete = new frmDataCardsComplete();
                frm.DataCardsComplete.Run(1, false, "-1");
            }
        }

        /// <summary>
        /// Centres imButtonEmployee vertically in pnlSupplier, puts imButtonSupplier on the same
        /// Top, and stretches the connector between them. Example: panel height 100 and button
        /// height 40 give Top 30 and a line at 50.
        /// </summary>
        private void pnlSupplier_Layout(object sender, LayoutEventArgs e)
        {
            imButtonEmployee.Top = (pnlSupplier.Height - imButtonEmployee.Height) / 2;
            imButtonSupplier.Top = imButtonEmployee.Top;

            LineKary_Supp.Top = imButtonEmployee.Top + (imButtonEmployee.Height / 2);
            LineKary_Supp.Left = imButtonEmployee.Left + imButtonEmployee.Width + 2;
            LineKary_Supp.Width = imButtonSupplier.Left - imButtonEmployee.Left - imButtonEmployee.Width;
        }

        /// <summary>
        /// Keeps panel23 at half the height of alphaGradientPanel1; integer division drops the odd
        /// pixel.
        /// </summary>
        private void alphaGradientPanel1_Resize(object sender, EventArgs e)
        {
            panel23.Height = alphaGradientPanel1.Height / 2;
        }

        /// <summary>
        /// Without the DataMaster_Baru right, the user only sees a message and no inventory form is
        /// created.
        /// </summary>
        private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!UserAkses.DataMaster_Baru)
            {
                MessageBox.Show("Anda tidak punya akses untuk membuat, mengedit, atau menghapus data master.");
            }
            else
            {
                frm.DataPersediaan = new frmDataPersediaan();
                frm.DataPersediaan.Run(false, "-1");
            }
        }

        /// <summary>
        /// Reads PanelEditHeight from the [FrontData] section of Configure.ini in the theme folder
        /// and uses it as panel13's height. The item-group list is then loaded into dgvInventory2,
        /// with the link's own text as the header.
        /// </summary>
        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            IniFile mIni = new IniFile(Variables.AppThemes + @"\Configure.ini");

            isTransaction = false;
            multiPanel_Inventory.SelectedPage = pgInventory_Daftar2;
            panel13.Height = MyConvert.ToInt32(mIni.IniReadValue("FrontData", "PanelEditHeight"));
            this.RunDataKelompokPersediaan(this.dgvInventory2);
            lbTrans_DaftarDanGrafikPersediaan.SetText = linkLabel7.Text;
        }

        /// <summary>
        /// Same as linkLabel7_LinkClicked but loads the unit list. Here the panel height is set
        /// before the page switch; both are done before the grid is filled.
        /// </summary>
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            IniFile mIni = new IniFile(Variables.AppThemes + @"\Configure.ini");
            
            isTransaction = false;
            panel13.Height = MyConvert.ToInt32(mIni.IniReadValue("FrontData", "PanelEditHeight"));
            multiPanel_Inventory.SelectedPage = pgInventory_Daftar2;
            this.RunDataSatuan(this.dgvInventory2);
            lbTrans_DaftarDanGrafikPersediaan.SetText = linkLabel6.Text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton24_Click(object sender, EventArgs e)
        {

        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the inventory grid from scratch. It detaches any data source and clears the
        /// columns, then adds 22 unbound columns whose name and header text are both the database
        /// field name. Every column lookup below depends on these names.
        /// </summary>
        internal void SetDataGridPersediaan(DataGridView dgv)
        {
            dgv.DataSource = null;
            dgv.Columns.Clear();
            dgv.Columns.Add("NOINDEX", "NOINDEX");
            dgv.Columns.Add("KODE", "KODE");
            dgv.Columns.Add("NAMA", "NAMA");
            dgv.Columns.Add("BARCODE", "BARCODE");
            dgv.Columns.Add("SATUAN", "SATUAN");
            dgv.Columns.Add("MEREK", "MEREK");
            dgv.Columns.Add("KELOMPOK", "KELOMPOK");
            dgv.Columns.Add("NAMALOKASI", "NAMALOKASI");
            dgv.Columns.Add("HARGABELI", "HARGABELI");
            dgv.Columns.Add("HARGAPOKOK", "HARGAPOKOK");
            dgv.Columns.Add("HARGAJUAL", "HARGAJUAL");
            dgv.Columns.Add("QTYONHAND", "QTYONHAND");
            dgv.Columns.Add("IDKELOMPOK", "IDKELOMPOK");
            dgv.Columns.Add("IDLOKASI", "IDLOKASI");
            dgv.Columns.Add("ISPERSEDIAAN", "ISPERSEDIAAN");
            dgv.Columns.Add("ISJASA", "ISJASA");
            dgv.Columns.Add("ISACTIVE", "ISACTIVE");
            dgv.Columns.Add("KODESUPPLIER", "KODESUPPLIER");
            dgv.Columns.Add("NAMASUPPLIER", "NAMASUPPLIER");
            dgv.Columns.Add("KODE_SALESMANBELI", "KODE_SALESMANBELI");
            dgv.Columns.Add("NAMA_SALESMANBELI", "NAMA_SALESMANBELI");
            dgv.Columns.Add("KETERANGAN", "KETERANGAN");

            // Hides every column first, so only the columns switched on below become visible. The
            // ID and flag columns (NOINDEX, IDKELOMPOK, IDLOKASI, ISPERSEDIAAN, ISJASA, ISACTIVE)
            // therefore always stay hidden.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].Visible = false;
            }

            // NAMA and QTYONHAND are always shown and BARCODE is always hidden. The other
            // descriptive columns each depend on their own Persediaan_* setup flag.
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanKode")) dgv.Columns["KODE"].Visible = true;
            dgv.Columns["NAMA"].Visible = true;
            dgv.Columns["BARCODE"].Visible = false;
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanSatuan")) dgv.Columns["SATUAN"].Visible = true;
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanLokasi")) dgv.Columns["NAMALOKASI"].Visible = true;
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanKelompok")) dgv.Columns["KELOMPOK"].Visible = true;
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanMerek")) dgv.Columns["MEREK"].Visible = true;
            // The supplier and sub-supplier columns need both the group switch and the individual
            // flag; if the group switch is off, the individual flags are ignored.
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_Supplier"))
            {
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_SupplierKode")) dgv.Columns["KODESUPPLIER"].Visible = true;
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_SupplierNama")) dgv.Columns["NAMASUPPLIER"].Visible = true;
            }
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_PopUpSalesmanBeli"))
            {
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_SalesmanBeliKode")) dgv.Columns["KODE_SALESMANBELI"].Visible = true;
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_SalesmanBeliNama")) dgv.Columns["NAMA_SALESMANBELI"].Visible = true;
            }
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanKet")) dgv.Columns["KETERANGAN"].Visible = true;
            // The purchase-price and cost columns need the user right
            // Persediaan_TampilkanHargaPokok as well as their setup flags. The selling price
            // depends only on its setup flag.
            if (UserAkses.Persediaan_TampilkanHargaPokok)
            {
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanHargaBeli")) dgv.Columns["HARGABELI"].Visible = true;
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanHPP")) dgv.Columns["HARGAPOKOK"].Visible = true;
            }
            if (SetupProgram.GetBoolValueSetupProgram("Persediaan_TampilkanHargaJual")) dgv.Columns["HARGAJUAL"].Visible = true;
            dgv.Columns["QTYONHAND"].Visible = true;

            // Both the code and the name columns for supplier get the same header, and so do the
            // two sub-supplier columns. When both are shown, the headers only tell them apart by
            // position.
            dgv.Columns["KODE"].HeaderText = "Kode";
            dgv.Columns["NAMA"].HeaderText = "Nama";
            dgv.Columns["BARCODE"].HeaderText = "Barcode";
            dgv.Columns["SATUAN"].HeaderText = "Satuan";
            dgv.Columns["MEREK"].HeaderText = "Merek";
            dgv.Columns["NAMALOKASI"].HeaderText = "Lokasi";
            dgv.Columns["KELOMPOK"].HeaderText = "Kelompok";
            dgv.Columns["HARGABELI"].HeaderText = "Harga Beli";
            dgv.Columns["HARGAPOKOK"].HeaderText = "HPP";
            dgv.Columns["HARGAJUAL"].HeaderText = "Harga Jual";
            dgv.Columns["QTYONHAND"].HeaderText = "Stock";
            dgv.Columns["KODESUPPLIER"].HeaderText = "Supplier";
            dgv.Columns["NAMASUPPLIER"].HeaderText = "Supplier";
            dgv.Columns["KODE_SALESMANBELI"].HeaderText = "Sub Supplier";
            dgv.Columns["NAMA_SALESMANBELI"].HeaderText = "Sub Supplier";
            dgv.Columns["KETERANGAN"].HeaderText = "Ket.";

            // FillWeight only sets the columns' relative share of width when the grid fills its
            // width. Example: with only KODE (100), NAMA (200) and QTYONHAND (75) visible, NAMA
            // gets 200/375, about 53 %.
            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 200;
            dgv.Columns["BARCODE"].FillWeight = 100;
            dgv.Columns["SATUAN"].FillWeight = 75;
            dgv.Columns["MEREK"].FillWeight = 100;
            dgv.Columns["KELOMPOK"].FillWeight = 100;
            dgv.Columns["NAMALOKASI"].FillWeight = 100;
            dgv.Columns["HARGABELI"].FillWeight = 75;
            dgv.Columns["HARGAPOKOK"].FillWeight = 75;
            dgv.Columns["HARGAJUAL"].FillWeight = 75;
            dgv.Columns["QTYONHAND"].FillWeight = 75;
            dgv.Columns["KODESUPPLIER"].FillWeight = 75;
            dgv.Columns["NAMASUPPLIER"].FillWeight = 100;
            dgv.Columns["KODE_SALESMANBELI"].FillWeight = 75;
            dgv.Columns["NAMA_SALESMANBELI"].FillWeight = 100;
            dgv.Columns["KETERANGAN"].FillWeight = 100;

            // Price columns are right-aligned, in both header and cells, and use the currency
            // format from MyFunction.FormatCurr.
            dgv.Columns["HARGABELI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGABELI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGABELI"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dgv.Columns["HARGAPOKOK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAPOKOK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAPOKOK"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dgv.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dgv.Columns["QTYONHAND"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["QTYONHAND"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The stock quantity also uses the currency format.
            dgv.Columns["QTYONHAND"].DefaultCellStyle.Format = MyFunction.FormatCurr();
        }

        /// <summary>
        /// Opens the new-record form that matches NamaGrid and, for most lists, reloads dgv right
        /// after Run returns. The group, warehouse, department, tax and currency cases do not
        /// reload. An unknown NamaGrid does nothing.
        /// </summary>
        internal void AddNewDataMaster(DataGridView dgv)
        {
            switch (this.NamaGrid)
            {
                case "GolPelanggan":
                    frm.DataGolongan = new frmDataGolongan();
                    frm.DataGolongan.Run(0, false, "-1");
                    break;
                case "GolKaryawan":
                    frm.DataGolongan = new frmDataGolongan();
                    frm.DataGolongan.Run(2, false, "-1");
                    break;
                case "DaftarAkun":
                    frm.DataAkun = new frmDataAkun();
                    frm.DataAkun.Run(false, "-1");
                    // After the account list is reloaded, the code tries to reselect the row at
                    // indexAkun. The empty catch swallows the error when the grid has fewer rows
                    // than that index, leaving the current selection as it is.
                    this.RunDataAkun(dgv);
                    try
                    {
                        dgv.CurrentCell = dgv.Rows[indexAkun].Cells[0];
                        dgv.CurrentCell.Selected = true;
                    }
                    catch { }
                    break;
                // Cash/bank entries use the same account form as DaftarAkun, but the cash/bank
                // list is reloaded instead and no row is reselected.
                case "DaftarKasBank":
                    frm.DataAkun = new frmDataAkun();
                    frm.DataAkun.Run(false, "-1");
                    this.RunDataKasBank(dgv);
                    break;
                case "DaftarKelompokPersediaan":
                    frm.DataKelompokPersediaan = new frmDataKelompokPersediaan();
                    frm.DataKelompokPersediaan.Run(false, "-1");
                    this.RunDataKelompokPersediaan(dgv);
                    break;
                case "DaftarDataSatuan":
                    frm.DataSatuan = new frmDataSatuan();
                    frm.DataSatuan.Run(false, "-1");
                    this.RunDataSatuan(dgv);
                    break;
                case "DaftarPelanggan":
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(0, false, "-1");
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(0, false, "-1");
                    }
                    // Resets the filter to active cards before reloading, so the new record
                    // appears under the same active-only view the list handlers use.
                    this.ColumnFilter = "ISAKTIF = 1";
                    this.RunDataCards(0, dgv);
                    break;
                case "DaftarSupplier":
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(1, false, "-1");
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(1, false, "-1");
                    }
                    this.ColumnFilter = "ISAKTIF = 1";
                    this.RunDataCards(1, dgv);
                    break;
                case "DaftarKaryawan":
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(2, false, "-1");
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(2, false, "-1");
                    }
                    this.ColumnFilter = "ISAKTIF = 1";
                    this.RunDataCards(2, dgv);
                    break;
                case "DaftarLainnya":
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new frmDataCards();
                        frm.DataCards.Run(3, false, "-1");
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new frmDataCardsComplete();
                        frm.DataCardsComplete.Run(3, false, "-1");
                    }
                    this.ColumnFilter = "ISAKTIF = 1";
                    this.RunDataCards(3, dgv);
                    break;
                case "DaftarDataGudang":
                    frm.DataGudang = new frmDataGudang();
                    frm.DataGudang.Run(false, "-1");
                    break;
                case "DaftarDataDepartemen":
                    frm.DataDept = new frmDataDept();
                    // The department form's Run takes the integer -1 here, where the other forms
                    // take the string "-1".
                    frm.DataDept.Run(false, -1);
                    break;
                case "DaftarDataPajak":
                    frm.DataPajak = new frmDataPajak();
                    frm.DataPajak.Run(false, "-1");
                    break;
                case "DaftarDataPersediaan":
                    frm.DataPersediaan = new frmDataPersediaan();
                    frm.DataPersediaan.Run(false, "-1");
                    // The inventory list is reloaded only if the form closed with DialogResult.Yes
                    // and Persediaan_UpdateAfterEdit is on. In any other case the grid keeps its
                    // old rows.
                    if (frm.DataPersediaan.DialogResult == DialogResult.Yes)
                    {
                        if (SetupProgram.GetBoolValueSetupProgram("Persediaan_UpdateAfterEdit")) this.RunDataPersediaan(dgv, 1);
                    }
                    break;
                case "DaftarDataKurs":
                    frm.DataMataUang = new frmDataMataUang();
                    frm.DataMataUang.Run(false, "-1");
                    break;
                case "DaftarDataLokasiPersediaan":
                    frm.LokasiPersediaan = new frmDataLokasiPersediaan();
                    frm.LokasiPersediaan.Run(false, "-1");
                    this.RunDataLokasiPersediaan(dgv);
                    break;
                case "DaftarGaransi":
                    frm.Garansi = new frmGaransi();
                    frm.Garansi.Run(false, "-1");
                    this.RunDataGaransi(dgv);
                    break;
                case "DaftarService":
                    frm.Service = new frmService();
                    frm.Service.Run(false, "-1");
                    this.RunDataService(dgv);
                    break;
            }
        }
    }
}
