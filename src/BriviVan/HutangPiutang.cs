/*
 * Reverses a debt-payment journal. For each hutangpiutang row carrying the journal number, it
 * blanks that payment row and recomputes the remaining balance of the purchase it paid from the
 * rows still linked to it. It writes that balance onto the purchase's own row and zeroes that
 * sale's POS_JUMLAHBAYAR. Finally one script unposts the journal and deletes its cash-in and
 * cash-out records.
 */
using System.Windows.Forms;
using System.Data;

namespace BriviVan
{
    class HutangPiutang
    {
        #region Hapus
        public static void HapusPembayaranHutangUsaha(string NoJurnal)
        {
            DataTable dt = FirebirdAccess.GetDataTable("Select * from hutangpiutang where indexjurnal='" + NoJurnal + "'");
            foreach (DataRow dr in dt.Rows)
            {
                // Read before the update below, which nulls masterjurnal and would lose the
                // purchase key.
                string INDEXPEMBELIAN = dr["masterjurnal"].ToString();
                FirebirdAccess.RunQuery("update hutangpiutang set idcards = null, ishutang=null, indexjurnal=null, masterjurnal=null, total=null, cicilan = null, sisa = null where indexjurnal = '" + dr["indexjurnal"].ToString() + "'");
                // The row just blanked has a null masterjurnal, so it no longer counts in this
                // sum.
                double SISA = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select (sum(Total) - sum(cicilan)) as SISA from hutangpiutang where masterjurnal = '" + INDEXPEMBELIAN + "'", "SISA"));

                // The purchase's own row is the one whose indexjurnal equals its masterjurnal.
                FirebirdAccess.RunQuery("update hutangpiutang set sisa = " + SISA.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where indexjurnal = '" + INDEXPEMBELIAN + "' and masterjurnal = '" + INDEXPEMBELIAN + "'");

                FirebirdAccess.RunQuery("update penjualan set POS_JUMLAHBAYAR=0 where NOJURNAL='"+INDEXPEMBELIAN+"'");

            }

            // untuk merenovasi jurnal tanpa merubah tanggal jurnal penjualan

            string q = Accounting.sqlUnpostingJurnal(NoJurnal);
            // Detail rows go first because their subquery still needs the header row to find
            // noindex.
            q = q + "delete from kasmasuk_detail where indexkasmasuk = (select noindex from kasmasuk where nojurnal = '" + NoJurnal + "'); " +
            "delete from kasmasuk where nojurnal = '" + NoJurnal + "'; " +
            "delete from kaskeluar_detail where indexkaskeluar = (select noindex from kaskeluar where nojurnal = '" + NoJurnal + "'); " +
            "delete from kaskeluar where nojurnal = '" + NoJurnal + "'; ";

            FirebirdAccess.RunSQLScript(q);

        }
        #endregion
    }
}
