/*
 * Reads and writes named settings in the SETUPPROGRAM table, where each KETERANGAN key has
 * separate STRVALUE, INTVALUE, BOOLVALUE and CURRVALUE columns, and also keeps a name-to-prefix
 * map in PREFIK. Every statement is built as text, with quotes doubled by EscapeSql, and runs
 * through FirebirdAccess.GetFieldResult or RunQuery. Read errors therefore come back as empty
 * values, and the bool from RunQuery is not checked, so a failed write is not reported. Each save
 * counts matching rows first, then inserts a row or updates the existing one.
 */
using System;
using System.Linq;
using System.Globalization;

namespace Bravivia
{
    public class SetupProgram
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal; for example,
        /// it's becomes it''s. A null value is returned unchanged.
        /// </summary>
        private static string EscapeSql(string text)
        {
            return text == null ? text : text.Replace("'", "''");
        }

        /// <summary>
        /// The key is matched case-insensitively, and an unknown key or a NULL value gives an empty
        /// string.
        /// </summary>
        public static string  GetStrValueSetupProgram(string ket)
        {
            return FirebirdAccess.GetFieldResult("Select STRVALUE from SETUPPROGRAM where upper(keterangan)=Upper('" + EscapeSql(ket) + "')","STRVALUE");
        }

        /// <summary>
        /// An unknown key or a NULL INTVALUE reaches MyConvert.ToInt32 as an empty string.
        /// </summary>
        public static int GetIntValueSetupProgram(string ket)
        {
            return MyConvert.ToInt32(FirebirdAccess.GetFieldResult("Select INTVALUE from SETUPPROGRAM where upper(keterangan)=Upper('" + EscapeSql(ket) + "')", "INTVALUE"));
        }

        /// <summary>
        /// Only a stored value that converts to 1 returns true; 0 or any other number returns
        /// false.
        /// </summary>
        public static Boolean GetBoolValueSetupProgram(string ket)
        {
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("Select BOOLVALUE from SETUPPROGRAM where upper(keterangan)=upper('" + EscapeSql(ket) + "')", "BOOLVALUE")) == 1)
                return true;
            else
                return false;
        }
        public  static double GetCurrValueSetupProgram(string ket)
        {
            return MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select CURRVALUE from SETUPPROGRAM where Upper(keterangan)=Upper('" + EscapeSql(ket) + "')", "CURRVALUE"));
        }

        /// <summary>
        /// If no row has this key (matched case-insensitively), a new row is inserted with only
        /// KETERANGAN and STRVALUE set. Otherwise STRVALUE is updated in every matching row and the
        /// other value columns are left as they are.
        /// </summary>
        public static void SaveStrTableSetupProgram(string value, string ket)
        {
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from SETUPPROGRAM where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')", "jumlah")) == 0)
            {
                FirebirdAccess.RunQuery("Insert Into SETUPPROGRAM(KETERANGAN,STRVALUE) VALUES('" + EscapeSql(ket) + "', '" + EscapeSql(value) + "')");
            }
            else
               FirebirdAccess.RunQuery("Update SETUPPROGRAM Set STRVALUE = '" + EscapeSql(value) + "' where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')");
           
        }

        /// <summary>
        /// true is stored as 1 and false as 0, the value GetBoolValueSetupProgram tests for.
        /// </summary>
        public static void SaveBoolTableSetupProgram(bool value, string ket)
        {
            int v1;

            if (value)
                v1 = 1;
            else
                v1 = 0;
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from SETUPPROGRAM where KETERANGAN = '" + EscapeSql(ket) + "'", "jumlah")) == 0)
            {
                FirebirdAccess.RunQuery("Insert Into SETUPPROGRAM(KETERANGAN,BOOLVALUE) VALUES('" + EscapeSql(ket) + "', " + v1 + ")");
            }
            else
                FirebirdAccess.RunQuery("Update SETUPPROGRAM Set BOOLVALUE = " + v1 + " where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')");
        }

        public static void SaveIntTableSetupProgram(int value, string ket)
        {
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from SETUPPROGRAM where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')", "jumlah")) == 0)
            {
                FirebirdAccess.RunQuery("Insert Into SETUPPROGRAM(KETERANGAN,INTVALUE) VALUES('" + EscapeSql(ket) + "', " + value + ")");
            }
            else
              FirebirdAccess.RunQuery("Update SETUPPROGRAM Set INTVALUE = " + value + " where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')");
           
        }

        /// <summary>
        /// The number is written with the invariant culture so the decimal separator is a dot, as
        /// SQL requires; for example, 1234.5 stays 1234.5 rather than becoming 1234,5 under a
        /// culture that uses commas.
        /// </summary>
        public static void SaveCurrTableSetupProgram(double value, string ket)
        {
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from SETUPPROGRAM where KETERANGAN = '" + EscapeSql(ket) + "'", "jumlah")) == 0)
            {
                FirebirdAccess.RunQuery("Insert Into SETUPPROGRAM(KETERANGAN,CURRVALUE) VALUES('" + EscapeSql(ket) + "', " + value.ToString(CultureInfo.InvariantCulture) + ")");
            }
            else
              FirebirdAccess.RunQuery("Update SETUPPROGRAM Set CURRVALUE = " + value.ToString(CultureInfo.InvariantCulture) + " where Upper(KETERANGAN) = Upper('" + EscapeSql(ket) + "')");
           
        }

        /// <summary>
        /// Uses the same insert-or-update pattern on PREFIK, keyed by NAMA matched
        /// case-insensitively, with the prefix text quote-escaped like the key.
        /// </summary>
        public static void SaveTablePrefik(string prefik, string ket)
        {
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from PREFIK where Upper(NAMA) = Upper('" + EscapeSql(ket) + "')", "jumlah")) == 0)
            {
                FirebirdAccess.RunQuery("Insert Into PREFIK(NAMA,PREFIK) VALUES('" + EscapeSql(ket) + "', '" + EscapeSql(prefik) + "')");
            }
            else
             FirebirdAccess.RunQuery("Update PREFIK Set PREFIK = '" + EscapeSql(prefik) + "' where Upper(NAMA) = Upper('" + EscapeSql(ket) + "')");
          
        }
    }
}
