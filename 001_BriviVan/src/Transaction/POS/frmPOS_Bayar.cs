using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// Cash payment of a POS sale, opened by frmPOSRetail.btnSimpan_Click: takes the payment
    /// method and the amount paid, shows the change, fills POSVar and saves the sale through
    /// frm.POSRetail.SimpanTransaksi. Cancel leaves the sale on the POS screen.
    /// </summary>
    public partial class frmPOS_Bayar : frmStandar
    {
        private double _subTotal, _total, _pajak, _service;
        private DataTable dtBayarDengan = new DataTable();

        public frmPOS_Bayar()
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
            lbInfoDataMaster.Text = "Pembayaran - " + FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX", idPelanggan);
            lbTotal.Text = MyFunction.FormatCurr(_total);
            txtBayar.Text = MyFunction.FormatCurr(_total);

            dtBayarDengan = FirebirdAccess.GetDataTable("select noindex, nama, charge, iscard, akunpembayaran, akuncharge from pos_bayardengan order by noindex");
            cbBayarDengan.DataSource = dtBayarDengan;
            cbBayarDengan.DisplayMember = "NAMA";
            cbBayarDengan.ValueMember = "NOINDEX";
            HitungKembali();
        }

        private DataRow BayarDengan()
        {
            return cbBayarDengan.SelectedIndex < 0 ? null : dtBayarDengan.Rows[cbBayarDengan.SelectedIndex];
        }

        private double HitungKembali()
        {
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

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (HitungKembali() < 0)
            {
                MessageBox.Show("Jumlah Bayar Kurang Dari Total Penjualan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtBayar.Focus();
                return;
            }
            IsiPOSVar(_subTotal, _total, _pajak, _service, HargaJualIncTaxService(), MyConvert.ToDouble(txtBayar.Text), BayarDengan());
            POSVar._NomorKartu = txtNomorKartu.Text;
            POSVar._PemilikKartu = txtPemilikKartu.Text;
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
