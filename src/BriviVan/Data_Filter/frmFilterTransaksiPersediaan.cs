using System;
using BriviVan.Data_Master.Data_Filter;

namespace BriviVan.Data_Filter
{
    /// <summary>
    /// Date filter of the inventory transaction lists of the front page (adjustments, transfers).
    /// On OK the range is kept in the static tglDari/tglHingga, as in frmFilterPenjualan.
    /// </summary>
    public class frmFilterTransaksiPersediaan : frmFilterPeriode
    {
        public static DateTime tglDari;
        public static DateTime tglHingga;

        public frmFilterTransaksiPersediaan() : base("Filter Persediaan")
        {
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
        }

        /// <summary>
        /// Titles the dialog for the kind of list: 53 transfers, anything else adjustments.
        /// </summary>
        public void RunFilterPersediaan(int persediaanType)
        {
            Text = persediaanType == 53 ? "Filter Transfer Barang" : "Filter Penyesuaian Persediaan";
            lbInfoDataMaster.Text = "Filter Transaksi " + (persediaanType == 53 ? "Transfer Barang" : "Penyesuaian Persediaan");
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            tglDari = dtDari.Value;
            tglHingga = dtHingga.Value;
        }
    }
}
