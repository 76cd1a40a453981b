/*
 * Builds the SQL that lists every room type's noindex, kode and nama by concatenating a one-entry
 * statement list.
 */
using System.Collections.Generic;
using System.Linq;

namespace BriviVan
{
    class sqlHotel_Daftar
    {
        public static string DaftarRoomTipe()
        {
            List<string> stmt = new List<string>();
            stmt.Add("SELECT noindex, kode, nama from H_ROOMTIPE ");
            string st = "";
            foreach (string j in stmt) {
                st = st + j;
            }
            return st;
        }
    }
}
