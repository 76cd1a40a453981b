using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// Credit payment of a POS sale, opened by frmPOSRetail.btnSimpan_Click when Tunai is off:
    /// takes the down payment (uang muka), shows what stays owed, fills POSVar and saves the sale
    /// through frm.POSRetail.SimpanTransaksi.
    /// </summary>
    public partial class frmPOS_BayarKredit : frmStandar
    {
        private double _subTotal, _total, _pajak, _service;

        public frmPOS_BayarKredit()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }

        public void RunPembayaran(string idPelanggan, double subTotal, double totalPenjualan, double totalPajak, double totalService)
        {
            _subTotal = subTotal;
            _total = totalPenjualan;
            _pajak = totalPajak;
            _service = totalService;
            lbInfoDataMaster.Text = "Penjualan Kredit - " + FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX", idPelanggan);
            lbTotal.Text = MyFunction.FormatCurr(_total);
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
            frmPOS_Bayar.IsiPOSVar(_subTotal, _total, _pajak, _service, frmPOS_Bayar.HargaJualIncTaxService(), MyConvert.ToDouble(txtUangMuka.Text), null);
            POSVar._NomorKartu = "";
            POSVar._PemilikKartu = "";
            POSVar._isCetakStruk = cbCetakStruk.Checked;
            if (frm.POSRetail.SimpanTransaksi(POSVar._isCetakStruk, null))
                DialogResult = DialogResult.OK;
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
