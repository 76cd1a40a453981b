/*
 * Reads and writes program settings kept as rows keyed by a description text. Each row holds its
 * value in one of four columns: string, integer, boolean stored as 0/1, or currency. The Get
 * methods read the in-memory dtSetupProgram table and fall back to a default value on any failure.
 * The Save methods count matching rows in the SETUPPROGRAM database table, then insert or update
 * through FirebirdAccess. Nothing here refreshes dtSetupProgram after a save, so a saved value
 * reaches the getters only once that table is reloaded. SaveTablePrefik applies the same upsert to
 * PREFIK, keyed by NAMA.
 */
namespace ObsaRix
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;

    public class SetupProgram
    {
        #region " Function & Procedure"

        /// <summary>
        /// Doubles each single quote so the text stays inside one SQL string literal, so it's
        /// becomes it''s. Null stays null, and concatenating null into a query adds nothing, which
        /// leaves an empty literal.
        /// </summary>
        private static string EscapeSql(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }

        /// <summary>
        /// Projects the default view to two columns and takes the first row whose KETERANGAN equals
        /// ket. No match makes dr[0] throw, and that or any other failure returns an empty string.
        /// ToTable honours any RowFilter set on the default view, so rows filtered out there are
        /// not found.
        /// </summary>
        public static string GetStrValueSetupProgram(string ket)
        {
            string strvalue = "";
            try
            {
                DataView dv = PublicTableAdapter.dtSetupProgram.DefaultView;
                DataTable dt = dv.ToTable(false, new string[] { "STRVALUE", "KETERANGAN" });
                DataRow[] dr = dt.Select("keterangan='" + ket + "'");
                strvalue = dr[0]["STRVALUE"].ToString();
            }
            catch
            {
                strvalue = "";
            }
            return strvalue;
        }

        /// <summary>
        /// Same lookup as the string getter, reading INTVALUE. A missing row or a failed conversion
        /// gives 0, which the caller cannot tell apart from a stored 0.
        /// </summary>
        public static int GetIntValueSetupProgram(string ket)
        {
            int strvalue = 0;
            try
            {
                DataView dv = PublicTableAdapter.dtSetupProgram.DefaultView;
                DataTable dt = dv.ToTable(false, new string[] { "INTVALUE", "KETERANGAN" });
                DataRow[] dr = dt.Select("keterangan='" + ket + "'");
                strvalue = MyConvert.ToInt32(dr[0]["INTVALUE"].ToString());
            }
            catch
            {
                strvalue = 0;
            }
            return strvalue;
        }

        public static bool GetBoolValueSetupProgram(string ket)
        {
            bool strvalue = false;
            try
            {
                DataView dv = PublicTableAdapter.dtSetupProgram.DefaultView;
                DataTable dt = dv.ToTable(false, new string[] { "BOOLVALUE", "KETERANGAN" });
                DataRow[] dr = dt.Select("KETERANGAN='" + ket + "'");
                // Only a stored 1 reads as true. A 0, any other number, a missing row or a failure
                // all give false.
                if (MyConvert.ToInt32(dr[0]["BOOLVALUE"].ToString()) == 1) strvalue = true;
                else strvalue = false;
            }
            catch
            {
                strvalue = false;
            }
            return strvalue;
        }

        public static double GetCurrValueSetupProgram(string ket)
        {
            double strvalue = 0.0;
            try
            {
                DataView dv = PublicTableAdapter.dtSetupProgram.DefaultView;
                DataTable dt = dv.ToTable(false, new string[] { "CURRVALUE", "KETERANGAN" });
                DataRow[] dr = dt.Select("keterangan='" + ket + "'");
                strvalue = MyConvert.ToDouble(dr[0]["CURRVALUE"].ToString());
            }
            catch
            {
                strvalue = 0.0;
            }
            return strvalue;
        }

        public static void SaveStrTableSetupProgram(string value, string ket)
        {

            // The count applies Upper to both sides, so keys that differ only in case match the
            // same row. With no match a new row is inserted, otherwise every matching row is
            // updated.
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from SETUPPROGRAM where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')", "jumlah")) == 0)
            {
                int idx;
                string noindex;
                // The new key joins the default department with the next table id, so department
                // HO and id 17 give HO-17.
                idx = FirebirdAccess.GetTableIDProc("SETUPPROGRAM");
                noindex = Variables.DefaultDept + "-" + idx;

                // The insert fills only STRVALUE among the value columns and leaves the others
                // unset.
                FirebirdAccess.RunQuery("Insert Into SETUPPROGRAM(NOINDEX,indextable,KETERANGAN,STRVALUE) VALUES('" + noindex + "', " + idx
                                 + ", '" + EscapeSql(ket) + "', '" + EscapeSql(value) + "')");
            }
            else
            {
                FirebirdAccess.RunQuery("Update SETUPPROGRAM Set STRVALUE = '" + EscapeSql(value) + "' where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')");
            }
        }

        public static void SaveBoolTableSetupProgram(bool value, string ket)
        {
            int val;
            // Booleans are stored as 1 or 0, the same form GetBoolValueSetupProgram reads back.
            if (value)
                val = 1;
            else
                val = 0;

            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from SETUPPROGRAM where UPPER(KETERANGAN) = Upper('" + EscapeSql(ket) + "')", "jumlah")) == 0)
            {
                int idx;
                string noindex;
                idx = FirebirdAccess.GetTableIDProc("SETUPPROGRAM");
                noindex = Variables.DefaultDept + "-" + idx;

                FirebirdAccess.RunQuery("Insert Into SETUPPROGRAM(NOINDEX,indextable,KETERANGAN,BOOLVALUE) VALUES('" + noindex + "', " + idx
                                 + ", '" + EscapeSql(ket) + "', " + val + ")");
            }
            else
            {
                FirebirdAccess.RunQuery("Update SETUPPROGRAM Set BOOLVALUE = " + val + " where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')");
            }
        }

        public static void SaveIntTableSetupProgram(int value, string ket)
        {
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from SETUPPROGRAM where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')", "jumlah")) == 0)
            {
                int idx;
                string noindex;
                idx = FirebirdAccess.GetTableIDProc("SETUPPROGRAM");
                noindex = Variables.DefaultDept + "-" + idx;

                FirebirdAccess.RunQuery("Insert Into SETUPPROGRAM(NOINDEX,indextable,KETERANGAN,INTVALUE) VALUES('" + noindex + "', " + idx
                                 + ", '" + EscapeSql(ket) + "', " + value + ")");
            }
            else
            {
                FirebirdAccess.RunQuery("Update SETUPPROGRAM Set INTVALUE = " + value + " where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')");
            }
        }

        public static void SaveCurrTableSetupProgram(double value, string ket)
        {
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from SETUPPROGRAM where UPPER(KETERANGAN) = UPPER('" + EscapeSql(ket) + "')", "jumlah")) == 0)
            {
                int idx;
                string noindex;
                idx = FirebirdAccess.GetTableIDProc("SETUPPROGRAM");
                noindex = Variables.DefaultDept + "-" + idx;

                // InvariantCulture keeps a dot as the decimal separator, so 1234.5 is written as
                // 1234.5 even where the current culture would write 1234,5 and split the SQL value
                // list.
                FirebirdAccess.RunQuery("Insert Into SETUPPROGRAM(NOINDEX,indextable,KETERANGAN,CURRVALUE) VALUES('" + noindex + "', " + idx
                                 + ", '" + EscapeSql(ket) + "', " + value.ToString(CultureInfo.InvariantCulture) + ")");
            }
            else
            {
                FirebirdAccess.RunQuery("Update SETUPPROGRAM Set CURRVALUE = " + value.ToString(CultureInfo.InvariantCulture) + " where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')");
            }
        }

        /// <summary>
        /// Upserts the prefix for the entry named ket in PREFIK, matching NAMA case-insensitively,
        /// with the same count-then-insert-or-update steps as the setting saves.
        /// </summary>
        public static void SaveTablePrefik(string prefik, string ket)
        {
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from PREFIK where Upper(NAMA) = Upper('" + EscapeSql(ket) + "')", "jumlah")) == 0)
            {
                int idx;
                string noindex;
                idx = FirebirdAccess.GetTableIDProc("PREFIK");
                noindex = Variables.DefaultDept + "-" + idx;

                FirebirdAccess.RunQuery("Insert Into PREFIK(NOINDEX,indextable,NAMA,PREFIK) VALUES('" + noindex + "', " + idx
                                 + ", '" + EscapeSql(ket) + "', '" + EscapeSql(prefik) + "')");
            }
            else
            {
                FirebirdAccess.RunQuery("Update PREFIK Set PREFIK = '" + EscapeSql(prefik) + "' where Upper(NAMA) = Upper('" + EscapeSql(ket) + "')");
            }
        }

    #endregion
    }
}
