/*
 * Recalculates a sales or order line in the item grid whenever one of its price, quantity,
 * discount or surcharge cells changes, and then refreshes the grand total shown on the form. A
 * quantity edit can first re-price the row through GetHargaJual. The row TOTAL is then rebuilt
 * from quantity, price, discount, tuslah, embalase and, outside orders, markup, using the discount
 * settings read from SetupProgram. The running tuslah and embalase totals are built up in form
 * fields, and HitungTotal runs after each row update. The text-box handlers at the end redo only
 * the grand total, from the subtotal, tax and service fields as they currently stand.
 */
using FastReport;
using MyComponents;
using System;
using System.Linq;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        #region Event Handle

        /// <summary>
        /// Event Pada Item Penjualan Berubah Nilai
        /// Perubahan Data Pada Datagridview
        /// </summary>
        private void dgvItemPenjualan_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Logs the edited column's name before the try block; the END log after the catch
            // still runs even if the recalculation throws.
            Debug.DebugTime("dgvItemPenjualan_CellValueChanged '" + dgvItemPenjualan.Columns[e.ColumnIndex].Name + "' START");
            try
            {
                // While an existing transaction is being loaded into the grid, every cell write
                // raises this event, so recalculation is skipped until the flag is cleared.
                if (_isLoadDataEdit)
                    return;

                // Each column is checked for existence before its Index is read, so grids without
                // some of these columns still work; edits to any other column, TOTAL included,
                // fall through with no recalculation.
                if (dgvItemPenjualan != null && (dgvItemPenjualan.Columns["QTYORDER"] != null && e.ColumnIndex == dgvItemPenjualan.Columns["QTYORDER"].Index
                    || dgvItemPenjualan.Columns["QTY"] != null && e.ColumnIndex == dgvItemPenjualan.Columns["QTY"].Index
                    || dgvItemPenjualan.Columns["HARGA"] != null && e.ColumnIndex == dgvItemPenjualan.Columns["HARGA"].Index
                    || dgvItemPenjualan.Columns["DISKON"] != null && e.ColumnIndex == dgvItemPenjualan.Columns["DISKON"].Index
                    || dgvItemPenjualan.Columns["DISKON_CURRENCY"] != null && e.ColumnIndex == dgvItemPenjualan.Columns["DISKON_CURRENCY"].Index
                    || dgvItemPenjualan.Columns["TUSLAH"] != null && e.ColumnIndex == dgvItemPenjualan.Columns["TUSLAH"].Index
                    || dgvItemPenjualan.Columns["MARKUP"] != null && e.ColumnIndex == dgvItemPenjualan.Columns["MARKUP"].Index
                    || dgvItemPenjualan.Columns["EMBALASE"] != null && e.ColumnIndex == dgvItemPenjualan.Columns["EMBALASE"].Index))
                {
                    // Re-pricing happens only for quantity edits, because the tiered price
                    // returned by GetHargaJual depends on the quantity entered.
                    if (e.ColumnIndex == dgvItemPenjualan.Columns["QTYORDER"].Index || e.ColumnIndex == dgvItemPenjualan.Columns["QTY"].Index)
                    {
                        // Any failure while looking up a price is swallowed here, so the TOTAL
                        // recalculation below still runs with whatever HARGA the row already
                        // holds.
                        try
                        {
                            // Evaluates true for Penjualan, ReturPenjualan and OrderPenjualan. For
                            // Penjualan, the inner test (not Penjualan and not ReturPenjualan) is
                            // false, and its negation is true. Any other transaction kind keeps
                            // the price it has.
                            if (!(_KelompokTrans != KelTrans.Penjualan && _KelompokTrans != KelTrans.ReturPenjualan) || _KelompokTrans == KelTrans.OrderPenjualan)
                            {
                                // Automatic re-pricing only applies when multiple selling prices
                                // are enabled; otherwise HARGA is left exactly as entered.
                                if (Fitur.UseMultiHargaJual)
                                {
                                    double hrgjual = 0;

                                    // The price lookup depends on the edition: RETAIL and APOTEK
                                    // differ only in the prescription flag passed to GetHargaJual,
                                    // and any other edition leaves HARGA untouched.
                                    switch (MFitur._POSEdition)
                                    {
                                        case "RETAIL":
                                            // Orders price by QTYORDER and every other transaction
                                            // by QTY. The item id, the unit and both customer
                                            // groups go to GetHargaJual along with that quantity.
                                            if (_KelompokTrans != KelTrans.OrderPenjualan)
                                                hrgjual = GetHargaJual(
                                                   dgvItemPenjualan["IDBARANG", e.RowIndex].Value.ToString(),
                                                   golPelanggan, golPelanggan2,
                                                   dgvItemPenjualan["IDSATUAN", e.RowIndex].Value.ToString(),
                                                   MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value));
                                            else
                                                hrgjual = GetHargaJual(
                                                   dgvItemPenjualan["IDBARANG", e.RowIndex].Value.ToString(),
                                                   golPelanggan, golPelanggan2,
                                                   dgvItemPenjualan["IDSATUAN", e.RowIndex].Value.ToString(),
                                                   MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value));

                                            // A zero result means no matching tier price, so the
                                            // item's base HARGAJUAL is read from the inventory
                                            // table instead; single quotes in the id are doubled
                                            // to keep the SQL literal intact.
                                            if (hrgjual == 0)
                                                hrgjual = MyConvert.ToDouble(
                                                    FirebirdAccess.GetFieldResult("select HARGAJUAL from inventory " +
                                                    "where noindex = '" + dgvItemPenjualan["IDBARANG", e.RowIndex].Value.ToString().Replace("'", "''") + "'", "HARGAJUAL"));

                                            // Writing HARGA raises this event again for the HARGA
                                            // column, which recalculates the row with the new
                                            // price.
                                            dgvItemPenjualan["HARGA", e.RowIndex].Value = hrgjual;
                                            break;
                                        case "APOTEK":
                                            // In the pharmacy edition the "use prescription"
                                            // checkbox is passed to GetHargaJual, so a
                                            // prescription sale can get a different price for the
                                            // same item and quantity.
                                            bool usereseseep = cbGunakanResep.Checked;
                                            if (_KelompokTrans != KelTrans.OrderPenjualan)
                                                hrgjual = GetHargaJual(
                                                     dgvItemPenjualan["IDBARANG", e.RowIndex].Value.ToString(),
                                                     golPelanggan, golPelanggan2,
                                                     dgvItemPenjualan["IDSATUAN", e.RowIndex].Value.ToString(),
                                                     MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value), usereseseep);
                                            else
                                                hrgjual = GetHargaJual(
                                                     dgvItemPenjualan["IDBARANG", e.RowIndex].Value.ToString(),
                                                     golPelanggan, golPelanggan2,
                                                     dgvItemPenjualan["IDSATUAN", e.RowIndex].Value.ToString(),
                                                     MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value), usereseseep);
                                            // Same fallback as the retail branch: a zero tier
                                            // price is replaced by the inventory base price.
                                            if (hrgjual == 0)
                                                hrgjual = MyConvert.ToDouble(
                                                    FirebirdAccess.GetFieldResult("select HARGAJUAL from inventory " +
                                                    "where noindex = '" + dgvItemPenjualan["IDBARANG", e.RowIndex].Value.ToString().Replace("'", "''") + "'", "HARGAJUAL"));

                                            dgvItemPenjualan["HARGA", e.RowIndex].Value = hrgjual;
                                            break;
                                        // Editions other than RETAIL and APOTEK get no automatic
                                        // price, and the user's HARGA stays in place.
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        catch { }
                    }

                    // Orders compute everything from QTYORDER and ignore MARKUP; all other
                    // transactions use QTY and add quantity times MARKUP to the row total.
                    if (_KelompokTrans == KelTrans.OrderPenjualan)
                    {
                        // Only a tuslah or embalase edit changes the running surcharge totals.
                        // Other column edits skip straight to the row TOTAL.
                        if (e.ColumnIndex == dgvItemPenjualan.Columns["TUSLAH"].Index || e.ColumnIndex == dgvItemPenjualan.Columns["EMBALASE"].Index)
                        {
                            if (e.ColumnIndex == dgvItemPenjualan.Columns["TUSLAH"].Index)
                            {
                                // Adds quantity times the new tuslah to the running total, without
                                // removing the amount added by earlier edits of the same cell. For
                                // example, QTYORDER 3 and TUSLAH 500 add 1500 each time the cell
                                // changes.
                                TotalTuslah += MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value);
                                txtTotalTuslah.Text = MyFunction.FormatCurr(TotalTuslah);
                                // When selling prices already include tax and service, TotalPajak
                                // and TotalService are left out. Example: subtotal 100000, other
                                // cost 5000, doctor commission 0, discount 10000 gives 95000; with
                                // tax 10000 and service 5000 excluded from prices, it becomes
                                // 110000.
                                if (isHargaJualIncTaxService)
                                    txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                                else
                                    txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                            }

                            if (e.ColumnIndex == dgvItemPenjualan.Columns["EMBALASE"].Index)
                            {
                                // Same accumulation as tuslah: order quantity times embalase is
                                // added to TotalEmbalase, and the grand total is refreshed.
                                TotalEmbalase += MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                                txtTotalEmbalase.Text = MyFunction.FormatCurr(TotalEmbalase);
                                if (isHargaJualIncTaxService)
                                    txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                                else
                                    txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                            }
                        }

                        // When discounts are hidden, TOTAL is just quantity times price plus
                        // tuslah plus embalase. Otherwise Penjualan_DiskonDalam 0 means DISKON is
                        // a percentage, and any other value means DISKON_CURRENCY is an amount.
                        if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                            {
                                // With a percentage discount both DiskonPer branches give the same
                                // formula. Example: QTYORDER 2, HARGA 10000, DISKON 10 gives 20000
                                // − 2000 = 18000, then tuslah and embalase are added once each as
                                // flat amounts.
                                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                    dgvItemPenjualan["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value)
                                        * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value)
                                        - MyConvert.ToDouble(dgvItemPenjualan["DISKON", e.RowIndex].Value) / 100
                                        * (MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value))
                                        + MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value) + MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                                else
                                    dgvItemPenjualan["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value)
                                        * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value)
                                        - MyConvert.ToDouble(dgvItemPenjualan["DISKON", e.RowIndex].Value) / 100
                                        * (MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value))
                                        + MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value) + MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                            }
                            else
                            {
                                // For an amount discount, DiskonPer 0 applies DISKON_CURRENCY per
                                // unit, and any other value applies it once to the row. Example:
                                // QTYORDER 2, HARGA 10000, DISKON_CURRENCY 500 gives 19000 per
                                // unit or 19500 per row.
                                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                    dgvItemPenjualan["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value)
                                        * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value)
                                        - MyConvert.ToDouble(dgvItemPenjualan["DISKON_CURRENCY", e.RowIndex].Value)
                                        * MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value)
                                        + MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value) + MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                                else
                                    dgvItemPenjualan["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value)
                                        * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value)
                                        - MyConvert.ToDouble(dgvItemPenjualan["DISKON_CURRENCY", e.RowIndex].Value)
                                        + MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value) + MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                            }
                        else
                            dgvItemPenjualan["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvItemPenjualan["QTYORDER", e.RowIndex].Value)
                                * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value) + MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value) + MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                    }
                    else
                    {
                        // Non-order transactions update the running tuslah and embalase totals the
                        // same way, but multiply by QTY instead of QTYORDER.
                        if (e.ColumnIndex == dgvItemPenjualan.Columns["TUSLAH"].Index || e.ColumnIndex == dgvItemPenjualan.Columns["EMBALASE"].Index)
                        {
                            if (e.ColumnIndex == dgvItemPenjualan.Columns["TUSLAH"].Index)
                            {
                                // Again cumulative: QTY 2 with TUSLAH 300 adds 600 to TotalTuslah
                                // on every change of this cell.
                                TotalTuslah += MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value);
                                txtTotalTuslah.Text = MyFunction.FormatCurr(TotalTuslah);
                                if (isHargaJualIncTaxService)
                                    txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                                else
                                    txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                            }

                            if (e.ColumnIndex == dgvItemPenjualan.Columns["EMBALASE"].Index)
                            {
                                TotalEmbalase += MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                                txtTotalEmbalase.Text = MyFunction.FormatCurr(TotalEmbalase);
                                if (isHargaJualIncTaxService)
                                    txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                                else
                                    txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
                            }
                        }

                        // Same discount modes as for orders, but every variant here also adds QTY
                        // times MARKUP. Markup is per unit, whereas tuslah and embalase are added
                        // once per row.
                        if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                            {
                                // Percentage discount with markup: QTY 2, HARGA 10000, DISKON 10,
                                // MARKUP 200, with tuslah and embalase 0, gives 20000 − 2000 + 400
                                // = 18400. Both DiskonPer branches compute the same value.
                                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                    dgvItemPenjualan["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value)
                                        * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value)
                                        - MyConvert.ToDouble(dgvItemPenjualan["DISKON", e.RowIndex].Value) / 100
                                        * (MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value))
                                        + MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value)
                                        + (MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["MARKUP", e.RowIndex].Value)) + MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                                else
                                    dgvItemPenjualan["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value)
                                        * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value)
                                        - MyConvert.ToDouble(dgvItemPenjualan["DISKON", e.RowIndex].Value) / 100
                                        * (MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value))
                                        + MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value)
                                        + (MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["MARKUP", e.RowIndex].Value)) + MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                            }
                            else
                            {
                                // Amount discount with markup: QTY 2, HARGA 10000, DISKON_CURRENCY
                                // 500, MARKUP 200 gives 19400 when the discount is per unit, or
                                // 19900 when it is taken once from the row.
                                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                    dgvItemPenjualan["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value)
                                        * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value)
                                        - MyConvert.ToDouble(dgvItemPenjualan["DISKON_CURRENCY", e.RowIndex].Value)
                                        * MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value)
                                        + MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value)
                                        + (MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["MARKUP", e.RowIndex].Value)) + MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                                else
                                    dgvItemPenjualan["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value)
                                        * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value)
                                        - MyConvert.ToDouble(dgvItemPenjualan["DISKON_CURRENCY", e.RowIndex].Value)
                                        + MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value)
                                        + (MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["MARKUP", e.RowIndex].Value)) + MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                            }
                        else
                            dgvItemPenjualan["TOTAL", e.RowIndex].Value = MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value)
                                * MyConvert.ToDouble(dgvItemPenjualan["HARGA", e.RowIndex].Value) + MyConvert.ToDouble(dgvItemPenjualan["TUSLAH", e.RowIndex].Value)
                                + (MyConvert.ToDouble(dgvItemPenjualan["QTY", e.RowIndex].Value) * MyConvert.ToDouble(dgvItemPenjualan["MARKUP", e.RowIndex].Value)) + MyConvert.ToDouble(dgvItemPenjualan["EMBALASE", e.RowIndex].Value);
                    }

                    // Runs only after the row TOTAL has been written, so the form-level totals are
                    // aggregated from the updated grid. Any exception before this point skips it
                    // through the outer empty catch.
                    HitungTotal();
                }
            }
            catch
            {
            }
            
            // Runs even when the recalculation failed, so every START log line is paired with an
            // END line.
            Debug.DebugTime("dgvItemPenjualan_CellValueChanged '" + dgvItemPenjualan.Columns[e.ColumnIndex].Name + "' END");
        }


        /// <summary>
        /// Pemotongan Diskon dan Biaya
        /// </summary>
        private void txtBiayaLain_TextChanged(object sender, EventArgs e)
        {
            // Any change to the other-cost box rebuilds the grand total from the current
            // TotalSubPenjualan, TotalPajak and TotalService fields. The grid is not recomputed,
            // so those fields must already be current.
            if (isHargaJualIncTaxService)
                txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
            else
                txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
        }

        /// <summary>
        /// Pemotongan Diskon dan Biaya
        /// </summary>
        private void txtDiskonPersen_TextChanged(object sender, EventArgs e)
        {
            // Uses the same formula as the other-cost handler. It reads the nominal discount box,
            // not this percent box's own text, so the total changes here only through the value in
            // txtDiskonNominal.
            if (isHargaJualIncTaxService)
                txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
            else
                txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
        }
        /// <summary>
        /// Pemotongan Diskon dan Biaya
        /// </summary>
        private void txtDiskonNominal_TextChanged(object sender, EventArgs e)
        {
            // The nominal discount is subtracted straight from the grand total; in the
            // tax-exclusive case it is taken after tax and service have been added.
            if (isHargaJualIncTaxService)
                txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
            else
                txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService + MyConvert.ToDouble(txtDokterKomisiNominal.Text) - MyConvert.ToDouble(txtDiskonNominal.Text));
        }
        #endregion

    }
}
