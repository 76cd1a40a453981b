using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// What the cash (frmPOS_Bayar) and credit (frmPOS_BayarKredit) payment of a POS sale share:
    /// the totals handed over by frmPOSRetail, the Total line, Cetak Struk, and saving the sale
    /// through frm.POSRetail.SimpanTransaksi once POSVar is filled. Batal leaves the sale on the POS screen.
    /// </summary>
    public partial class frmPOS_BayarStandar : frmPOS_PopUp
    {
        protected double _subTotal, _total, _pajak, _service;

        public frmPOS_BayarStandar()
        {
            InitializeComponent();
        }

        protected void IsiTotal(string judul, string idPelanggan, double subTotal, double totalPenjualan, double totalPajak, double totalService)
        {
            _subTotal = subTotal;
            _total = totalPenjualan;
            _pajak = totalPajak;
            _service = totalService;
            lbInfoDataMaster.Text = judul + " - " + FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX", idPelanggan);
            lbTotal.Text = MyFunction.FormatCurr(_total);
        }

        /// <summary>
        /// The discount or other cost typed on the POS screen is what separates its total from
        /// subtotal + tax + service (subtotal alone when prices include them), so it is taken back
        /// from the totals handed over.
        /// </summary>
        public static void IsiPOSVar(double subTotal, double total, double pajak, double service, bool isHargaJualIncTaxService, double bayar, DataRow bayarDengan)
        {
            double selisih = (isHargaJualIncTaxService ? subTotal : subTotal + pajak + service) - total;
            POSVar._TotalPenjualan = total;
            POSVar._DiskonNominal = selisih > 0 ? selisih : 0;
            POSVar._DiskonPersen = subTotal == 0 ? 0 : POSVar._DiskonNominal / subTotal * 100;
            POSVar._TotalBiayaLain = selisih < 0 ? -selisih : 0;
            POSVar._Bayar = bayar;
            POSVar._Kembalian = bayar - total;
            POSVar._BayarDengan = bayarDengan == null ? 0 : MyConvert.ToInt32(bayarDengan["NOINDEX"]);
            POSVar._AkunPembayaran = bayarDengan == null ? "" : MyConvert.ToStr(bayarDengan["AKUNPEMBAYARAN"]);
            if (POSVar._AkunPembayaran == "") POSVar._AkunPembayaran = AkunPenting.AkunPenjualanTunai;
            POSVar._ChargePersen = bayarDengan == null ? 0 : MyConvert.ToDouble(bayarDengan["CHARGE"]);
            POSVar._NominalCharge = total * POSVar._ChargePersen / 100;
            POSVar._AkunCharge = bayarDengan == null ? "" : MyConvert.ToStr(bayarDengan["AKUNCHARGE"]);
        }

        public static bool HargaJualIncTaxService()
        {
            return new IniFile(Variables.appPath + "\\SetupApp.ini").IniReadValue("PENJUALAN", "Penjualan_HargaJualIncTaxService") == "1";
        }

        protected void SimpanPembayaran(double bayar, DataRow bayarDengan, string nomorKartu, string pemilikKartu, DataGridView dgvMultiPayment = null)
        {
            IsiPOSVar(_subTotal, _total, _pajak, _service, HargaJualIncTaxService(), bayar, bayarDengan);
            POSVar._NomorKartu = nomorKartu;
            POSVar._PemilikKartu = pemilikKartu;
            POSVar._isCetakStruk = cbCetakStruk.Checked;
            if (frm.POSRetail.SimpanTransaksi(POSVar._isCetakStruk, dgvMultiPayment))
                DialogResult = DialogResult.OK;
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
