/*
 * Recomputes purchase line totals as grid cells are edited, and posts a saved purchase to the
 * payable and stock tables. The cell handler rebuilds a row's TOTAL from its quantity, price and
 * discount cells. It picks the formula by transaction group, setup flags, the discount checkbox
 * and the multi-discount feature, then may refresh the running sum through HitungTotal.
 * PostingPembelian works on the journal already identified by _idGenjur: for credit purchases it
 * writes or adjusts a HUTANGPIUTANG row, then for each item row it writes MUTASIPERSEDIAAN and,
 * where used, EXPIREDATE entries before refreshing per-warehouse stock and inventory figures. The
 * handler drops its exceptions silently, while posting shows the error and returns false.
 */
#region 

using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

#endregion

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {
        #region Function
        /// <summary>
        /// Fires for every committed cell change, including the values this method writes into
        /// TOTAL. TOTAL matches none of the watched columns, so those writes stop at the column
        /// test below without a second recalculation. The quantity branch reads the current row,
        /// while the price and discount branch reads the row given by the event.
        /// </summary>
        private void dgvItemPembelian_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // When either flag is set nothing is recalculated, so values placed in the grid at
            // that time keep the TOTAL they came with.
            if (RunOrder) return;
            if (_isLoadDataEdit) return;
            
            // Any exception inside is dropped silently and leaves TOTAL as it was. One example is
            // a missing QTY or HARGA column, whose Columns lookup returns null.
            try
            {
                // A grid with exactly two columns is left alone, since the formulas below need at
                // least QTY, HARGA and TOTAL.
                if (dgvItemPembelian.ColumnCount == 2) return;

                // QTYORDER, DISKON and DISKON_CURRENCY may be absent. Their index then stays -1,
                // which never equals a real column index, so no edit is mistaken for them. QTY and
                // HARGA are looked up directly and must exist.
                int indexQtyOrder = -1;
                if (dgvItemPembelian.Columns["QTYORDER"] != null)
                {
                    indexQtyOrder = dgvItemPembelian.Columns["QTYORDER"].Index;
                }

                int indexDiskon = -1;
                if (dgvItemPembelian.Columns["DISKON"] != null)
                {
                    indexDiskon = dgvItemPembelian.Columns["DISKON"].Index;
                }

                int indexDiskonNominal = -1;
                if (dgvItemPembelian.Columns["DISKON_CURRENCY"] != null)
                {
                    indexDiskonNominal = dgvItemPembelian.Columns["DISKON_CURRENCY"].Index;
                }

                // Only these five columns start a recount; an edit to any other column leaves the
                // row untouched.
                if (e.ColumnIndex == indexQtyOrder ||
                    e.ColumnIndex == dgvItemPembelian.Columns["QTY"].Index ||
                    e.ColumnIndex == dgvItemPembelian.Columns["HARGA"].Index ||
                    e.ColumnIndex == indexDiskon ||
                    e.ColumnIndex == indexDiskonNominal)
                {
                    // Quantity edits reach the row through CurrentRow rather than e.RowIndex. The
                    // inner try/catch drops any failure, such as having no current row, and leaves
                    // TOTAL unchanged.
                    if (e.ColumnIndex == indexQtyOrder || e.ColumnIndex == dgvItemPembelian.Columns["QTY"].Index)
                    {
                        try
                        {
                            // Groups 3 and 31 total on QTY. Groups 32 and 34 total on QTYORDER.
                            if (_KelompokTrans == KelTrans.Pembelian || _KelompokTrans == KelTrans.ReturPembelian)
                            {
                                // The else at the end of this block pairs with the TampilkanDiskon
                                // test, not the DiskonDalam test. With discounts hidden, TOTAL is
                                // plain QTY times HARGA and the discount cells are ignored. A
                                // DiskonDalam value of 0 makes DISKON a percent of the gross
                                // amount.
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                    {
                                        // Percent case: the gross amount minus DISKON percent of
                                        // it, computed the same way whatever DiskonPer holds.
                                        // Example: QTY 4, HARGA 2500 and DISKON 10 give 10000
                                        // minus 1000, so TOTAL is 9000.
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian["TOTAL", dgvItemPembelian.CurrentRow.Index].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", dgvItemPembelian.CurrentRow.Index].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)
                                                - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", dgvItemPembelian.CurrentRow.Index].Value) / 100) *
                                                    (MyConvert.ToDouble(dgvItemPembelian["QTY", dgvItemPembelian.CurrentRow.Index].Value) *
                                                    MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)));
                                        else
                                            dgvItemPembelian["TOTAL", dgvItemPembelian.CurrentRow.Index].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", dgvItemPembelian.CurrentRow.Index].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)
                                                - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", dgvItemPembelian.CurrentRow.Index].Value) / 100) *
                                                    (MyConvert.ToDouble(dgvItemPembelian["QTY", dgvItemPembelian.CurrentRow.Index].Value) *
                                                    MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)));
                                    }
                                    else
                                    {
                                        // Nominal case: with DiskonPer 0 the DISKON_CURRENCY
                                        // amount is per unit and is multiplied by QTY; otherwise
                                        // it is taken once for the whole line. Example: QTY 4,
                                        // HARGA 2500 and DISKON_CURRENCY 100 give 9600 per unit,
                                        // or 9900 as one lump.
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian["TOTAL", dgvItemPembelian.CurrentRow.Index].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", dgvItemPembelian.CurrentRow.Index].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)
                                                - MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", dgvItemPembelian.CurrentRow.Index].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", dgvItemPembelian.CurrentRow.Index].Value);
                                        else
                                            dgvItemPembelian["TOTAL", dgvItemPembelian.CurrentRow.Index].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", dgvItemPembelian.CurrentRow.Index].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)
                                                - MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", dgvItemPembelian.CurrentRow.Index].Value);
                                    }
                                else
                                    dgvItemPembelian["TOTAL", dgvItemPembelian.CurrentRow.Index].Value =
                                        MyConvert.ToDouble(dgvItemPembelian["QTY", dgvItemPembelian.CurrentRow.Index].Value) *
                                        MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value);
                            }
                            // Order groups make the same three-way choice, but on QTYORDER. A
                            // group that matches neither test gets no TOTAL written.
                            if (_KelompokTrans == KelTrans.OrderPembelian || _KelompokTrans == KelTrans.OrderSupplier)
                            {
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian["TOTAL", dgvItemPembelian.CurrentRow.Index].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTYORDER", dgvItemPembelian.CurrentRow.Index].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)
                                                - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", dgvItemPembelian.CurrentRow.Index].Value) / 100) *
                                                    (MyConvert.ToDouble(dgvItemPembelian["QTYORDER", dgvItemPembelian.CurrentRow.Index].Value) *
                                                    MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)));
                                        else
                                            dgvItemPembelian["TOTAL", dgvItemPembelian.CurrentRow.Index].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTYORDER", dgvItemPembelian.CurrentRow.Index].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)
                                                - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", dgvItemPembelian.CurrentRow.Index].Value) / 100) *
                                                    (MyConvert.ToDouble(dgvItemPembelian["QTYORDER", dgvItemPembelian.CurrentRow.Index].Value) *
                                                    MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)));
                                    }
                                    else
                                    {
                                        // The per-unit amount is multiplied by QTYORDER when
                                        // DiskonPer is 0, and taken once otherwise. Example:
                                        // QTYORDER 3, HARGA 1000 and DISKON_CURRENCY 50 give 2850
                                        // or 2950.
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian["TOTAL", dgvItemPembelian.CurrentRow.Index].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTYORDER", dgvItemPembelian.CurrentRow.Index].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)
                                                - MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", dgvItemPembelian.CurrentRow.Index].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["QTYORDER", dgvItemPembelian.CurrentRow.Index].Value);
                                        else
                                            dgvItemPembelian["TOTAL", dgvItemPembelian.CurrentRow.Index].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTYORDER", dgvItemPembelian.CurrentRow.Index].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value)
                                                - MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", dgvItemPembelian.CurrentRow.Index].Value);
                                    }
                                else
                                    dgvItemPembelian["TOTAL", dgvItemPembelian.CurrentRow.Index].Value =
                                        MyConvert.ToDouble(dgvItemPembelian["QTYORDER", dgvItemPembelian.CurrentRow.Index].Value) *
                                        MyConvert.ToDouble(dgvItemPembelian["HARGA", dgvItemPembelian.CurrentRow.Index].Value);
                            }
                        }
                        catch
                        {
                        }
                    }
                    // This is a separate test, not an else, though no column can satisfy both.
                    // Price and discount edits write the row named by e.RowIndex.
                    if (e.ColumnIndex == dgvItemPembelian.Columns["HARGA"].Index ||
                        e.ColumnIndex == indexDiskon ||
                        e.ColumnIndex == indexDiskonNominal)
                    {
                        // With the multi-discount feature on, the formulas below use QTY whatever
                        // the transaction group, and add up to three discounts.
                        if (MFitur._UseMultiDiskon)
                        {
                            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                {
                                    // Each of the three percentages applies to the same gross
                                    // amount, and the results are summed, not compounded. Example:
                                    // QTY 2, HARGA 100, DISKON 10, DISKON2 5 and DISKON3 0 give
                                    // 200 minus 20 minus 10, so TOTAL is 170. Both DiskonPer arms
                                    // compute this the same way.
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                            MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                            MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                            - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", e.RowIndex].Value) / 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)) +
                                             (MyConvert.ToDouble(dgvItemPembelian["DISKON2", e.RowIndex].Value) / 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)) +
                                            (MyConvert.ToDouble(dgvItemPembelian["DISKON3", e.RowIndex].Value) / 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)));
                                    else
                                        dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                            MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                            MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                            - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", e.RowIndex].Value) / 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)) +
                                             (MyConvert.ToDouble(dgvItemPembelian["DISKON2", e.RowIndex].Value) / 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)) +
                                            (MyConvert.ToDouble(dgvItemPembelian["DISKON3", e.RowIndex].Value) / 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)));
                                }
                                else
                                {
                                    // With DiskonPer 0, each of the three nominal amounts is per
                                    // unit and is multiplied by QTY before subtracting; otherwise
                                    // only DISKON_CURRENCY is subtracted, once. Example: QTY 2,
                                    // HARGA 100 and amounts 5, 3 and 0 give 200 minus 16, so TOTAL
                                    // is 184.
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                        dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                            MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                            MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                            - (MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) +
                                             MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY2", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) +
                                             MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY3", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value));
                                    else
                                        dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                            MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                            MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                            - MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", e.RowIndex].Value);
                                }
                            else
                                dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                    MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                    MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value);
                        }
                        else
                        {
                            // Without multi-discount, the percent-or-nominal choice comes from the
                            // cbDiskonDalam checkbox here, not from the Pembelian_DiskonDalam
                            // setting used for quantity edits. Checked makes DISKON a percent;
                            // unchecked makes DISKON_CURRENCY an amount.
                            if (_KelompokTrans == KelTrans.Pembelian || _KelompokTrans == KelTrans.ReturPembelian)
                            {
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                    if (cbDiskonDalam.Checked)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                                - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", e.RowIndex].Value) / 100) *
                                                    (MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                    MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)));
                                        else
                                            dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                                - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", e.RowIndex].Value) / 100) *
                                                    (MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                    MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)));
                                    }
                                    else
                                    {
                                        // The per-unit amount is multiplied by QTY when DiskonPer
                                        // is 0 and taken once otherwise, as in the quantity
                                        // branch.
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                                - MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value);
                                        else
                                            dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                                - MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", e.RowIndex].Value);
                                    }
                                else
                                    dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                        MyConvert.ToDouble(dgvItemPembelian["QTY", e.RowIndex].Value) *
                                        MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value);
                            }
                            // Order groups make the same choice on QTYORDER; any other group
                            // leaves TOTAL unwritten.
                            if (_KelompokTrans == KelTrans.OrderPembelian || _KelompokTrans == KelTrans.OrderSupplier)
                            {
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                    if (cbDiskonDalam.Checked)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTYORDER", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                                - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", e.RowIndex].Value) / 100) *
                                                    (MyConvert.ToDouble(dgvItemPembelian["QTYORDER", e.RowIndex].Value) *
                                                    MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)));
                                        else
                                            dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTYORDER", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                                - ((MyConvert.ToDouble(dgvItemPembelian["DISKON", e.RowIndex].Value) / 100) *
                                                    (MyConvert.ToDouble(dgvItemPembelian["QTYORDER", e.RowIndex].Value) *
                                                    MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)));
                                    }
                                    else
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTYORDER", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                                - MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["QTYORDER", e.RowIndex].Value);
                                        else
                                            dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                                MyConvert.ToDouble(dgvItemPembelian["QTYORDER", e.RowIndex].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value)
                                                - MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", e.RowIndex].Value);
                                    }
                                else
                                    dgvItemPembelian["TOTAL", e.RowIndex].Value =
                                        MyConvert.ToDouble(dgvItemPembelian["QTYORDER", e.RowIndex].Value) *
                                        MyConvert.ToDouble(dgvItemPembelian["HARGA", e.RowIndex].Value);
                            }
                        }
                    }
                    // Running totals are refreshed after a watched edit only when this setup flag
                    // is on; otherwise only the row's TOTAL changes here.
                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_HitungTotalBuatBarisBaru")) HitungTotal();
                }
            }
            catch 
            {
            
            }
        }
        /// <summary>
        /// Posts the journal already stored under _idGenjur. The integer KelTrans is 3 for a direct
        /// purchase and 31 for a purchase against a purchase order; any other value skips both the
        /// payable step and the per-row switch. Returns true once every row is processed, and false
        /// after showing an error.
        /// </summary>
        private bool PostingPembelian(int KelTrans)
        {
            try
            {
                /* ---mendapatkan cut of---- */
                int Bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex=" + MyFunction.QuoteString(_idGenjur), "bulan"));
                // The month, read just above, and this year come from the GENJUR record of
                // _idGenjur, so that journal must already be saved.
                int Tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex=" + MyFunction.QuoteString(_idGenjur), "tahun"));
                int TahunBulan = Accounting.GetTahunBulan(Tahun, Bulan);
                // The date text for the cost lookup comes from the date picker as year-month-day
                // with no zero padding, so month 3 and day 5 appear as single digits.
                string sTanggal = dtTanggalTrans.Value.Year.ToString() + "-" + dtTanggalTrans.Value.Month.ToString() + "-" + dtTanggalTrans.Value.Day.ToString();
                
                // Only group 3 keeps one payable row per journal; group 31 below links its row to
                // the purchase order instead.
                if (KelTrans == 3) //JIKA PEMBELIAN LANGSUNG
                {
                    if (cbTunai.SelectedIndex == 1) //non tunai
                    {
                        // The amount owed is the line subtotal plus other costs plus tax, minus
                        // the form-level nominal discount. Example: 1000 + 50 + 100 - 20 = 1130.
                        double TotalTransaksi = TotalSubPembelian + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text);
                        // A direct purchase owns one payable row whose indexjurnal and
                        // masterjurnal both equal this journal. Counting it first lets a repost
                        // overwrite that row instead of adding a second one.
                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from HUTANGPIUTANG where INDEXJURNAL = " + MyFunction.QuoteString(_idGenjur) + " AND MASTERJURNAL = " + MyFunction.QuoteString(_idGenjur), "jumlah")) == 0)
                        {
                            // A new payable has isHutang 1 and nothing paid, so cicilan is 0 and
                            // sisa starts equal to total.
                            FirebirdAccess.RunQuery("Insert Into HUTANGPIUTANG(idcards,isHutang,indexjurnal,masterjurnal,total,cicilan,sisa) VALUES(" + MyFunction.QuoteString(MyConvert.ToStr(txtSupplier.Tag)) + ", " + 1.ToString() + ", " + MyFunction.QuoteString(_idGenjur) + ", " + MyFunction.QuoteString(_idGenjur) + ", " + TotalTransaksi.ToString() + ", " + 0.ToString() + ", " + TotalTransaksi.ToString() + ")");
                        }
                        else
                            FirebirdAccess.RunQuery("Update HUTANGPIUTANG Set idcards =" + MyFunction.QuoteString(MyConvert.ToStr(txtSupplier.Tag)) + ", total = " + TotalTransaksi.ToString() + ", cicilan = 0, sisa = " + TotalTransaksi.ToString() + " where indexjurnal=" + MyFunction.QuoteString(_idGenjur) + " and masterjurnal=" + MyFunction.QuoteString(_idGenjur) + " ");
                    }
                }
                else if (KelTrans == 31) //JIKA PEMBELIAN DARI PO
                {
                    if (cbTunai.SelectedIndex == 1) //non tunai
                    {
                        double TotalTransaksi = TotalSubPembelian + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(txtDiskonNominal.Text);
                        // The order's journal index comes from txtNomorPO.Tag. The order's own
                        // payable row is the one keyed by that index.
                        string _NoPO = MyConvert.ToStr(txtNomorPO.Tag); //indexjurnal pembelianorder

                        //CICILAN PERTAMA <-- Sesuai Transaksi Pembelian
                        string sQuery = "Insert into hutangpiutang(idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa) " + 
                            "values (" + MyFunction.QuoteString(MyConvert.ToStr(txtSupplier.Tag)) + ", 1, " + MyFunction.QuoteString(_idGenjur) + ", " + MyFunction.QuoteString(_NoPO) + ",0," + TotalTransaksi.ToString() + ",0)";
                        // The purchase is recorded as an instalment against the order: indexjurnal
                        // is this journal, masterjurnal is the order, total and sisa are 0, and
                        // cicilan carries the amount.
                        FirebirdAccess.RunQuery(sQuery);
                        //CICILAN PERTAMA <-- Sesuai Transaksi Pembelian

                        //UPDATE berdasarkan CICILAN PO-nya
                        double SisaPO = MyConvert.ToDouble(FirebirdAccess.MyLookup("SISA", "HUTANGPIUTANG", "INDEXJURNAL", _NoPO));
                        // The order row's remainder is read and reduced by this purchase. Example:
                        // a remainder of 5000 and a purchase of 1130 leave 3870.
                        string sUpdateCicilan = "Update HutangPiutang Set Sisa = " + (SisaPO - TotalTransaksi).ToString() + " WHERE INDEXJURNAL = " + MyFunction.QuoteString(_NoPO) + " and MASTERJURNAL=" + MyFunction.QuoteString(_NoPO);
                        FirebirdAccess.RunQuery(sUpdateCicilan);
                        //UPDATE berdasarkan CICILAN PO-nya
                    }               
                }

                // The last grid row is left out; with the grid's add-row line on, that is the
                // blank entry row. A null IDBARANG or IDGUDANG on any other row throws, jumps to
                // the catch and leaves the later rows unposted.
                for (int i = 0; i < dgvItemPembelian.Rows.Count - 1; i++)
                {
                    string IdBarang = dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value.ToString();
                    string IdGudang = dgvItemPembelian.Rows[i].Cells["IDGUDANG"].Value.ToString();
                    // Quantity in base units is the entered QTY times the unit multiplier, so 3
                    // with QTYSATUANPENGALI 12 gives 36.
                    double QtyDasarPokok = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) * MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYSATUANPENGALI"].Value);
                    // The price is converted through Persediaan.GetHargaSatuanDasar from the item,
                    // unit, entered price and multiplier. Case 3 adjusts this value for tax and
                    // discount before storing it.
                    double HargaDasarPokok = Persediaan.GetHargaSatuanDasar(dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value.ToString(), dgvItemPembelian.Rows[i].Cells["IDSATUAN"].Value.ToString(), MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value), MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYSATUANPENGALI"].Value));
                    
                    // Cost of goods for the base quantity at the transaction date is read before
                    // this row's own mutation is inserted.
                    double HPP = Persediaan.GetHargaPokok(IdBarang, IdGudang, QtyDasarPokok, sTanggal);
                    // Tax rate as a percentage, taken from the PAJAK table for the row's IDPAJAK.
                    double Pajak = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "NOINDEX", dgvItemPembelian.Rows[i].Cells["IDPAJAK"].Value.ToString()));

                    // Each group posts its rows differently; any other KelTrans value matches no
                    // case and writes nothing for the row.
                    switch (KelTrans)
                    {
                        case 3: //PEMBELIAN LANGSUNG
                            // With this setting on, tax is folded into HargaDasarPokok. Example:
                            // 10000 at 10 percent becomes 11000.
                            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_MasukkanPajakKeHargaPokok"))
                                HargaDasarPokok += (HargaDasarPokok * Pajak / 100);

                            double diskon = 0;

                            if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                            {
                                       // The discount applies to HargaDasarPokok after any tax.
                                       // DiskonDalam 0 takes DISKON as a percent of it; otherwise
                                       // DISKON_CURRENCY is subtracted as an amount. Example:
                                       // 11000 with DISKON 5 loses 550 and becomes 10450. This
                                       // reads the setting, not the checkbox the grid handler
                                       // consults.
                                       if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                       {
                                           diskon = (MyConvert.ToDouble(dgvItemPembelian["DISKON", i].Value) / 100) * HargaDasarPokok;
                                       }
                                       else
                                       {
                                           diskon = MyConvert.ToDouble(dgvItemPembelian["DISKON_CURRENCY", i].Value);
                                       }
                            }
                            else
                                diskon = 0;

                            HargaDasarPokok -= diskon;
                        
                            string InsertOrUpdateMutasi = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                            // Incoming stock entry under this journal: masuk is the base quantity,
                            // keluar, terjual and HargaJual are 0, and hargapokok is the adjusted
                            // price. The key comes from GetTableNoindex for MUTASIPERSEDIAAN.
                            FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES(" + MyFunction.QuoteString(InsertOrUpdateMutasi) + ", " + MyFunction.QuoteString(IdBarang) + ", " + MyFunction.QuoteString(IdGudang) + ", " + MyFunction.QuoteString(_idGenjur) + ", " + QtyDasarPokok.ToString() + ", 0 , " + HargaDasarPokok.ToString() + ", 0, 0)");
                            

                            // Expiry rows are written only when the feature is on and the grid row
                            // has ISEXDATE set to 1.
                            if (MFitur._UseExDate)
                            {
                                if (MyConvert.ToInt32(dgvItemPembelian.Rows[i].Cells["ISEXDATE"].Value) == 1)
                                {
                                    // INDEXMUTASI and INDEXDETAIL both take the grid row's
                                    // NOINDEX. Masuk takes QTY as entered, not the base quantity.
                                    // BATCHNO is quoted here, so it is appended bare below.
                                    string ldIndexMutasi = dgvItemPembelian.Rows[i].Cells["NOINDEX"].Value.ToString();
                                    double ldMasuk = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value);
                                    string ldBatchno = MyFunction.QuoteString(dgvItemPembelian.Rows[i].Cells["BATCHNO"].Value);
                                    DateTime ldEXDATE = MyConvert.ToDate(dgvItemPembelian.Rows[i].Cells["EXDATE"].Value);
                                    
                                    string InsertOrUpdateExpiredate = FirebirdAccess.GetTableNoindex("EXPIREDATE");
                                    
                                    // EXDATE is written as unpadded year-month-day text inside
                                    // quotes, in the same way as the transaction date.
                                    FirebirdAccess.RunQuery("insert into EXPIREDATE (noindex, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI, BATCHNO, INDEXDETAIL) values(" + MyFunction.QuoteString(InsertOrUpdateExpiredate) + ", " + MyFunction.QuoteString(IdBarang) + ", " + MyFunction.QuoteString(IdGudang) + ", " + MyFunction.QuoteString(_idGenjur) + "," + ldMasuk.ToString() + ", 0 , 0, '" + ldEXDATE.Year.ToString() + "-" + ldEXDATE.Month.ToString() + "-" + ldEXDATE.Day.ToString() + "', " + MyFunction.QuoteString(ldIndexMutasi) + ", " + ldBatchno + ", " + MyFunction.QuoteString(ldIndexMutasi) + ")");
                                }
                            }

                            //update stock 
                            string sQueryStok = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock " +
                                                "from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = " + MyFunction.QuoteString(IdBarang) + " and mut.gudang = " + MyFunction.QuoteString(IdGudang);

                            // Stock is recounted in full as total masuk minus total keluar, over
                            // every mutation of this item in this warehouse whose journal has a
                            // keltrans. That count already includes the row just inserted.
                            double CountStok = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sQueryStok, "stock"));
                            // The count is stored per warehouse. The inventory record then gets
                            // the stock from GetStockPersediaan with "-1", plus the adjusted
                            // purchase price and HPP.
                            Persediaan.UpdateStokPerGudang(IdBarang, IdGudang, CountStok);
                            //update stock

                            //update inventory
                            Persediaan.UpdateInventory(IdBarang,Persediaan.GetStockPersediaan(IdBarang,"-1"),HargaDasarPokok,HPP);
                            //update inventory

                            break;
                        // Rows posted from a purchase order record an outgoing quantity, and their
                        // expiry entries use up open earlier batches.
                        case 31: //PEMBELIAN DARI PO
                            
                            string InsPenjDetail = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                            
                            // The mutation carries the base quantity as keluar with masuk 0, and
                            // hargapokok is the converted price without the tax or discount
                            // adjustments of case 3.
                            FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES(" + MyFunction.QuoteString(InsPenjDetail) + ", " + MyFunction.QuoteString(IdBarang) + ", " + MyFunction.QuoteString(IdGudang) + ", " + MyFunction.QuoteString(_idGenjur) + ", 0, " + QtyDasarPokok.ToString() + ", " + HargaDasarPokok.ToString() + ", 0, 0)");
                            
                            // NOINDEX and QTY are read for every row, but only the expiry branch
                            // uses them.
                            string myIndexDetail = dgvItemPembelian.Rows[i].Cells["NOINDEX"].Value.ToString(); 
                            double myQty = MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value); 
                            // This branch checks ISEXDATE alone, without the MFitur._UseExDate
                            // test used in case 3.
                            if (MyConvert.ToInt32(dgvItemPembelian.Rows[i].Cells["ISEXDATE"].Value) == 1) 
                            { 
                                string myBatchno = dgvItemPembelian.Rows[i].Cells["BATCHNO"].Value.ToString(); 
                                DateTime myEXDATE = MyConvert.toDate(dgvItemPembelian.Rows[i].Cells["EXDATE"].Value); 
                                string mmEXDATE = myEXDATE.Year.ToString() + "-" + myEXDATE.Month.ToString() + "-" + myEXDATE.Day.ToString(); 

                                // The new EXPIREDATE key comes from the penjualan_detail counter.
                                // It is also written as this entry's indexmutasi until the loop
                                // below points it elsewhere.
                                string InsertOrUpdateExpiredate =FirebirdAccess.GetTableNoindex("penjualan_detail"); 
                                
                                // Outgoing expiry entry: masuk 0, keluar the entered QTY, and
                                // indexdetail the grid row's NOINDEX.
                                string mySQL = "insert into expiredate(noindex, kodebarang, gudang, nojurnal, masuk, keluar, terjual, exdate, indexmutasi, batchno, indexdetail) " +
                                               "values (" + MyFunction.QuoteString(InsertOrUpdateExpiredate) + ", " + MyFunction.QuoteString(IdBarang) + ", " + MyFunction.QuoteString(IdGudang) + ", " + MyFunction.QuoteString(_idGenjur) + ", 0, " + myQty.ToString() + ", 0, '" + mmEXDATE + "', " + MyFunction.QuoteString(InsertOrUpdateExpiredate) + ", " + MyFunction.QuoteString(myBatchno) + ", " + MyFunction.QuoteString(myIndexDetail) + "); ";

                                FirebirdAccess.RunSQLScript(mySQL); 

                                //jika ada sisa di pembelian sebelumnya, maka update terjual sisa tersebut sehingga SisaQty = 0

                                double ldqtySisaPembelian = 0; 
                                double ldqtyTerjual = 0; 

                                // restQty is the quantity still to be matched against open
                                // batches.
                                double restQty = myQty; 

                                // Candidate batches are incoming rows (masuk not 0) for the same
                                // item, warehouse and expiry date that are not fully used (masuk
                                // differs from terjual). The entry just inserted has masuk 0, so
                                // it is excluded. There is no ORDER BY, so batches are taken in
                                // the order the database returns them.
                                string ldSQL = "select * from ExpireDate where masuk <> terjual and masuk <> 0 and kodebarang = " + MyFunction.QuoteString(IdBarang) + " and gudang = " + MyFunction.QuoteString(IdGudang) + " and exdate='" + mmEXDATE + "'";

                                DataTable ldtSisa = FirebirdAccess.GetDataTable(ldSQL); 
                                foreach (DataRow tR in ldtSisa.Rows) 
                                { 
                                    string lsSisaNosasi = tR["noindex"].ToString(); 
                                    ldqtySisaPembelian = MyConvert.ToDouble(tR["masuk"]); 
                                    ldqtyTerjual = MyConvert.ToDouble(tR["terjual"]); 

                                    // restQty drops by each batch's open amount, masuk minus
                                    // terjual. Example: QTY 10 against a batch with masuk 6 and
                                    // terjual 0 leaves 4, and that batch is marked fully used. A
                                    // next batch with masuk 8 and terjual 2 then brings restQty to
                                    // -2.
                                    restQty -= ldqtySisaPembelian - ldqtyTerjual; 
                                    string mySQL2 = ""; 
                                    if (restQty >= 0) 
                                    { 
                                        // The batch is fully consumed, so terjual becomes masuk
                                        // and the new entry's indexmutasi points at this batch.
                                        // After several batches it names the last one touched.
                                        mySQL2 = "update ExpireDate set terjual = " + ldqtySisaPembelian.ToString() + " where noindex = " + MyFunction.QuoteString(lsSisaNosasi) + "; update ExpireDate set indexmutasi=" + MyFunction.QuoteString(lsSisaNosasi) + " where noindex=" + MyFunction.QuoteString(InsertOrUpdateExpiredate); 
                                        FirebirdAccess.RunSQLScript(mySQL2); 
                                    } 
                                    else //restQty < 0
                                    { 
                                        // Partial consumption: masuk plus the negative remainder
                                        // becomes terjual. In the example, 8 + (-2) = 6, the
                                        // earlier 2 plus the 4 still needed, and the loop ends. If
                                        // restQty reached exactly 0 on the previous batch, this
                                        // gives back the batch's existing terjual, so that batch
                                        // stays unchanged.
                                        double ldQtyNetto = ldqtySisaPembelian + restQty; 
                                        mySQL2 = "update ExpireDate set terjual = " + ldQtyNetto.ToString() + " where noindex = " + MyFunction.QuoteString(lsSisaNosasi) + "; update ExpireDate set indexmutasi=" + MyFunction.QuoteString(lsSisaNosasi) + " where noindex=" + MyFunction.QuoteString(InsertOrUpdateExpiredate); 
                                        FirebirdAccess.RunSQLScript(mySQL2); 
                                        break; 
                                    }                                 
                                }
                            }
                            
                            // The base quantity is passed to UpdateTerjualMutasiPersediaan
                            // together with the item's metodehpp value read from INVENTORY.
                            Persediaan.UpdateTerjualMutasiPersediaan(_idGenjur, IdBarang, IdGudang, QtyDasarPokok, MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select metodehpp from inventory where noindex = " + MyFunction.QuoteString(IdBarang), "metodehpp")));

                            //update stock 
                            string sQueryStok2 = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock " +
                                                "from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = " + MyFunction.QuoteString(IdBarang) + " and mut.gudang = " + MyFunction.QuoteString(IdGudang);

                            // The stock recount is the same as in case 3, made after this
                            // journal's entries are in place.
                            double CountStok2 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sQueryStok2, "stock"));
                            // Unlike case 3, the UpdateInventory call that follows passes HPP for
                            // both price arguments.
                            Persediaan.UpdateStokPerGudang(IdBarang, IdGudang, CountStok2);
                            //update stock

                            //update inventory
                            Persediaan.UpdateInventory(IdBarang, Persediaan.GetStockPersediaan(IdBarang,"-1"), HPP,HPP);
                            //update inventory
                            break;
                    }

                }

                // Reached after every row; true tells the caller that posting finished.
                return true;
            }
            catch (Exception ex)
            {
                // The error is shown with the current method's name, found by reflection, as its
                // caption, and false is returned. Writes made before the failure are not undone
                // here.
                MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }
        #endregion
    }
}
