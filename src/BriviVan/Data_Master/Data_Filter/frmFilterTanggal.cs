using System;

namespace BriviVan.Data_Master.Data_Filter
{
    /// <summary>
    /// Date range filter. It opens on the accounting period month; on OK the range is kept in the
    /// static tglDari/tglHingga (shared by every instance, as in frmFilterPenjualan), and the
    /// pickers stay readable on the instance.
    /// </summary>
    public class frmFilterTanggal : frmFilterPeriode
    {
        public static DateTime tglDari;
        public static DateTime tglHingga;

        public frmFilterTanggal() : base("Filter Tanggal")
        {
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            lbInfoDataMaster.Text = "Filter Tanggal";
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            tglDari = dtDari.Value;
            tglHingga = dtHingga.Value;
        }
    }
}
