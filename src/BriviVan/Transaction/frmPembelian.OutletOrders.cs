/*
 * Lets the purchase form fill its item grid from existing purchase orders of the chosen supplier,
 * and filters and edits those item lines. Ticking the order checkbox sets up the order grid and
 * shows its tab. A double-click path then runs the popup, a duplicate check, a header query and a
 * detail query, and adds rows to dgvItemPembelian. Each row's TOTAL is priced by transaction kind
 * and discount settings. SetDataGridPesananOutlet must run first, because the loader writes to its
 * named columns. State shared with the rest of the form includes _isLoadDataEdit, dtPembelianInv,
 * dtPembelianUomMulti, frm.DataPopUp and the static frmDataPopUp.resultKey.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using MyComponents;
using System.Windows.Forms;
using System.Collections.Generic;
using CsvHelper;
using CsvHelper.Configuration;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {
        /// <summary>
        /// Keeps the per-supplier checkbox pinned 5 pixels from the right edge of pnlPOS whenever
        /// the panel changes size.
        /// </summary>
        private void pnlPOS_Resize(object sender, EventArgs e)
        {
            ckLoadBarangPerSupplier.Left = pnlPOS.Width - ckLoadBarangPerSupplier.Width - 5;
        }

        /// <summary>
        /// Runs the item search after typing, through Utils.Delay rather than directly in the
        /// event.
        /// </summary>
        private void txtCariBarangPerSupplier_TextChanged(object sender, EventArgs e)
        {
            // Each text change builds its own Delay instance, resets it and hands it the search
            // action.
            var theDelay = new Utils.Delay();
            try
            {
                theDelay.ResetDelay();
                theDelay.executeActionIfDecay(() =>
                {
                    // The action may run off the UI thread, so it is marshalled onto the form's
                    // thread before CariBarang touches the grid.
                    if (InvokeRequired)
                    {
                        this.Invoke(new MethodInvoker(delegate ()
                        {                            
                            CariBarang();
                        }));
                    }
                    else
                    {
                        CariBarang();
                    }
                });
            }
            catch (Exception ex)
            {
                // Any exception raised here is only written to the report file; the user sees no
                // message.
                ReportFile.WriteToFile(ex.Message);
            }
        }
        /// <summary>
        /// Shows only the lines of the supplier's items whose code or name holds the search text;
        /// an empty box or its hint shows them all.
        /// </summary>
        private void CariBarang()
        {
            string cari = txtCariBarangPerSupplier.Text.Trim().ToUpper();
            // Text equal to the box's hint, compared in upper case, counts as an empty search. For
            // example, the input "  susu " becomes "SUSU" and matches code "SUSU01" or name "Susu
            // Segar".
            if (cari == txtCariBarangPerSupplier.TextHighlight.ToUpper()) cari = "";
            // The current cell is cleared first, so no row being hidden still holds it.
            dgvItemPembelian.CurrentCell = null;
            foreach (DataGridViewRow row in dgvItemPembelian.Rows)
            {
                // The grid's trailing new-entry row is left untouched.
                if (row.IsNewRow) continue;
                row.Visible = cari == "" || MyConvert.ToStr(row.Cells["KODEBARANG"].Value).ToUpper().Contains(cari)
                    || MyConvert.ToStr(row.Cells["NAMABARANG"].Value).ToUpper().Contains(cari);
            }
        }

        /// <summary>
        /// Rebuilds the order list grid from nothing: two hidden key columns followed by five
        /// read-only display columns.
        /// </summary>
        private void SetDataGridPesananOutlet()
        {
            dgvDetailOrder.Columns.Clear();
            dgvDetailOrder.Columns.Add("IDNOMORORDER", "IDNOMORORDER");
            dgvDetailOrder.Columns.Add("IDSUBSUPPLIER", "IDSUBSUPPLIER");
            dgvDetailOrder.Columns.Add("NOORDER", "No. Order");
            dgvDetailOrder.Columns.Add("NAMASUBSUPPLIER", "Sub Suplier");
            dgvDetailOrder.Columns.Add("TANGGAL", "Tanggal");
            dgvDetailOrder.Columns.Add("KETERANGAN", "Keterangan");
            dgvDetailOrder.Columns.Add("TOTAL", "Total");

            // IDNOMORORDER holds the journal key used by the duplicate check in
            // DoubleClickPesananOutlet. IDSUBSUPPLIER holds the sub-supplier key; neither is
            // shown.
            dgvDetailOrder.Columns["IDNOMORORDER"].Visible = false;
            dgvDetailOrder.Columns["IDSUBSUPPLIER"].Visible = false;

            dgvDetailOrder.Columns["NOORDER"].ReadOnly = true;
            dgvDetailOrder.Columns["NAMASUBSUPPLIER"].ReadOnly = true;
            dgvDetailOrder.Columns["TANGGAL"].ReadOnly = true;
            dgvDetailOrder.Columns["KETERANGAN"].ReadOnly = true;
            dgvDetailOrder.Columns["TOTAL"].ReadOnly = true;
            dgvDetailOrder.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgvDetailOrder.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvDetailOrder.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Fill weights are relative, so when the grid fills its width, KETERANGAN gets 200 of
            // the 600 total, one third of it.
            dgvDetailOrder.Columns["NOORDER"].FillWeight = 100;
            dgvDetailOrder.Columns["NAMASUBSUPPLIER"].FillWeight = 100;
            dgvDetailOrder.Columns["TANGGAL"].FillWeight = 100;
            dgvDetailOrder.Columns["KETERANGAN"].FillWeight = 200;
            dgvDetailOrder.Columns["TOTAL"].FillWeight = 100;
        }

        /// <summary>
        /// Switches between taking items from outlet orders and loading items per supplier. Either
        /// way it clears the item grid and resets every total field to "0".
        /// </summary>
        private void ckAmbilDariPesananOutlet_CheckedChanged(object sender, EventArgs e)
        {
            if (ckAmbilDariPesananOutlet.Checked)
            {
                // Order mode and per-supplier loading exclude each other. Changing this box raises
                // its own CheckedChanged handler.
                ckLoadBarangPerSupplier.Checked = false;
                SetDataGridPesananOutlet();
                // The order tab is inserted as the first page and selected, so the user starts at
                // the order list.
                tabControl1.TabPages.Insert(0, tpDetail);
                tabControl1.SelectedTab = tpDetail;
            }
            else
            {
                tabControl1.TabPages.Remove(tpDetail);
                tabControl1.SelectedTab = tpItem;
                txtSubSupplier.Tag = null;
                txtSubSupplier.Text = "";
                // Per-supplier loading is switched back on only when the marker file
                // UseFilterBarangPerSuplier.dll sits in the application folder.
                if (File.Exists(Variables.appPath + "\\UseFilterBarangPerSuplier.dll"))
                {
                    ckLoadBarangPerSupplier.Checked = true;
                }
            }
            dgvItemPembelian.Rows.Clear();
            txtSubTotal.Text = "0";
            txtTotalPajak.Text = "0";
            txtBiayaLain.Text = "0";
            txtBiayaLain.Text = "0";
            txtDiskonPersen.Text = "0";
            txtDiskonNominal.Text = "0";
            txtTotalPembelian.Text = "0";
        }

        /// <summary>
        /// Adds one purchase order of the selected supplier to the order list, and appends that
        /// order's open lines to the item grid.
        /// </summary>
        private void DoubleClickPesananOutlet()
        {
            // A supplier key in txtSupplier.Tag is required, because the popup lists only that
            // supplier's orders.
            if (MyConvert.ToStr(txtSupplier.Tag) == "")
            {
                MessageBox.Show("Supplier Belum Di Isi.");
                txtSupplier.Focus();
                return;
            }
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDaftarOrderPembelian(MyConvert.ToStr(txtSupplier.Tag));
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // The loop stops before the last row, which the code treats as the grid's empty
                // new row. A key already listed aborts the whole load.
                for (int i = 0; i < dgvDetailOrder.Rows.Count - 1; i++)
                {
                    if (dgvDetailOrder["IDNOMORORDER", i].Value.ToString() == Data_Master.frmDataPopUp.resultKey)
                    {
                        MessageBox.Show("Nomor Order Sudah Ada Di Daftar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }

                // _isLoadDataEdit stays true while rows are being filled and goes back to false
                // once every order row is processed.
                _isLoadDataEdit = true;
                // Commits any pending cell edit before new rows are appended.
                dgvDetailOrder.EndEdit();
                // Reads the journal header, the linked purchase, the sub-supplier name and the
                // purchase total for the chosen key. Single quotes in the key are doubled.
                string SqlCmd1 = " select g.noindex, g.tanggal, g.noref, p.noindex as indexpembelian" +
                    ", p.idsalesman_beli, sb.nama as namasalesman_beli" +
                    ", g.keterangan, p.total_pembelian as total" +
                    " from genjur g" +
                    " inner join pembelian p on p.nojurnal = g.noindex" +
                    " left outer join salesman_beli sb on p.idsalesman_beli = sb.noindex" +
                    " where g.noindex = '" + (Data_Master.frmDataPopUp.resultKey ?? "").Replace("'", "''") + "' ";
                DataTable dt1 = FirebirdAccess.GetDataTable(SqlCmd1);
                foreach (DataRow r in dt1.Rows)
                {
                    DateTime tanggal = MyConvert.toDate(r["tanggal"]);
                    // Builds year-month-day text, with month and day passed through
                    // MyFunction.GetNoJurnal using the "00" pattern.
                    string Tanggal = tanggal.Year.ToString() + "-" + MyFunction.GetNoJurnal(tanggal.Month, "00") + "-" + MyFunction.GetNoJurnal(tanggal.Day, "00");
                    // The last row is the empty new row, so the row just added sits at Count - 2.
                    // The same index is used for every cell written below.
                    dgvDetailOrder.Rows.Add();
                    dgvDetailOrder["IDNOMORORDER", dgvDetailOrder.Rows.Count - 2].Value = r["NOINDEX"];
                    dgvDetailOrder["IDSUBSUPPLIER", dgvDetailOrder.Rows.Count - 2].Value = r["IDSALESMAN_BELI"];
                    dgvDetailOrder["NOORDER", dgvDetailOrder.Rows.Count - 2].Value = r["NOREF"].ToString();
                    dgvDetailOrder["NAMASUBSUPPLIER", dgvDetailOrder.Rows.Count - 2].Value = r["NAMASALESMAN_BELI"].ToString();
                    dgvDetailOrder["TANGGAL", dgvDetailOrder.Rows.Count - 2].Value = Tanggal;
                    dgvDetailOrder["KETERANGAN", dgvDetailOrder.Rows.Count - 2].Value = r["KETERANGAN"].ToString();
                    dgvDetailOrder["TOTAL", dgvDetailOrder.Rows.Count - 2].Value = MyConvert.ToDouble(r["total"]);

                    // Fetches the order's detail lines that have an item and a QTYORDER above
                    // zero. It also reads the expiry-batch balance, as the sum of masuk minus
                    // keluar for the same item, warehouse, batch and expiry date. The inner join
                    // on STOCKPERGUDANG for the warehouse in txtGudang.Tag drops any line with no
                    // stock row for that warehouse.
                    string SqlCmd2 = " select pd.*, inv.kode as item_kode, inv.nama as item_nama" +
                    ", inv.hargajual as item_harga, inv.isexdate as item_isexdate, invg.kelompok2 as idkategori" +
                    ", inv.metodehpp, uom.kode as uom_kode, pj.pajak as persenpajak, pj.kodepajak as pajak_kode, g.kodegudang as gudang_kode" +
                    ", (select sum(ed.masuk - ed.keluar) from expiredate ed where ed.kodebarang = pd.kodebarang and ed.gudang = pd.gudang and ed.batchno = pd.batchno and ed.exdate = pd.exdate) as stoked" +
                    ", spg.stock " +
                    " from pembelian_detail pd" +
                    " inner join inventory inv on pd.kodebarang = inv.noindex" +
                    " inner join inventory_group invg on inv.kelompok = invg.noindex" +
                    " inner join uom on pd.satuan = uom.noindex" +
                    " left outer join pajak pj on pd.idpajak = pj.noindex" +
                    " left outer join gudang g on pd.gudang = g.noindex" +
                    " inner join STOCKPERGUDANG spg on spg.gudang = '" + (MyConvert.ToStr(txtGudang.Tag) ?? "").Replace("'", "''") + "' and spg.KODEBARANG = inv.noindex" +
                    " where indexpembelian = '" + (r["indexpembelian"]?.ToString() ?? "").Replace("'", "''") + "' and PD.kodebarang is not null AND PD.QTYORDER > 0 ";

                    DataTable dt2 = FirebirdAccess.GetDataTable(SqlCmd2);

                    foreach (DataRow rx in dt2.Rows)
                    {
                        dgvItemPembelian.Rows.Add();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["NOINDEX"].Value = rx["NOINDEX"];
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDBARANG"].Value = rx["KODEBARANG"];
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDSATUAN"].Value = rx["SATUAN"];
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDPAJAK"].Value = rx["IDPAJAK"];
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["PERSENPAJAK"].Value = rx["PERSENPAJAK"];
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDGUDANG"].Value = rx["GUDANG"];
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDSATUANPENGALI"].Value = rx["IDSATUANPENGALI"];
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["KODEBARANG"].Value = rx["item_kode"].ToString();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["NAMABARANG"].Value = rx["item_nama"].ToString();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYORDER"].Value = rx["QTYORDER"].ToString();
                        // The received quantity starts at 0, while QTYORDER carries the ordered
                        // amount.
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTY"].Value = 0; 
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["SATUAN"].Value = rx["uom_kode"].ToString();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["ISEXDATE"].Value = MyConvert.ToInt32(rx["item_isexdate"]);
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["IDKATEGORI"].Value = MyConvert.ToStr(rx["IDKATEGORI"]);
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["METODEHPP"].Value = MyConvert.ToInt32(rx["METODEHPP"]);
                        // The purchase price comes from the line's HARGA1 column.
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value = rx["HARGA1"].ToString();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGAJUAL"].Value = MyConvert.ToDouble(rx["item_harga"]);
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON"].Value = rx["DISKON"].ToString();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON_CURRENCY"].Value = rx["DISKON_CURRENCY"].ToString();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["PAJAK"].Value = rx["pajak_kode"].ToString();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["GUDANG"].Value = rx["gudang_kode"].ToString();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYSATUANPENGALI"].Value = rx["QTYSATUANPENGALI"].ToString();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["STOCK"].Value = MyConvert.ToDouble(rx["STOCK"]);
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["KETERANGAN"].Value = MyConvert.ToStr(rx["KETERANGAN"]);
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["EXDATE"].Value = MyConvert.ToDate(rx["EXDATE"]);
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["BATCHNO"].Value = rx["BATCHNO"].ToString();
                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["STOCKED"].Value = MyConvert.ToDouble(rx["stoked"]);

                        // Purchases and purchase returns price the line from QTY. Since QTY was
                        // just set to 0, the percent and per-unit discounts both give 0. The
                        // per-line nominal discount gives 0 minus DISKON_CURRENCY.
                        if (_KelompokTrans == KelTrans.Pembelian || _KelompokTrans == KelTrans.ReturPembelian)
                        {
                            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                            {
                                // When Pembelian_DiskonDalam is 0, the discount is the DISKON
                                // percentage, and both Pembelian_DiskonPer branches compute the
                                // same value.
                                if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value) - ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value)));
                                    else
                                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value) - ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value)));
                                }
                                else
                                {
                                    // A nominal discount: with Pembelian_DiskonPer 0 it is taken
                                    // per unit, otherwise once per line.
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value) - (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTY"].Value));
                                    else
                                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value) - (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON_CURRENCY"].Value));
                                }
                            }
                            else
                                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value);

                        }
                        // Orders price the line from QTYORDER. For example, QTYORDER 10 at HARGA
                        // 5000 is 50000. A 10 percent DISKON gives 45000. A DISKON_CURRENCY of 500
                        // gives 45000 per unit or 49500 per line. Transaction kinds outside these
                        // four groups leave TOTAL unset.
                        if (_KelompokTrans == KelTrans.OrderPembelian || _KelompokTrans == KelTrans.OrderSupplier)
                        {
                            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                            {
                                if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value) - ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value)));
                                    else
                                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value) - ((MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON"].Value) / 100) * (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value)));
                                }
                                else
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value) - (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYORDER"].Value));
                                    else
                                        dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value) - (MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["DISKON_CURRENCY"].Value));
                                }
                            }
                            else
                                dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["TOTAL"].Value = MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["QTYORDER"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[dgvItemPembelian.Rows.Count - 2].Cells["HARGA"].Value);

                        }
                    }
                    // HitungTotal runs once after each order's lines have been added.
                    HitungTotal();
                }
                _isLoadDataEdit = false;
            }
        }

        /// <summary>
        /// Lets a user with DataMaster_Baru access open the item master record for the selected
        /// row. It then reloads the item's cached detail and unit tables.
        /// </summary>
        private void editDataBarangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserAkses.DataMaster_Baru)
            {
                int BarisGrid = 0;
                // With no current row, CurrentRow is null; the exception is swallowed and row 0 is
                // used.
                try { BarisGrid = dgvItemPembelian.CurrentRow.Index; } catch { BarisGrid = 0; }

                if (dgvItemPembelian.RowCount > 0)
                {
                    frm.DataPersediaan = new Data_Master.frmDataPersediaan();
                    frm.DataPersediaan.Run(true, dgvItemPembelian.Rows[BarisGrid].Cells["IDBARANG"].Value.ToString());
                    // Reloading happens only when the item form returns DialogResult.Yes.
                    if (frm.DataPersediaan.DialogResult == DialogResult.Yes)
                    {
                        // Looks the item up again by warehouse key and item code. The JSON's
                        // data.tipe decides what is refreshed.
                        var repJson = Persediaan.CariPersediaan(txtGudang.Tag.ToString(), dgvItemPembelian.Rows[BarisGrid].Cells["KODEBARANG"].Value.ToString());
                        Newtonsoft.Json.Linq.JObject rss = Newtonsoft.Json.Linq.JObject.Parse(repJson);
                        string status = rss["data"]["tipe"].ToString();
                        // Only the "rincian" type replaces dtPembelianInv and dtPembelianUomMulti
                        // from detail_barang and multi_satuan. Any other type keeps the previous
                        // tables.
                        switch (status)
                        {
                            case "rincian":
                                {
                                    dtPembelianInv = mjson.toDataTable(rss["data"]["item"]["detail_barang"].ToString());
                                    dtPembelianUomMulti = mjson.toDataTable(rss["data"]["item"]["multi_satuan"].ToString());
                                }
                                break;
                        }
                        // Totals are recomputed after the item form closes with Yes, whatever the
                        // lookup type.
                        HitungTotal();
                    }
                }                
            }
        }

        /// <summary>
        /// Disposes the form's components container when disposing is requested, then lets the base
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
