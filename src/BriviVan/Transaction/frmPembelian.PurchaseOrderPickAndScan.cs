/*
 * Fills the purchase or purchase-return form from a picked purchase record, lets the user attach
 * serial numbers to a grid line, and drives the item scan box that looks goods up before quantity
 * entry. btnNomorPO_Click reads the picked record's header and detail rows from Firebird, writes
 * one grid row per detail line, prices each row from the discount settings, and then calls
 * HitungTotal. Item lookups typed with Return, picked with F2 or picked through btnItemScan all go
 * through Persediaan.CariPersediaan. On a "rincian" reply they leave the item in dtPembelianInv
 * and dtPembelianUomMulti and move focus to txtQTY. Serial numbers live in dgvSerial keyed by item
 * id and are replaced as a set from the serial dialogs' static result lists. The scan box shows
 * defaulStr in a faded colour as a placeholder, and its Click, Enter, KeyDown, Leave and
 * TextChanged handlers work together to keep that text and colour in step.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FastReport.Utils;
using System.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using RestSharp;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {
        /// <summary>
        /// Loads the header and item lines of a record picked from a popup into the form. For
        /// purchases the popup lists orders, and for returns it lists credit purchases that are not
        /// yet fully paid, both filtered by the chosen supplier.
        /// </summary>
        private void btnNomorPO_Click(object sender, EventArgs e)
        {
            // The popups are filtered by supplier id, so without a supplier there is nothing to
            // list and the handler stops before any popup opens.
            if (txtSupplier.Tag == null)
            {
                MessageBox.Show("Supplier Belum Di Isi.");
                txtSupplier.Focus();
                return;
            }
            frm.DataPopUp = new Data_Master.frmDataPopUp();
            // Only Pembelian and ReturPembelian prepare a list. For any other transaction group
            // the popup is shown without a prepared list.
            if (_KelompokTrans == KelTrans.Pembelian)
            {
                frm.DataPopUp.RunDaftarOrderPembelian(txtSupplier.Tag.MyToStr());
            }
            else if (_KelompokTrans == KelTrans.ReturPembelian)
            {
                frm.DataPopUp.RunDaftarPembelianKreditBelumLunas(txtSupplier.Tag.MyToStr());
            }
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // RunOrder is raised while fields and grid rows are being filled. It is lowered on
                // both exits below, the early return for returns and the normal end.
                RunOrder = true;
                // Single quotes in the picked key are doubled so the key stays inside the SQL
                // string literal. The left join keeps a record that has no purchasing salesman,
                // and the salesman fields then come back empty.
                string sql = "select g.noindex, g.noref, g.keterangan, p.idsalesman_beli, sb.nama as nama_salesmanbeli from genjur g inner join pembelian p on p.nojurnal = g.noindex left outer join salesman_beli sb on p.idsalesman_beli = sb.noindex where g.noindex = '" + Data_Master.frmDataPopUp.resultKey.MyToStr().Replace("'", "''") + "'";
                DataTable dt = FirebirdAccess.GetDataTable(sql);
                // At most the rows matching the picked key are copied. If none match, the PO
                // number, sub-supplier and remark keep whatever they held before.
                foreach (DataRow dr in dt.Rows)
                {
                    txtNomorPO.Tag = Data_Master.frmDataPopUp.resultKey;
                    txtNomorPO.Text = dr["NOREF"].ToString();
                    txtSubSupplier.Tag = dr["IDSALESMAN_BELI"];
                    txtSubSupplier.Text = dr["NAMA_SALESMANBELI"].ToString();
                    txtKeterangan.Text = dr["KETERANGAN"].ToString();
                }
                // For returns, the presence of this file in the application folder acts as a
                // switch: only the header fields above are filled and the item grid is left
                // untouched.
                if (_KelompokTrans == KelTrans.ReturPembelian && File.Exists(Variables.appPath + "\\ReturTanpaLoadData.dll"))
                {
                    RunOrder = false;
                    return;
                }
                if (_KelompokTrans == KelTrans.Pembelian || _KelompokTrans == KelTrans.ReturPembelian)
                {
                    // The grid is emptied first so loaded lines replace any lines typed earlier
                    // rather than being appended to them.
                    dgvItemPembelian.Rows.Clear();
                    // The detail load is keyed by txtNomorPO.Tag, which the header loop above set
                    // to the picked key.
                    DataTable dtPembelian = FirebirdAccess.GetDataTable("select * from pembelian where nojurnal = '" + txtNomorPO.Tag.MyToStr().Replace("'", "''") + "'");
                    foreach (DataRow drPembelian in dtPembelian.Rows)
                    {
                        // The first payment option posts to the cash purchase account, and any
                        // other option posts to the trade payable account. The other three
                        // accounts are fixed and come from AkunPenting.
                        if (cbTunai.SelectedIndex == 0)
                        {
                            txtAkunPembelian.Tag = AkunPenting.AkunPembelianTunai;
                            txtAkunPembelian.Text = AkunPenting.AkunPembelianTunai + " - " + AkunPenting.NamaAkunPembelianTunai;
                        }
                        else
                        {
                            txtAkunPembelian.Tag = AkunPenting.AkunHutangUsaha;
                            txtAkunPembelian.Text = AkunPenting.AkunHutangUsaha + " - " + AkunPenting.NamaAkunHutangUsaha;
                        }
                        txtAkunBiayaLain.Tag = AkunPenting.AkunOngkosKirimPembelian;
                        txtAkunBiayaLain.Text = AkunPenting.AkunOngkosKirimPembelian + " - " + AkunPenting.NamaAkunOngkosKirimPembelian;
                        txtAkunDiskon.Tag = AkunPenting.AkunDiskonPembelian;
                        txtAkunDiskon.Text = AkunPenting.AkunDiskonPembelian + " - " + AkunPenting.NamaAkunDiskonPembelian;
                        txtAkunUangMuka.Tag = AkunPenting.AkunUangMukaPembelian;
                        txtAkunUangMuka.Text = AkunPenting.AkunUangMukaPembelian + " - " + AkunPenting.NamaAkunUangMukaPembelian;
                        // The stoked subquery sums masuk minus keluar in expiredate for the same
                        // item, warehouse, batch and expiry date, giving the remaining stock of
                        // exactly that batch. Lines without an item or with QTYORDER of zero or
                        // less are not loaded.
                        string sqlCommand = "select pd.*, inv.kode as item_kode, inv.nama as item_nama, inv.hargajual as item_harga, inv.isexdate as item_isexdate, invg.kelompok2 as idkategori, inv.metodehpp, uom.kode as uom_kode, pj.pajak as persenpajak, pj.kodepajak as pajak_kode, g.kodegudang as gudang_kode, (select sum(ed.masuk - ed.keluar) from expiredate ed where ed.kodebarang = pd.kodebarang and ed.gudang = pd.gudang and ed.batchno = pd.batchno and ed.exdate = pd.exdate) as stoked from pembelian_detail pd inner join inventory inv on pd.kodebarang = inv.noindex inner join inventory_group invg on inv.kelompok = invg.noindex inner join uom on pd.satuan = uom.noindex left outer join pajak pj on pd.idpajak = pj.noindex left outer join gudang g on pd.gudang = g.noindex where indexpembelian = '" + drPembelian["noindex"]?.ToString().Replace("'", "''") + "' and kodebarang is not null AND PD.QTYORDER > 0 ";
                        DataTable dtDetail = FirebirdAccess.GetDataTable(sqlCommand);
                        // baris starts at -1 so that after each Rows.Add it equals the index of
                        // the row just appended, which is 0 for the first row.
                        int baris = -1;
                        foreach (DataRow drDetail in dtDetail.Rows)
                        {
                            dgvItemPembelian.Rows.Add();
                            baris++;
                            dgvItemPembelian.Rows[baris].Cells["NOINDEX"].Value = drDetail["NOINDEX"];
                            dgvItemPembelian.Rows[baris].Cells["IDBARANG"].Value = drDetail["KODEBARANG"];
                            dgvItemPembelian.Rows[baris].Cells["IDSATUAN"].Value = drDetail["SATUAN"];
                            dgvItemPembelian.Rows[baris].Cells["IDPAJAK"].Value = drDetail["IDPAJAK"];
                            dgvItemPembelian.Rows[baris].Cells["PERSENPAJAK"].Value = drDetail["PERSENPAJAK"];
                            dgvItemPembelian.Rows[baris].Cells["IDGUDANG"].Value = drDetail["GUDANG"];
                            dgvItemPembelian.Rows[baris].Cells["IDSATUANPENGALI"].Value = drDetail["IDSATUANPENGALI"];
                            dgvItemPembelian.Rows[baris].Cells["KODEBARANG"].Value = drDetail["item_kode"].ToString();
                            dgvItemPembelian.Rows[baris].Cells["NAMABARANG"].Value = drDetail["item_nama"].ToString();
                            // A purchase copies the ordered quantity into QTY, so the full order
                            // is received unless edited. A return shows the original purchased qty
                            // in the QTYORDER column and starts QTY at 0 for the user to fill.
                            if (_KelompokTrans == KelTrans.Pembelian)
                            {
                                dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value = drDetail["QTYORDER"].ToString();
                                dgvItemPembelian.Rows[baris].Cells["QTY"].Value = dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value;
                            }
                            else
                            {
                                dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value = drDetail["qty"].ToString();
                                dgvItemPembelian.Rows[baris].Cells["QTY"].Value = 0;
                            }
                            dgvItemPembelian.Rows[baris].Cells["SATUAN"].Value = drDetail["uom_kode"].ToString();
                            dgvItemPembelian.Rows[baris].Cells["ISEXDATE"].Value = drDetail["item_isexdate"].MyToInt32();
                            dgvItemPembelian.Rows[baris].Cells["IDKATEGORI"].Value = drDetail["IDKATEGORI"].MyToStr();
                            dgvItemPembelian.Rows[baris].Cells["METODEHPP"].Value = drDetail["METODEHPP"].MyToInt32();
                            dgvItemPembelian.Rows[baris].Cells["HARGA"].Value = drDetail["HARGA1"].ToString();
                            dgvItemPembelian.Rows[baris].Cells["HARGAJUAL"].Value = drDetail["item_harga"].MyToDouble();
                            dgvItemPembelian.Rows[baris].Cells["DISKON"].Value = drDetail["DISKON"].ToString();
                            dgvItemPembelian.Rows[baris].Cells["DISKON_CURRENCY"].Value = drDetail["DISKON_CURRENCY"].ToString();
                            dgvItemPembelian.Rows[baris].Cells["PAJAK"].Value = drDetail["pajak_kode"].ToString();
                            dgvItemPembelian.Rows[baris].Cells["GUDANG"].Value = drDetail["gudang_kode"].ToString();
                            dgvItemPembelian.Rows[baris].Cells["QTYSATUANPENGALI"].Value = drDetail["QTYSATUANPENGALI"].ToString();
                            dgvItemPembelian.Rows[baris].Cells["EXDATE"].Value = drDetail["EXDATE"].MyToDate();
                            dgvItemPembelian.Rows[baris].Cells["BATCHNO"].Value = drDetail["BATCHNO"].ToString();
                            dgvItemPembelian.Rows[baris].Cells["STOCKED"].Value = drDetail["stoked"].MyToDouble();
                            if (_KelompokTrans == KelTrans.Pembelian || _KelompokTrans == KelTrans.ReturPembelian)
                            {
                                // Three settings choose the line formula: TampilkanDiskon off
                                // means no discount, DiskonDalam 0 means the DISKON percentage
                                // column, and otherwise DISKON_CURRENCY is used. DiskonPer then
                                // selects the per-unit or the per-line form of a currency
                                // discount.
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        {
                                            // Percentage discount on the gross amount. For
                                            // example, QTY 10, HARGA 5000 and DISKON 10 give 50000
                                            // - 10/100 * 50000 = 45000.
                                            dgvItemPembelian.Rows[baris].Cells["TOTAL"].Value = dgvItemPembelian.Rows[baris].Cells["QTY"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble() - dgvItemPembelian.Rows[baris].Cells["DISKON"].Value.MyToDouble() / 100.0 * (dgvItemPembelian.Rows[baris].Cells["QTY"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble());
                                        }
                                        else
                                        {
                                            // The percentage formula here is the same as in the
                                            // branch above, so DiskonPer makes no difference while
                                            // the discount is a percentage.
                                            dgvItemPembelian.Rows[baris].Cells["TOTAL"].Value = dgvItemPembelian.Rows[baris].Cells["QTY"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble() - dgvItemPembelian.Rows[baris].Cells["DISKON"].Value.MyToDouble() / 100.0 * (dgvItemPembelian.Rows[baris].Cells["QTY"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble());
                                        }
                                    }
                                    else if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                    {
                                        // Currency discount per unit, multiplied by quantity. For
                                        // example, QTY 10, HARGA 5000 and DISKON_CURRENCY 2000
                                        // give 50000 - 2000 * 10 = 30000.
                                        dgvItemPembelian.Rows[baris].Cells["TOTAL"].Value = dgvItemPembelian.Rows[baris].Cells["QTY"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble() - dgvItemPembelian.Rows[baris].Cells["DISKON_CURRENCY"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["QTY"].Value.MyToDouble();
                                    }
                                    else
                                    {
                                        // Currency discount taken once for the whole line. For
                                        // example, QTY 10, HARGA 5000 and DISKON_CURRENCY 2000
                                        // give 50000 - 2000 = 48000.
                                        dgvItemPembelian.Rows[baris].Cells["TOTAL"].Value = dgvItemPembelian.Rows[baris].Cells["QTY"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble() - dgvItemPembelian.Rows[baris].Cells["DISKON_CURRENCY"].Value.MyToDouble();
                                    }
                                }
                                else
                                {
                                    // With discounts hidden, any DISKON or DISKON_CURRENCY loaded
                                    // from the record is ignored for the line total.
                                    dgvItemPembelian.Rows[baris].Cells["TOTAL"].Value = dgvItemPembelian.Rows[baris].Cells["QTY"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble();
                                }
                            }
                            if (_KelompokTrans == KelTrans.OrderPembelian)
                            {
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        {
                                            dgvItemPembelian.Rows[baris].Cells["TOTAL"].Value = dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble() - dgvItemPembelian.Rows[baris].Cells["DISKON"].Value.MyToDouble() / 100.0 * (dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble());
                                        }
                                        else
                                        {
                                            dgvItemPembelian.Rows[baris].Cells["TOTAL"].Value = dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble() - dgvItemPembelian.Rows[baris].Cells["DISKON"].Value.MyToDouble() / 100.0 * (dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble());
                                        }
                                    }
                                    else if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                    {
                                        dgvItemPembelian.Rows[baris].Cells["TOTAL"].Value = dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble() - dgvItemPembelian.Rows[baris].Cells["DISKON_CURRENCY"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value.MyToDouble();
                                    }
                                    else
                                    {
                                        dgvItemPembelian.Rows[baris].Cells["TOTAL"].Value = dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble() - dgvItemPembelian.Rows[baris].Cells["DISKON_CURRENCY"].Value.MyToDouble();
                                    }
                                }
                                else
                                {
                                    dgvItemPembelian.Rows[baris].Cells["TOTAL"].Value = dgvItemPembelian.Rows[baris].Cells["QTYORDER"].Value.MyToDouble() * dgvItemPembelian.Rows[baris].Cells["HARGA"].Value.MyToDouble();
                                }
                            }
                        }
                    }
                    // Form-level totals are recomputed once, after every line has its TOTAL,
                    // rather than once per row.
                    HitungTotal();
                }
                RunOrder = false;
            }
        }

        private void pEMBELIANDETAILBindingSource_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes totals when focus enters the other-cost box, so the figures shown match the
        /// current lines before that cost is edited.
        /// </summary>
        private void txtBiayaLain_Enter(object sender, EventArgs e)
        {
            HitungTotal();
        }

        /// <summary>
        /// Adjusts the grid's context menu just before it opens. The price-setting item is hidden
        /// for users without the right to change selling prices, and this handler never makes it
        /// visible again. The serial item is shown only for a non-order line whose inventory record
        /// has isserial equal to 1.
        /// </summary>
        private void cmsItemPembelian_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (!UserAkses.Persediaan_RubahHargaJual)
                {
                    settingHargaJualToolStripMenuItem.Visible = false;
                }
                // Orders and the cost tab never offer serial entry, and that check comes first so
                // the inventory lookup is skipped for them.
                if (_KelompokTrans == KelTrans.OrderPembelian || tabControl1.SelectedTab == tpBiaya)
                {
                    masukkanNoSeriToolStripMenuItem.Visible = false;
                }
                else if (FirebirdAccess.MyLookup("isserial", "inventory", "noindex", dgvItemPembelian["IDBARANG", dgvItemPembelian.CurrentRow.Index].Value.ToString()).MyToInt32() == 1)
                {
                    masukkanNoSeriToolStripMenuItem.Visible = true;
                }
                else
                {
                    masukkanNoSeriToolStripMenuItem.Visible = false;
                }
            }
            catch { }
        }

        /// <summary>
        /// Opens the inbound or outbound serial dialog for the current line and, on OK, replaces
        /// all serials stored in dgvSerial for that item with the dialog's result.
        /// </summary>
        private void masukkanNoSeriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (masukkanNoSeriToolStripMenuItem.Enabled)
            {
                // Serials already assigned to this item are gathered so the dialog opens with them
                // filled in.
                List<string> list = new List<string>();
                // The item id is looked up from the KODEBARANG text; the warehouse id is the line's IDGUDANG.
                string idBarang = FirebirdAccess.MyLookup("noindex", "inventory", "kode", dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["KODEBARANG"].Value.ToString());
                // The line quantity is passed to the dialog along with the item id. The warehouse
                // is only needed by the outbound dialog, which picks serials that exist in stock.
                int qty = dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["QTY"].Value.MyToInt32();
                string gudang = dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["IDGUDANG"].Value.ToString();
                for (int k = 0; k < dgvSerial.Rows.Count; k++)
                {
                    if (dgvSerial.Rows[k].Cells["IDBARANG"].Value.ToString() == idBarang)
                    {
                        list.Add(dgvSerial.Rows[k].Cells["SERIAL"].Value.ToString());
                    }
                }
                // Purchases record incoming serials. Returns select outgoing serials, and their
                // dialog is given the warehouse and owned by this form.
                if (_KelompokTrans == KelTrans.Pembelian)
                {
                    frm.SerialMasuk = new Data_Master.frmSerialMasuk();
                    frm.SerialMasuk.RunSerialMasuk(list, idBarang, qty);
                    frm.SerialMasuk.ShowDialog();
                    if (frm.SerialMasuk.DialogResult == DialogResult.OK)
                    {
                        // Rows are visited from the end toward the start so that RemoveAt does not
                        // shift rows that have not been checked yet.
                        for (int j = dgvSerial.Rows.Count; j >= 0; j--)
                        {
                            try
                            {
                                if (dgvSerial.Rows[j].Cells["IDBARANG"].Value.ToString() == idBarang)
                                {
                                    dgvSerial.Rows.RemoveAt(j);
                                }
                            }
                            catch { }
                        }
                        // The result is read from the static SerialMasuk list on the dialog class.
                        // Each serial becomes one dgvSerial row tagged with the item id and this
                        // transaction's _idGenjur.
                        for (int i = 0; i < Data_Master.frmSerialMasuk.SerialMasuk.Count; i++)
                        {
                            dgvSerial.Rows.Add();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idBarang;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = Data_Master.frmSerialMasuk.SerialMasuk[i].ToString();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                        }
                    }
                }
                else if (_KelompokTrans == KelTrans.ReturPembelian)
                {
                    frm.SerialKeluar = new Data_Master.frmSerialKeluar();
                    frm.SerialKeluar.RunSerialKeluar(list, idBarang, qty, gudang);
                    frm.SerialKeluar.ShowDialog(this);
                    if (frm.SerialKeluar.DialogResult == DialogResult.OK)
                    {
                        // Same backwards removal as for purchases, so the outbound selection
                        // replaces rather than adds to the item's earlier serials.
                        for (int j = dgvSerial.Rows.Count; j >= 0; j--)
                        {
                            try
                            {
                                if (dgvSerial.Rows[j].Cells["IDBARANG"].Value.ToString() == idBarang)
                                {
                                    dgvSerial.Rows.RemoveAt(j);
                                }
                            }
                            catch { }
                        }
                        // Outgoing serials come from the static SerialKeluar list and are stored
                        // with the same item id and _idGenjur tagging as incoming ones.
                        for (int l = 0; l < Data_Master.frmSerialKeluar.SerialKeluar.Count; l++)
                        {
                            dgvSerial.Rows.Add();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["IDBARANG"].Value = idBarang;
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["SERIAL"].Value = Data_Master.frmSerialKeluar.SerialKeluar[l].ToString();
                            dgvSerial.Rows[dgvSerial.Rows.Count - 1].Cells["NOJURNAL"].Value = _idGenjur;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// While the placeholder is shown, a click puts the caret at the start so typing does not
        /// mix with the placeholder text.
        /// </summary>
        private void txtItemScan_Click(object sender, EventArgs e)
        {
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
        /// Keyboard handling for the scan box. Arrow keys hand focus to the item grid, F2 opens the
        /// inventory picker, Return searches the typed code, and any other key clears the
        /// placeholder so typing starts on an empty box.
        /// </summary>
        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            // Leaving for the grid with the arrows also restores the placeholder, so the box does
            // not keep a half-typed code.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                dgvItemPembelian.Focus();
                txtItemScan.Text = defaulStr;
            }
            else if (e.KeyCode == Keys.Back && txtItemScan.Text == defaulStr)
            {
                txtItemScan.Text = defaulStr;
            }
            else
            {
                // Return on the placeholder has nothing to search for, so it does nothing.
                if (e.KeyCode == Keys.Return && txtItemScan.Text == defaulStr)
                {
                    return;
                }
                if (e.KeyCode == Keys.F2)
                {
                    // The picker lists stock for the form's warehouse. The chosen code is then
                    // searched again to get its full detail.
                    string gudang = txtGudang.Tag.MyToStr();
                    frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
                    frm.PopUpPersediaan.RunDataPersediaan(gudang);
                    frm.PopUpPersediaan.ShowDialog();
                    if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                    {
                        // The warehouse returned by the picker is kept in noindexGudangPersediaan,
                        // but the search below still uses the form's warehouse in txtGudang.Tag.
                        noindexGudangPersediaan = Data_Master.frmPopUpPersediaan.gudang;
                        txtItemScan.Text = Data_Master.frmPopUpPersediaan.kode;
                        string cari = Persediaan.CariPersediaan(txtGudang.Tag.ToString(), Data_Master.frmPopUpPersediaan.kode);
                        // CariPersediaan returns JSON: status 1 means failure with a message, and
                        // otherwise data.tipe says what data.item holds.
                        JObject joCari = JObject.Parse(cari);
                        int status = joCari["status"].MyToInt32();
                        if (status == 1)
                        {
                            string message = joCari["message"].MyToStr();
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        string tipe = joCari["data"]["tipe"].ToString();
                        switch (tipe)
                        {
                            // A "rincian" reply carries one item: its detail row and its list of
                            // alternative units, which the quantity step reads next.
                            case "rincian":
                                dtPembelianInv = mjson.toDataTable(joCari["data"]["item"]["detail_barang"].ToString());
                                dtPembelianUomMulti = mjson.toDataTable(joCari["data"]["item"]["multi_satuan"].ToString());
                                break;
                        }

                        txtQTY.Focus();
                    }
                }
                if (e.KeyCode == Keys.Return)
                {
                    // The typed text is searched in the form's warehouse. The reply type decides
                    // whether it matched several items, one item or none.
                    if (txtItemScan.Text != defaulStr)
                    {
                        string cari = Persediaan.CariPersediaan(txtGudang.Tag.ToString(), txtItemScan.Text);
                        JObject joCari = JObject.Parse(cari);
                        int status = joCari["status"].MyToInt32();
                        if (status == 1)
                        {
                            string message = joCari["message"].MyToStr();
                            MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                        string tipe = joCari["data"]["tipe"].ToString();
                        switch (tipe)
                        {
                            // "daftar" means several matches. They are shown in the picker, and an
                            // empty list is reported as not found without opening it.
                            case "daftar":
                                DataTable dt = mjson.toDataTable(joCari["data"]["item"].ToString());
                                frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
                                frm.PopUpPersediaan.RunDataPersediaan(txtGudang.Tag.ToString(), dt);
                                if (frm.PopUpPersediaan.dataGridView1.Rows.Count <= 0)
                                {
                                    MessageBox.Show("Barang tidak ditemukan !!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    return;
                                }
                                frm.PopUpPersediaan.ShowDialog();
                                if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                                {
                                    noindexGudangPersediaan = Data_Master.frmPopUpPersediaan.gudang;
                                    txtItemScan.Text = Data_Master.frmPopUpPersediaan.kode;
                                    // The code chosen from the list is searched again so that the
                                    // reply is the single-item "rincian" form.
                                    string cariPilihan = Persediaan.CariPersediaan(txtGudang.Tag.ToString(), txtItemScan.Text);
                                    JObject joCariPilihan = JObject.Parse(cariPilihan);
                                    int statusPilihan = joCariPilihan["status"].MyToInt32();
                                    if (statusPilihan == 1)
                                    {
                                        string messagePilihan = joCariPilihan["message"].MyToStr();
                                        MessageBox.Show(messagePilihan, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        return;
                                    }
                                    string tipePilihan = joCariPilihan["data"]["tipe"].ToString();
                                    switch (tipePilihan)
                                    {
                                        case "rincian":
                                            dtPembelianInv = mjson.toDataTable(joCariPilihan["data"]["item"]["detail_barang"].ToString());
                                            dtPembelianUomMulti = mjson.toDataTable(joCariPilihan["data"]["item"]["multi_satuan"].ToString());
                                            break;
                                    }
                                    txtQTY.Focus();
                                    // Returning here skips the placeholder reset at the end, since
                                    // the box now holds the chosen code.
                                    return;
                                }
                                break;
                            // A single exact match is loaded directly and the user goes straight
                            // to quantity entry.
                            case "rincian":
                                dtPembelianInv = mjson.toDataTable(joCari["data"]["item"]["detail_barang"].ToString());
                                dtPembelianUomMulti = mjson.toDataTable(joCari["data"]["item"]["multi_satuan"].ToString());
                                txtQTY.Focus();
                                break;
                            // Any other reply type counts as not found. The user may create the
                            // item, and after a Yes from the item form the same code is searched
                            // again.
                            default:
                                if (MessageBox.Show("Barang tidak ditemukan !!\n\rBuat Barang Baru??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    frm.DataPersediaan = new Data_Master.frmDataPersediaan();
                                    frm.DataPersediaan.Run(false, "-1");
                                    if (frm.DataPersediaan.DialogResult == DialogResult.Yes)
                                    {
                                        string cari2 = Persediaan.CariPersediaan(txtGudang.Tag.ToString(), txtItemScan.Text);
                                        JObject joCari2 = JObject.Parse(cari2);
                                        int status2 = joCari2["status"].MyToInt32();
                                        if (status2 == 1)
                                        {
                                            string message2 = joCari2["message"].MyToStr();
                                            MessageBox.Show(message2, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                            return;
                                        }
                                        string tipe2 = joCari2["data"]["tipe"].ToString();
                                        switch (tipe2)
                                        {
                                            case "rincian":
                                                dtPembelianInv = mjson.toDataTable(joCari2["data"]["item"]["detail_barang"].ToString());
                                                dtPembelianUomMulti = mjson.toDataTable(joCari2["data"]["item"]["multi_satuan"].ToString());
                                                break;
                                        }
                                        txtQTY.Focus();
                                    }
                                    return;
                                }
                                break;
                        }
                    }
                }
                if (e.KeyCode == Keys.Down)
                {
                    dgvItemPembelian.Focus();
                }
                if (e.KeyCode == Keys.Up)
                {
                    dgvItemPembelian.Focus();
                }
                // Any other key pressed while the placeholder shows empties the box and sets the
                // normal colour, so the keystroke starts a fresh code.
                if (txtItemScan.Text == defaulStr)
                {
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// Leaving an empty box puts the placeholder back in its faded colour.
        /// </summary>
        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            if (txtItemScan.Text == "")
            {
                ColorConverter colorConverter = new ColorConverter();
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
            }
        }

        /// <summary>
        /// Text and colour together mark the state. Placeholder text in the faded colour is the
        /// placeholder, and anything else is user text shown in the normal colour.
        /// </summary>
        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {
            ColorConverter colorConverter = new ColorConverter();
            // Setting Text here raises TextChanged again before the colour changes. The nested
            // call sees the placeholder with the normal colour, changes nothing, and then the
            // faded colour is applied.
            if (txtItemScan.Text == "" && txtItemScan.ForeColor == SystemColors.WindowText)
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
                // Any real text is forced to the normal colour, even if it was set while the box
                // was faded.
                if (txtItemScan.Text != defaulStr)
                {
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// Unless the outlet-order option is ticked, this opens the inventory picker and loads the
        /// chosen item the same way F2 does. With the option ticked, it works from the outlet order
        /// grid instead.
        /// </summary>
        private void btnItemScan_Click(object sender, EventArgs e)
        {
            if (!ckAmbilDariPesananOutlet.Checked)
            {
                string gudang = txtGudang.Tag.MyToStr();
                frm.PopUpPersediaan = new Data_Master.frmPopUpPersediaan();
                frm.PopUpPersediaan.RunDataPersediaan(gudang);
                frm.PopUpPersediaan.ShowDialog();
                if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                {
                    noindexGudangPersediaan = Data_Master.frmPopUpPersediaan.gudang;
                    txtItemScan.Text = Data_Master.frmPopUpPersediaan.kode;
                    string cari = Persediaan.CariPersediaan(txtGudang.Tag.ToString(), Data_Master.frmPopUpPersediaan.kode);
                    JObject joCari = JObject.Parse(cari);
                    int status = joCari["status"].MyToInt32();
                    // A failed search shows its message and skips the focus move to txtQTY. The
                    // method then reaches the same return as a successful search.
                    if (status == 1)
                    {
                        string message = joCari["message"].MyToStr();
                        MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    else
                    {
                        string tipe = joCari["data"]["tipe"].ToString();
                        switch (tipe)
                        {
                            case "rincian":
                                dtPembelianInv = mjson.toDataTable(joCari["data"]["item"]["detail_barang"].ToString());
                                dtPembelianUomMulti = mjson.toDataTable(joCari["data"]["item"]["multi_satuan"].ToString());
                                break;
                        }

                        txtQTY.Focus();
                    }

                }
                return;
            }
            // In outlet-order mode the order grid gets focus first, and then its double-click
            // handling runs for the current order line.
            dgvDetailOrder.Focus();
            DoubleClickPesananOutlet();
        }
    }
}
