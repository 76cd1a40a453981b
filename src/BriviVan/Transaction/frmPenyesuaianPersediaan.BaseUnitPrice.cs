/*
 * Converts a price entered for an item's unit into a per-base-unit price, using the multi-unit
 * conversion rows in dtPenyesuaianUomMulti when that feature is on; otherwise the price passes
 * through unchanged.
 */
using MyComponents;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPenyesuaianPersediaan : Form
    {
        #region Calculate Harga
        private double GetHargaSatuanDasar(string IDBarang, string IDSatuan, double Harga, double qtyPengali)
        {
            double HRG = 0;
            string ids = IDSatuan;
            double qty = 1;
            // A zero multiplier becomes 1, so the later division never divides by it.
            if (qtyPengali == 0) qtyPengali = 1;
            if (Fitur.UseMultiSatuan)
            {
                if (dtPenyesuaianUomMulti.Rows.Count > 0)
                {
                    DataTable dts = dtPenyesuaianUomMulti.Copy();
                    DataRow[] dr = dts.Select("IDBARANG = '" + EscapeFilterValue(IDBarang) + "' and idsatuan = '" + EscapeFilterValue(IDSatuan) + "'");
                    // If several rows match, the last one wins; with no match, ids stays equal to
                    // IDSatuan and the price is returned as is.
                    foreach (DataRow drr in dr)
                    {
                        ids = drr["IDSATUANPENGALI"].ToString();
                        qty = MyConvert.ToInt32(drr["QTYSATUANPENGALI"].ToString());
                    }
                }
            }
            else
            {
                ids = IDSatuan;
                qty = 1;
            }

            if (IDSatuan == ids)
            {
                HRG = Harga;
            }
            else
            {

                // -1 means use the table's quantity, e.g. Harga 12000 with qty 12 gives 1000.
                if (qtyPengali == -1)
                    HRG = Harga / qty;
                else
                    HRG = Harga / qtyPengali;
            }
            return HRG;
        }

        private static string EscapeFilterValue(string value)
        {
            // Doubling quotes keeps a value such as a'b a single Select literal, a''b.
            return value == null ? null : value.Replace("'", "''");
        }
    }
    #endregion Calculate Harga

}
