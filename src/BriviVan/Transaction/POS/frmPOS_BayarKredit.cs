using System;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// Credit payment of a POS sale, opened by frmPOSRetail.btnSimpan_Click when Tunai is off:
    /// takes the down payment (uang muka), shows what stays owed, fills POSVar and saves the sale
    /// through frm.POSRetail.SimpanTransaksi.
    /// </summary>
    public partial class frmPOS_BayarKredit : frmPOS_BayarStandar
    {
        public frmPOS_BayarKredit()
        {
            InitializeComponent();
        }

        public void RunPembayaran(string idPelanggan, double subTotal, double totalPenjualan, double totalPajak, double totalService)
        {
            IsiTotal("Penjualan Kredit", idPelanggan, subTotal, totalPenjualan, totalPajak, totalService);
            txtUangMuka.Text = MyFunction.FormatCurr(0);
            HitungSisa();
        }

        private double HitungSisa()
        {
            double sisa = _total - MyConvert.ToDouble(txtUangMuka.Text);
            lbSisaPiutang.Text = MyFunction.FormatCurr(sisa);
            return sisa;
        }

        private void txtUangMuka_TextChanged(object sender, EventArgs e)
        {
            HitungSisa();
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (HitungSisa() < 0)
            {
                MessageBox.Show("Uang Muka Melebihi Total Penjualan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtUangMuka.Focus();
                return;
            }
            SimpanPembayaran(MyConvert.ToDouble(txtUangMuka.Text), null, "", "");
        }
    }
}
