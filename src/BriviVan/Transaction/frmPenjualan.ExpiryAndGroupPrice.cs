/*
 * Handles part of the sales form: quantity-field key handling, batch and expiry entry per sale
 * line, the selling-price lookup, removal of compound-item rows, grid row insertion and a few
 * lookup pop-ups. GetHargaJual is the central calculation and works through a fixed order of price
 * sources, returning at the first one that gives a non-zero price. It reads the form's in-memory
 * tables (dtPenjualanHargaJualByTanggal, dtPenjualanInv, dtPenjualanHargaJual,
 * dtPenjualanUomMulti) and also queries Firebird directly. The expiry handler keeps dgvExpireDate
 * in sync with the line selected in dgvItemPenjualan, pairing each batch row with its line through
 * the product id and the line's NOINDEX.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BriviVan.Data_Master;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        /// <summary>
        /// Enter adds the scanned item as a new row, but only once txtItemScan holds something
        /// other than the placeholder text in defaulStr. If the placeholder is still shown, the
        /// field is cleared and set back to normal text colour so typing starts on an empty box,
        /// unless PressKarakterKhusus reports the key as special.
        /// </summary>
        private void txtQTY_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtItemScan.Text != defaulStr)
                {
                    tambahBaris();
                }
            }
            if (txtItemScan.Text == defaulStr)
            {
                if (PressKarakterKhusus(e)) return;
                txtItemScan.Text = "";
                txtItemScan.ForeColor = SystemColors.WindowText;
            }
        }


        /// <summary>
        /// Opens a batch/expiry dialog for the current sale line and replaces that line's rows in
        /// dgvExpireDate with what the user confirmed. Any exception, such as no current row or a
        /// null cell, ends in a message box and leaves the grid as it was.
        /// </summary>
        private void miMasukkanExpireDate_Click(object sender, EventArgs e)
        {
            if (miMasukkanExpireDate.Enabled == true)
            {
                try
                {
                    var exDate = new List<string>();
                    var NoIndexItem = dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["NOINDEX"].Value.ToString();
                    var IDBarang = dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["IDBARANG"].Value.ToString();
                    var IDGudang = dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["IDGUDANG"].Value.ToString();

                    // A null QTY cell counts as quantity 0 and is passed to the dialog as that
                    // value.
                    var qtykeluar = dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value == null ? 0 : MyConvert.ToDouble(dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["QTY"].Value);

                    var GudangIndex = FirebirdAccess.MyLookup("noindex", "gudang", "kodegudang", dgvItemPenjualan.Rows[dgvItemPenjualan.CurrentRow.Index].Cells["GUDANG"].Value.ToString());

                    for (var i = 0; i < dgvExpireDate.Rows.Count; i++)
                    {
                        if (dgvExpireDate.Rows[i].Cells["IDBARANGEXDATE"].Value.ToString() == IDBarang)
                        {
                            if (dgvExpireDate.Rows[i].Cells["ITEMINDEXEXDATE"].Value.ToString() == NoIndexItem)
                            {
                                exDate.Add(dgvExpireDate.Rows[i].Cells["EXDATE"].Value.ToString());
                            }
                        }
                    }

                    // The transaction group picks the direction: 2 opens the outgoing dialog, 21
                    // the incoming one, and any other value does nothing.
                    switch (_KelompokTrans)
                    {
                        case 2:
                            frm.ExDateOut = new frmExDateOut();
                            // The outgoing dialog receives the whole dgvExpireDate grid, the
                            // journal id and the warehouse, together with the quantity and line
                            // index.
                            frm.ExDateOut.RunExDateKeluar((_isEdited == true ? true : false), dgvExpireDate, _idGenjur, IDBarang, IDGudang, qtykeluar, NoIndexItem);
                            frm.ExDateOut.ShowDialog(this);
                            // Nothing in dgvExpireDate changes unless the dialog closes with OK,
                            // so Cancel keeps the earlier batch rows.
                            if (frm.ExDateOut.DialogResult == DialogResult.OK)
                            {
                                var rowCount = dgvExpireDate.Rows.Count;
                                // Walking from the end means RemoveAt never shifts a row that has
                                // not been visited yet. The empty catch skips any index or cell
                                // that cannot be read.
                                for (var i = rowCount; i >= 0; i--)
                                {
                                    try
                                    {
                                        if (dgvExpireDate.Rows[i].Cells["IDBARANGEXDATE"].Value.ToString() == IDBarang)
                                            if (dgvExpireDate.Rows[i].Cells["ITEMINDEXEXDATE"].Value.ToString() == NoIndexItem)
                                                dgvExpireDate.Rows.RemoveAt(i);
                                    }
                                    catch
                                    {
                                    }
                                }

                                // Every confirmed batch row is copied back tagged with this line's
                                // NOINDEX, the product id and _idGenjur, so a later open of the
                                // dialog for the same line finds and replaces exactly these rows.
                                for (var i = 0; i < frm.ExDateOut.dgvExDateKeluar.Rows.Count; i++)
                                {
                                    // add di ilangin karena kita gk mao simpen data 0 di db nya, nanti masalah pas penyesuain qty
                                    if (MyConvert.ToDouble(frm.ExDateOut.dgvExDateKeluar["JUMLAHKELUAR", i].Value.ToString()) != 0)
                                    {
                                        dgvExpireDate.Rows.Add();
                                        // Only the outgoing path keeps the dialog row's NOINDEX in
                                        // INDEXEXDATE. Incoming rows leave that cell empty.
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["INDEXEXDATE"].Value = frm.ExDateOut.dgvExDateKeluar["NOINDEX", i].Value;
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["ITEMINDEXEXDATE"].Value = NoIndexItem;
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = IDBarang;
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["BATCHNO"].Value = frm.ExDateOut.dgvExDateKeluar["BATCHNO", i].Value;
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = frm.ExDateOut.dgvExDateKeluar["EXDATE", i].Value;
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = frm.ExDateOut.dgvExDateKeluar["JUMLAHKELUAR", i].Value;
                                        dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _idGenjur;
                                    }
                                }
                            }
                            break;
                        case 21:
                            frm.ExDateIN = new frmExDateIN();
                            frm.ExDateIN.RunExDateMasuk(dgvExpireDate, IDBarang, qtykeluar, NoIndexItem);
                            frm.ExDateIN.ShowDialog(this);
                            if (frm.ExDateIN.DialogResult == DialogResult.OK)

                            {
                                // As in the outgoing case, only the batch rows held for this
                                // item and this line index are replaced.
                                var rowCount = dgvExpireDate.Rows.Count;
                                for (var i = rowCount; i >= 0; i--)
                                {
                                    try
                                    {
                                        if (dgvExpireDate.Rows[i].Cells["IDBARANGEXDATE"].Value.ToString() == IDBarang && dgvExpireDate.Rows[i].Cells["ITEMINDEXEXDATE"].Value.ToString() == NoIndexItem)
                                        {
                                            dgvExpireDate.Rows.RemoveAt(i);
                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                // The copy stops one row short of the dialog grid's Count, so its
                                // last row is never taken over.
                                for (var i = 0; i < frm.ExDateIN.dgvExDateMasuk.Rows.Count - 1; i++)
                                {
                                    dgvExpireDate.Rows.Add();
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["ITEMINDEXEXDATE"].Value = NoIndexItem;
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["IDBARANGEXDATE"].Value = IDBarang;
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["BATCHNO"].Value = frm.ExDateIN.dgvExDateMasuk["BATCHNO", i].Value;
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["EXDATE"].Value = frm.ExDateIN.dgvExDateMasuk["EXDATE", i].Value;
                                    // Incoming quantities go into the same QTYKELUAR column that
                                    // the outgoing path uses.
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["QTYKELUAR"].Value = frm.ExDateIN.dgvExDateMasuk["JUMLAH", i].Value;
                                    dgvExpireDate.Rows[dgvExpireDate.Rows.Count - 1].Cells["NOJURNALEXDATE"].Value = _idGenjur;
                                }
                            }
                            break;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }


        /// <summary>
        /// Returns the unit selling price for a product, price group, unit and quantity by trying
        /// price sources in a fixed order and returning at the first non-zero result. First comes
        /// the group's markup formula from the database, then a date-limited price table, then a
        /// per-product percent markup, then a fixed price by quantity band for Golongan and then
        /// Golongan2. Last comes the inventory selling price scaled by the unit multiplier.
        /// </summary>
        public double GetHargaJual(string idProduk, string Golongan, string Golongan2, string satuan, double Jumlah)
        {
            var totaHG = 0.0;
            var date = DateTime.Now;

            // The group discount is read in the first step and kept for the later steps. If no
            // group row is found it stays 0 and no discount is taken off.
            double disc = 0;

            // Returns the group row together with the product's cost, purchase and master selling
            // prices as extra columns, so one row holds everything the markup formula needs.
            var dtHJ = FirebirdAccess.GetDataTable("select G.*, (select hargapokok from inventory where noindex='" + EscapeSql(idProduk) + "') AS GHARGAPOKOK, (select hargabeli from inventory where noindex='" + EscapeSql(idProduk) + "') AS GHARGABELI, (select HARGAJUAL from inventory where noindex='" + EscapeSql(idProduk) + "') AS GHARGAJUAL " +
                                                   " from golongan G where noindex='" + EscapeSql(Golongan) + "'");


            foreach (DataRow drGolongan in dtHJ.Rows)
            {
                double percent = 0;
                double HGRESEP = 0;
                var baseHJ = 0;
                var HPOKOK = MyConvert.ToDouble(drGolongan["GHARGAPOKOK"]);
                var HBELI = MyConvert.ToDouble(drGolongan["GHARGABELI"]);
                var HJUAL = MyConvert.ToDouble(drGolongan["GHARGAJUAL"]);
                disc = MyConvert.ToDouble(drGolongan["discount"].ToString());
                percent = MyConvert.ToDouble(drGolongan["HARGAJUAL"].ToString());
                HGRESEP = MyConvert.ToDouble(drGolongan["HARGAJUALRESEP"].ToString());
                // HARGAJUALBERDASAR chooses the base price the markup applies to: 1 is cost, 2 is
                // purchase price and 3 is the inventory selling price. Any other value leaves
                // totaHG at 0, and the method goes on to the later sources.
                baseHJ = MyConvert.ToInt32(drGolongan["HARGAJUALBERDASAR"].ToString());

                if (baseHJ == 1)
                {
                    var hitung1 = HPOKOK;
                    // Example: a cost of 10000 with a group markup of 20 gives 10000 +
                    // 10000*20/100 = 12000.
                    totaHG = hitung1 + ((hitung1 * percent) / 100);
                }
                else if (baseHJ == 2)
                {
                    var hitung2 = HBELI;
                    totaHG = hitung2 + ((hitung2 * percent) / 100);
                }
                else if (baseHJ == 3)
                {
                    var hitung3 = HJUAL;
                    totaHG = hitung3 + ((hitung3 * percent) / 100);
                }
                // A zero result from this formula, for example from a zero base price or an
                // unknown base type, falls through to the date-limited table.
                if (totaHG != 0)
                {
                    var hitungtot = totaHG;
                    if (Fitur.UseMultiSatuan)
                    {
                        var dtUomMulti = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + EscapeSql(idProduk) + "'");
                        if (dtUomMulti.Rows.Count > 0)
                        {
                            foreach (DataRow x in dtUomMulti.Rows)
                            {
                                // When several multi-unit rows exist, each row whose unit matches
                                // recomputes the price from the unscaled value, so the last match
                                // wins. If none matches, the unscaled price is kept. Example:
                                // 12000 with a multiplier of 12 gives 144000.
                                if (satuan == x["idsatuan"].ToString())
                                    totaHG = hitungtot * MyConvert.ToDouble(x["QTYSATUANPENGALI"].ToString());
                            }
                        }
                        else
                            totaHG = hitungtot;
                    }
                    else
                        totaHG = hitungtot;

                    if (disc > 0)
                        totaHG = totaHG - ((totaHG * disc) / 100); // mengurangi harga jual dengan diskon yg di berikan
                    // With a discount of 5, the 144000 from the example becomes 144000 - 7200 =
                    // 136800.
                    return totaHG;
                }
            }
            // The second source is a price valid between TGL_DARI and TGL_HINGGA and for
            // quantities between DARI and HINGGA. Both bounds are inclusive, and the dates are
            // compared against today's date. A price from this table is returned without the group
            // discount.
            if (dtPenjualanHargaJualByTanggal.Rows.Count > 0)
            {
                DataTable dtHJ4 = dtPenjualanHargaJualByTanggal.Copy();
                DataRow[] drHargaTanggal = dtHJ4.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan + "' and IDSATUAN = '" + satuan + "'");
                foreach (DataRow drHarga in drHargaTanggal)
                {
                    DateTime s_tgl_dari = MyConvert.toDate(drHarga["TGL_DARI"]);
                    DateTime s_tgl_hinggga = MyConvert.toDate(drHarga["TGL_HINGGA"]);
                    if ((date.Date >= s_tgl_dari) && (date.Date <= s_tgl_hinggga))
                    {
                        if ((Jumlah >= MyConvert.ToDouble(drHarga["DARI"])) && (Jumlah <= MyConvert.ToDouble(drHarga["HINGGA"])))
                        {
                            totaHG = MyConvert.ToDouble(drHarga["HARGA_JUAL"]);
                            return totaHG;
                        }
                        // A row in the date window whose quantity band does not fit sets the price
                        // back to 0, so the later sources are still tried.
                        totaHG = 0;
                    }
                }
            }
            // The product must be present in dtPenjualanInv, otherwise drInv[0] throws and no price
            // is returned.
            var dtInv = dtPenjualanInv.Copy();
            var drInv = dtInv.Select("NOINDEX = '" + idProduk + "'");
            var dtIsPersen = MyConvert.ToInt32(drInv[0]["ISHARGAJUALPERSEN"]);
            // The percent source is used only when the inventory row has ISHARGAJUALPERSEN set and
            // the group price table is not empty. The & operator evaluates both sides.
            if (dtIsPersen > 0 & dtPenjualanHargaJual.Rows.Count > 0)
            {
                var dtHJB = MyConvert.ToInt32(drInv[0]["HARGA_JUAL_BERDASAR"]);
                double percent = 0;
                double multipler = 1;
                var dtHJPER = dtPenjualanHargaJual.Copy();
                DataRow[] drHargaPersen = dtHJPER.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan + "' and IDSATUAN = '" + satuan + "'");
                // Each row with the same product, group and unit is checked in turn. A row outside
                // its quantity band resets percent to 0, even after an earlier row matched, so
                // only the last row decides.
                foreach (DataRow drHarga in drHargaPersen)
                {
                    if ((Jumlah >= MyConvert.ToDouble(drHarga["DARI"])) && (Jumlah <= MyConvert.ToDouble(drHarga["HINGGA"])))
                    {
                        percent = MyConvert.ToDouble(drHarga["PERSEN_HARGA_JUAL"]);
                        multipler = MyConvert.ToDouble(drHarga["QTYSATUANPENGALI"]);
                    }
                    else
                        percent = 0;
                }
                if (percent > 0)
                {
                    // HARGA_JUAL_BERDASAR picks the base price here in the same way as the group
                    // formula, 1 to 3. The unit multiplier is applied after the markup. Example:
                    // base 10000, percent 20, multiplier 6 gives 72000.
                    if (dtHJB == 1)
                    {
                        var hitung1 = MyConvert.ToDouble(drInv[0]["HARGA_POKOK"]);
                        totaHG = (hitung1 + ((hitung1 * percent) / 100)) * multipler;
                    }
                    else if (dtHJB == 2)
                    {
                        var hitung2 = MyConvert.ToDouble(drInv[0]["HARGA_BELI"]);
                        totaHG = (hitung2 + ((hitung2 * percent) / 100)) * multipler;
                    }
                    else if (dtHJB == 3)
                    {
                        var hitung3 = MyConvert.ToDouble(drInv[0]["HARGA_MASTER"]);
                        totaHG = (hitung3 + ((hitung3 * percent) / 100)) * multipler;
                    }

                    // Rounding goes up to the next multiple of POS_PembulatanPer when that setting
                    // is on. Example with a step of 500: 12340 % 500 = 340, and since 500 - 340 =
                    // 160 is below 500, the price becomes 12500. A price that is already a
                    // multiple gives 500 - 0, which is not below 500, so it is left alone.
                    if (SetupProgram.GetBoolValueSetupProgram("POS_GunakanPembulatan"))
                    {
                        var cclSat = SetupProgram.GetCurrValueSetupProgram("POS_PembulatanPer");
                        var rnjj = 0.0;
                        rnjj = totaHG % cclSat;
                        if (totaHG > 0)
                        {
                            if ((cclSat - rnjj) < cclSat)
                            {
                                totaHG = totaHG + (cclSat - rnjj);
                            }
                        }
                        else
                        {
                            // For a negative price the C# remainder is negative: -12340 % 500 =
                            // -340, so 500 + (-340) = 160 and the price becomes -12340 - 160 =
                            // -12500, rounding away from zero.
                            if ((cclSat + rnjj) < cclSat)
                            {
                                totaHG = totaHG + (-1 * (cclSat + rnjj));
                            }
                        }
                    }

                    // A zero after the markup and rounding falls through to the fixed-price table.
                    // A non-zero price gets the group discount and is returned.
                    if (totaHG != 0)
                    {
                        if (disc > 0)
                            totaHG = totaHG - ((totaHG * disc) / 100); // mengurangi harga jual dengan diskon yg di berikan
                        return totaHG;
                    }
                }
            }
            // The fourth source is a fixed HARGA_JUAL for a quantity band. Golongan2 is searched
            // only when Golongan has no rows at all for this product and unit, not when Golongan
            // has rows but none fits the quantity.
            if (dtPenjualanHargaJual.Rows.Count > 0)
            {
                DataTable dtHJ3A = dtPenjualanHargaJual.Copy();
                DataRow[] drHargaGolongan = dtHJ3A.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan + "' and IDSATUAN = '" + satuan + "'");
                if (drHargaGolongan.Length > 0)
                {
                    foreach (DataRow drHarga in drHargaGolongan)
                    {
                        // The first row whose inclusive DARI to HINGGA band holds the quantity is
                        // used. Example: bands 1–9 and 10–99 with a quantity of 12 pick the second
                        // row.
                        if ((Jumlah >= MyConvert.ToDouble(drHarga["DARI"])) && (Jumlah <= MyConvert.ToDouble(drHarga["HINGGA"])))
                        {
                            totaHG = MyConvert.ToDouble(drHarga["HARGA_JUAL"]);
                            if (disc > 0)
                                totaHG = totaHG - ((totaHG * disc) / 100); // mengurangi harga jual dengan diskon yg di berikan
                            return totaHG;
                        }
                        else
                            totaHG = 0;
                    }
                }
                else
                {
                    DataRow[] drHargaGolongan2 = dtHJ3A.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan2 + "' and IDSATUAN = '" + satuan + "'");
                    if (drHargaGolongan2.Length > 0)
                    {
                        foreach (DataRow drHarga in drHargaGolongan2)
                        {
                            if ((Jumlah >= MyConvert.ToDouble(drHarga["DARI"])) && (Jumlah <= MyConvert.ToDouble(drHarga["HINGGA"])))
                            {
                                totaHG = MyConvert.ToDouble(drHarga["HARGA_JUAL"]);
                                if (disc > 0)
                                    totaHG = totaHG - ((totaHG * disc) / 100); // mengurangi harga jual dengan diskon yg di berikan
                                return totaHG;
                            }
                            else
                                totaHG = 0;
                        }
                    }
                }
            }
            // The last source is the inventory selling price. In multi-unit mode it is multiplied
            // by the QTYSATUANPENGALI of the requested unit.
            if (totaHG == 0)
            {
                var hargaJual = MyConvert.ToDouble(drInv[0]["HARGA_JUAL"]);

                if (Fitur.UseMultiSatuan)
                {
                    if (dtPenjualanUomMulti.Rows.Count > 0)
                    {
                        DataTable dtUomMultiB = dtPenjualanUomMulti.Copy();
                        DataRow[] drUomMulti = dtUomMultiB.Select("IDBARANG = '" + idProduk + "'");
                        if (drUomMulti.Length > 0)
                        {
                            foreach (DataRow x in drUomMulti)
                            {
                                if (satuan == x["IDSATUAN"].ToString())
                                    totaHG = hargaJual * MyConvert.ToDouble(x["QTYSATUANPENGALI"]);
                            }
                        }
                        else
                            totaHG = hargaJual;
                    }
                }
                else
                    totaHG = hargaJual;
                // If the multi-unit lookup leaves the price at 0, because no unit rows exist, the
                // unit does not match or the multiplier is 0, the plain inventory price is used
                // instead.
                if (totaHG == 0)
                    totaHG = hargaJual;
            }
            // The group discount is applied to the fallback price as well. A price that is still 0
            // stays 0.
            if (disc > 0)
                totaHG = totaHG - ((totaHG * disc) / 100); // mengurangi harga jual dengan diskon yg di berikan
            return totaHG;
        }

        /// <summary>
        /// Removes the compound-ingredient rows of the sale line at rowIndex from dgvItemRacikan,
        /// then those of the current row from dgvItemRacikanED. Any exception is swallowed, and
        /// whatever was already removed stays removed.
        /// </summary>
        private void HapusRacikan(int rowIndex)
        {
            try
            {
                // The count is taken before any removal, so the loop runs once for every original
                // row even though the grid gets shorter as it goes.
                var ccountItem = dgvItemRacikan.Rows.Count;
                var ceNN = 0;
                // CEE tracks where original row rr now sits. Each match removes the row at rr -
                // ceNN, which is rr minus the rows removed so far. Example: rows A, B, B with
                // target B. A is kept and CEE becomes 1. The first B is removed at 1, and the
                // second B, now at 1, is read through CEE and removed at 2 - 1 = 1.
                var CEE = 0;
                for (var rr = 0; rr < ccountItem; rr++)
                {
                    string qq = dgvItemPenjualan["IDBARANG", rowIndex].Value.ToString(),
                           ww = dgvItemRacikan.Rows[CEE].Cells["ITEMRACIK_IDBARANGRACIK"].Value.ToString();
                    if (qq == ww)
                    {
                        // There are removal branches only for ceNN values 0 to 10. After eleven
                        // removals a later match removes nothing and does not move CEE.
                        if (ceNN == 0)
                        {
                            CEE = rr;
                            dgvItemRacikan.Rows.RemoveAt(rr);
                            ceNN++;
                        }
                        else if (ceNN == 1)
                        {
                            CEE = (rr - 1);
                            dgvItemRacikan.Rows.RemoveAt(rr - 1);
                            ceNN++;
                        }
                        else if (ceNN == 2)
                        {
                            CEE = (rr - 2);
                            dgvItemRacikan.Rows.RemoveAt(rr - 2);
                            ceNN++;
                        }
                        else if (ceNN == 3)
                        {
                            CEE = (rr - 3);
                            dgvItemRacikan.Rows.RemoveAt(rr - 3);
                            ceNN++;
                        }
                        else if (ceNN == 4)
                        {
                            CEE = (rr - 4);
                            dgvItemRacikan.Rows.RemoveAt(rr - 4);
                            ceNN++;
                        }
                        else if (ceNN == 5)
                        {
                            CEE = (rr - 5);
                            dgvItemRacikan.Rows.RemoveAt(rr - 5);
                            ceNN++;
                        }
                        else if (ceNN == 6)
                        {
                            CEE = (rr - 6);
                            dgvItemRacikan.Rows.RemoveAt(rr - 6);
                            ceNN++;
                        }
                        else if (ceNN == 7)
                        {
                            CEE = (rr - 7);
                            dgvItemRacikan.Rows.RemoveAt(rr - 7);
                            ceNN++;
                        }
                        else if (ceNN == 8)
                        {
                            CEE = (rr - 8);
                            dgvItemRacikan.Rows.RemoveAt(rr - 8);
                            ceNN++;
                        }
                        else if (ceNN == 9)
                        {
                            CEE = (rr - 9);
                            dgvItemRacikan.Rows.RemoveAt(rr - 9);
                            ceNN++;
                        }
                        else if (ceNN == 10)
                        {
                            CEE = (rr - 10);
                            dgvItemRacikan.Rows.RemoveAt(rr - 10);
                            ceNN++;
                        }
                    }
                    else
                    {
                        CEE++;
                    }
                }

                // The same shifting-index walk runs over the expiry-date grid of compound
                // ingredients, matching its product column against the product id.
                var ccountItemED = dgvItemRacikanED.Rows.Count;
                var ceNNED = 0;
                var CEEED = 0;
                for (var rr = 0; rr < ccountItemED; rr++)
                {
                    // This match uses the grid's current row, not the rowIndex argument, so both
                    // loops act on the same line only when rowIndex is the current row.
                    string qq = dgvItemPenjualan["IDBARANG", dgvItemPenjualan.CurrentRow.Index].Value.ToString(),
                        ww = dgvItemRacikanED.Rows[CEEED].Cells["ITEMRACIKED_IDBARANGRACIKAN"].Value.ToString();
                    if (qq == ww)
                    {
                        if (ceNNED == 0)
                        {
                            CEEED = rr;
                            dgvItemRacikanED.Rows.RemoveAt(rr);
                            ceNNED++;
                        }
                        else if (ceNNED == 1)
                        {
                            CEEED = (rr - 1);
                            dgvItemRacikanED.Rows.RemoveAt(rr - 1);
                            ceNNED++;
                        }
                        else if (ceNNED == 2)
                        {
                            CEEED = (rr - 2);
                            dgvItemRacikanED.Rows.RemoveAt(rr - 2);
                            ceNNED++;
                        }
                        else if (ceNNED == 3)
                        {
                            CEEED = (rr - 3);
                            dgvItemRacikanED.Rows.RemoveAt(rr - 3);
                            ceNNED++;
                        }
                        else if (ceNNED == 4)
                        {
                            CEEED = (rr - 4);
                            dgvItemRacikanED.Rows.RemoveAt(rr - 4);
                            ceNNED++;
                        }
                        else if (ceNNED == 5)
                        {
                            CEEED = (rr - 5);
                            dgvItemRacikanED.Rows.RemoveAt(rr - 5);
                            ceNNED++;
                        }
                        else if (ceNNED == 6)
                        {
                            CEEED = (rr - 6);
                            dgvItemRacikanED.Rows.RemoveAt(rr - 6);
                            ceNNED++;
                        }
                        else if (ceNNED == 7)
                        {
                            CEEED = (rr - 7);
                            dgvItemRacikanED.Rows.RemoveAt(rr - 7);
                            ceNNED++;
                        }
                        else if (ceNNED == 8)
                        {
                            CEEED = (rr - 8);
                            dgvItemRacikanED.Rows.RemoveAt(rr - 8);
                            ceNNED++;
                        }
                        else if (ceNNED == 9)
                        {
                            CEEED = (rr - 9);
                            dgvItemRacikanED.Rows.RemoveAt(rr - 9);
                            ceNNED++;
                        }
                        else if (ceNNED == 10)
                        {
                            CEEED = (rr - 10);
                            dgvItemRacikanED.Rows.RemoveAt(rr - 10);
                            ceNNED++;
                        }
                    }
                    else
                    {
                        CEEED++;
                    }
                }
            }
            catch
            {
            }
        }

        private void masukkanItemRacikanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            masukkanItemRacikan();
        }
        /// <summary>
        /// Works out the other-costs amount so that the grand total equals the figure typed in.
        /// Example: a typed total of 110000 with subtotal 100000, tax 10000 and discount 5000 gives
        /// 110000 - (100000 + 10000 - 5000) = 5000 in txtBiayaLain.
        /// </summary>
        private void txtHitungTuslah_TextChanged(object sender, EventArgs e)
        {
            var DiskonNominal = 0.0;

            DiskonNominal = MyConvert.ToDouble(txtHitungTuslah.Text) - (TotalSubPenjualan + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text));

            txtBiayaLain.Text = MyFunction.FormatCurr(DiskonNominal);
        }

        private void txtHitungTuslah_Validating(object sender, CancelEventArgs e)
        {
            // On leaving the field, the typed total is rewritten as currency with 0 decimal
            // places.
            txtHitungTuslah.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtHitungTuslah.Text), 0);
        }

        private void btnGudang_Click(object sender, EventArgs e)
        {
            // The warehouse picker does nothing unless multi-warehouse is on.
            if (!Fitur.MultiGudang) return;
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog(this);
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // Tag keeps the warehouse's NOINDEX, and Text shows its KODEGUDANG looked up from
                // that key.
                txtGudang.Tag = frmDataPopUp.resultKey;
                txtGudang.Text = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey);
            }
        }

        private void UpdateDataDept()
        {
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // The department name is shown while the deptid is kept in Tag.
                txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "deptid", frmDataPopUp.resultKey);
                txtDept.Tag = frmDataPopUp.resultKey;
                UpdateDataDept();
            }
        }

        private void txtTotalPenjualan_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtTotalPenjualan_Validating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Index 0 labels the line grid for goods. Index 1 relabels it for accounts and hides the
        /// unit column, which account lines do not use.
        /// </summary>
        private void cbTipe_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTipe.SelectedIndex == 0)
            {
                dgvItemPenjualan.Columns["KODEBARANG"].HeaderText = "Kode Barang";
                dgvItemPenjualan.Columns["NAMABARANG"].HeaderText = "Nama Barang";
                dgvItemPenjualan.Columns["SATUAN"].Visible = true;
            }
            else if (cbTipe.SelectedIndex == 1)
            {
                dgvItemPenjualan.Columns["KODEBARANG"].HeaderText = "Kode Akun";
                dgvItemPenjualan.Columns["NAMABARANG"].HeaderText = "Nama Akun";
                dgvItemPenjualan.Columns["SATUAN"].Visible = false;
            }
        }

        private void lbHistory_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            frm.HistoryTransaksi = null;
            // An open history form is brought to the front. Only when none is open is a new
            // maximised MDI child made and loaded with the customer id from txtPelanggan.Tag.
            if ((frm.HistoryTransaksi = (frmHistoriTransaksi)MyFunction.AssignedForm(typeof(frmHistoriTransaksi))) == null)
            {
                frm.HistoryTransaksi = new frmHistoriTransaksi();
                frm.HistoryTransaksi.MdiParent = frm.MainForm;
                frm.HistoryTransaksi.WindowState = FormWindowState.Maximized;
                frm.HistoryTransaksi.RunHistoryTransaksi(MyConvert.ToStr(txtPelanggan.Tag));
            }
            else
            {
                frm.HistoryTransaksi.Activate();
            }
        }

        /// <summary>
        /// Inserts an empty row after the current row of whichever grid's tab is selected, after
        /// the user confirms, and then recalculates the totals.
        /// </summary>
        private void tambahBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                var indexRow = 0;
                // If the grid has no current row, the exception is caught and the insert point
                // falls back to row 0.
                try
                {
                    if (tabControl1.SelectedTab == tpItemPenjualan)
                        indexRow = dgvItemPenjualan.CurrentRow.Index;
                    else if (tabControl1.SelectedTab == tpBiayaPenjualan)
                        indexRow = dgvBiayaPenjualan.CurrentRow.Index;
                }
                catch
                {
                    indexRow = 0;
                }
                if (tabControl1.SelectedTab == tpItemPenjualan)
                {
                    // The item grid needs more than one row before an insert is offered, while the
                    // cost grid only needs at least one.
                    if (dgvItemPenjualan.Rows.Count <= 1) return;
                    if (MessageBox.Show("Apakah anda yakin menambah baris setelah '" + dgvItemPenjualan.Rows[indexRow].Cells["KODEBARANG"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dgvItemPenjualan.Rows.Insert((indexRow + 1));
                    }
                }
                else if (tabControl1.SelectedTab == tpBiayaPenjualan)
                {
                    if (dgvBiayaPenjualan.Rows.Count <= 0) return;
                    if (MessageBox.Show("Apakah anda yakin menambah baris setelah '" + dgvBiayaPenjualan.Rows[indexRow].Cells["KODE"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dgvBiayaPenjualan.Rows.Insert((indexRow + 1));
                    }
                }
                // HitungTotal runs whether the user confirmed or declined the insert.
                HitungTotal();
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Merges dtMaster into dt while keeping NOINDEX values unique. An empty dt is replaced by
        /// a copy of dtMaster, which is why it is passed by ref. Otherwise only rows whose NOINDEX
        /// is not yet in dt are appended.
        /// </summary>
        private void addDataTableRow(DataTable dtMaster, ref DataTable dt)
        {
            try
            {
                if (dtMaster.Rows.Count > 0)
                {
                    if (dt.Rows.Count == 0)
                    {
                        dt = dtMaster.Copy();
                    }
                    else
                    {
                        foreach (DataRow x in dtMaster.Rows)
                        {
                            if (!isDTPosNoindexExist(MyConvert.ToStr(x["NOINDEX"]), dt))
                                dt.Rows.Add(x.ItemArray);
                        }
                    }
                }
            }
            catch (Exception x)
            {
                MessageBox.Show(x.Message);
            }
        }

        /// <summary>
        /// Checks whether a NOINDEX value is in the table. No match makes dr[0] throw, and the
        /// catch turns that into false. A matching row whose NOINDEX is empty also returns false.
        /// </summary>
        private bool isDTPosNoindexExist(string noindex, DataTable dtTujuan)
        {
            try
            {
                DataTable dt = dtTujuan.DefaultView.ToTable(false, "NOINDEX");
                DataRow[] dr = dt.Select("NOINDEX='" + noindex + "'");
                if (MyConvert.ToStr(dr[0]["NOINDEX"]).Equals(""))
                    return false;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Looks up a scanned barcode among the product's multi-unit rows. On a hit it fills the
        /// unit id, unit code and quantity multiplier and returns true. On no hit, dr[0] throws,
        /// the catch returns false and the ref values are left as the caller passed them.
        /// </summary>
        private bool isItemScanBarcodeMulti(string idBarang, string itemScan, ref string idSatuan, ref string kodeSatuanBarcode, ref double qtyPengali)
        {
            var ditemukan = false;
            try
            {
                DataTable dt = dtPenjualanUomMulti.DefaultView.ToTable(false, "IDBARANG", "BARCODE", "IDSATUAN", "KODE_SATUAN", "QTYSATUANPENGALI");
                DataRow[] dr = dt.Select("IDBARANG='" + idBarang + "' AND BARCODE = '" + itemScan + "'");
                if (!MyConvert.ToStr(dr[0]["IDBARANG"]).Equals(""))
                {
                    kodeSatuanBarcode = MyConvert.ToStr(dr[0]["KODE_SATUAN"]);
                    idSatuan = MyConvert.ToStr(dr[0]["IDSATUAN"]);
                    qtyPengali = MyConvert.ToDouble(dr[0]["QTYSATUANPENGALI"]);
                    ditemukan = true;
                }
                else
                    ditemukan = false;
            }
            catch
            {
                ditemukan = false;
            }
            return ditemukan;
        }
    }
}
