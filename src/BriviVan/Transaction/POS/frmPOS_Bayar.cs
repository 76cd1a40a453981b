/*
 * Takes payment for a sale. RunPembayaran sets the totals through IsiTotal, fills the amount box
 * with _total, loads the payment methods into the combo box and adds one zero-amount grid row per
 * multi-payment method. Each change to the amount recomputes the change as amount minus _total. In
 * multi-payment mode the amount box becomes read-only and shows the grid's sum. Saving refuses
 * negative change, then passes the amount, the chosen method row, the card fields and the grid to
 * SimpanPembayaran.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// Cash payment of a POS sale, opened by frmPOSRetail.btnSimpan_Click: takes the payment
    /// method and the amount paid, shows the change, fills POSVar and saves the sale through
    /// frm.POSRetail.SimpanTransaksi. Cancel leaves the sale on the POS screen.
    /// </summary>
    public partial class frmPOS_Bayar : frmPOS_BayarStandar
    {
        private DataTable dtBayarDengan = new DataTable();

        public frmPOS_Bayar()
        {
            InitializeComponent();
        }

        public void RunPembayaran(string idPelanggan, double subTotal, double totalPenjualan, double totalPajak, double totalService)
        {
            IsiTotal("Pembayaran", idPelanggan, subTotal, totalPenjualan, totalPajak, totalService);
            // Starting at the exact total puts the change at zero, so the cashier only overwrites
            // the amount when cash exceeds it.
            txtBayar.Text = MyFunction.FormatCurr(_total);

            dtBayarDengan = FirebirdAccess.GetDataTable("select noindex, nama, charge, iscard, akunpembayaran, akuncharge from pos_bayardengan order by noindex");
            cbBayarDengan.DataSource = dtBayarDengan;
            cbBayarDengan.DisplayMember = "NAMA";
            // BayarDengan reads rows by SelectedIndex, so the combo box must keep the table's row
            // order.
            cbBayarDengan.ValueMember = "NOINDEX";
            // Cash and the card methods the program loads at login (PublicTableAdapter.dtMultiPayment)
            // can share one payment; SimpanTransaksi books each amount to its method's account.
            foreach (DataRow dr in PublicTableAdapter.dtMultiPayment.Rows)
                dgvMultiPayment.Rows.Add(dr["NOINDEX"], dr["NAMA"], dr["AKUNPEMBAYARAN"], 0);
            HitungKembali();
        }

        private void cbMultiPayment_CheckedChanged(object sender, EventArgs e)
        {
            dgvMultiPayment.Visible = cbMultiPayment.Checked;
            cbBayarDengan.Enabled = !cbMultiPayment.Checked;
            txtBayar.ReadOnly = cbMultiPayment.Checked;
            // The handler ignores e, so null is fine; summing right away replaces any typed amount
            // with the grid total.
            if (cbMultiPayment.Checked) dgvMultiPayment_CellEndEdit(sender, null);
        }

        private void dgvMultiPayment_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double jumlah = 0;
            foreach (DataGridViewRow row in dgvMultiPayment.Rows)
                jumlah += MyConvert.ToDouble(row.Cells["JUMLAH"].Value);
            // For example, rows of 30000 and 25000 give 55000; setting the text fires
            // txtBayar_TextChanged, which updates the change.
            txtBayar.Text = MyFunction.FormatCurr(jumlah);
        }

        private DataRow BayarDengan()
        {
            return cbBayarDengan.SelectedIndex < 0 ? null : dtBayarDengan.Rows[cbBayarDengan.SelectedIndex];
        }

        private double HitungKembali()
        {
            // Paid 60000 against a total of 55000 gives 5000; a negative result means
            // underpayment.
            double kembali = MyConvert.ToDouble(txtBayar.Text) - _total;
            lbKembali.Text = MyFunction.FormatCurr(kembali);
            return kembali;
        }

        private void txtBayar_TextChanged(object sender, EventArgs e)
        {
            HitungKembali();
        }

        private void cbBayarDengan_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRow dr = BayarDengan();
            pnlKartu.Visible = dr != null && MyConvert.ToInt32(dr["ISCARD"]) == 1;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (HitungKembali() < 0)
            {
                MessageBox.Show("Jumlah Bayar Kurang Dari Total Penjualan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBayar.Focus();
                return;
            }
            POSVar.isMultiPeyment = cbMultiPayment.Checked ? 1 : 0;
            SimpanPembayaran(MyConvert.ToDouble(txtBayar.Text), BayarDengan(), txtNomorKartu.Text, txtPemilikKartu.Text, dgvMultiPayment);
        }
    }
}
