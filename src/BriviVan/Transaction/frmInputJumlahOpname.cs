/*
 * Dialog that takes a physical stock count and works out its difference from the program stock.
 * RunMasukkanJumlahOpname fills the fields, and every edit of the count recomputes the difference.
 * After a Yes result, the caller reads the outcome from the static fields.
 */
using System;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    /// <summary>
    /// Count dialog of the stock opname (penyesuaian persediaan, group 51): shows the program
    /// stock, takes the physical count and gives the difference back through the static fields.
    /// </summary>
    public partial class frmInputJumlahOpname : Form
    {
        /// <summary>
        /// These are static, so the last dialog used overwrites them for every reader.
        /// </summary>
        public static double StockProgram;
        public static double StockFisik;
        public static double Selisih;

        public frmInputJumlahOpname()
        {
            InitializeComponent();
        }

        public void RunMasukkanJumlahOpname(double stockProgram, double jumlah)
        {
            StockProgram = stockProgram;
            txtStockProgram.Text = MyFunction.FormatCurr(stockProgram);
            txtStockFisik.Text = MyFunction.FormatCurr(jumlah);
            // Called explicitly because TextChanged does not fire when the new text equals the
            // old.
            HitungSelisih();
        }

        private void HitungSelisih()
        {
            StockFisik = MyConvert.ToDouble(txtStockFisik.Text);
            // Physical minus program: a count of 8 against 10 gives -2, a shortage.
            Selisih = StockFisik - StockProgram;
            txtSelisih.Text = MyFunction.FormatCurr(Selisih);
        }

        private void txtStockFisik_TextChanged(object sender, EventArgs e)
        {
            HitungSelisih();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Recomputed once more so the static fields match the final text.
            HitungSelisih();
            DialogResult = DialogResult.Yes;
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void frmInputJumlahOpname_Shown(object sender, EventArgs e)
        {
            txtStockFisik.SelectAll();
            txtStockFisik.Focus();
        }
    }
}
