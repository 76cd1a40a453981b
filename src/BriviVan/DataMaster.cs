/*
 * Static lookups on the gudang table: a name by noindex, and the noindex or name of the first row
 * returned. Each GetFirst method gives an empty string when the table has no rows.
 */
using System.Data;

namespace BriviVan
{
    class DataMaster
    {
        public static string GetNamaGudang(string idGudang)
        {
            return FirebirdAccess.MyLookup("namagudang", "gudang", "noindex", idGudang);
        }

        public static string GetFirstIDGudang()
        {
            // With no order by, the database decides which row comes first.
            DataTable dt = FirebirdAccess.GetDataTable("select first 1 noindex, namagudang from gudang");
            return dt.Rows.Count > 0 ? dt.Rows[0]["noindex"].ToString() : "";
        }

        public static string GetFirstNamaGudang()
        {
            DataTable dt = FirebirdAccess.GetDataTable("select first 1 noindex, namagudang from gudang");
            return dt.Rows.Count > 0 ? dt.Rows[0]["namagudang"].ToString() : "";
        }
    }
}
