using System;
using System.Globalization;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// The service behind FirebirdAccess takes SQL as text only, so the statements of the master
    /// forms written with {0}, {1}, ... placeholders get their values here: each value becomes a
    /// typed literal (text quoted with its quotes doubled, numbers in invariant form, dates as
    /// 'yyyy-MM-dd HH:mm:ss', null as null), never pasted into the statement by hand.
    /// </summary>
    internal static class SqlParam
    {
        internal static string Format(string sql, params object[] values)
        {
            object[] literals = new object[values.Length];
            for (int i = 0; i < values.Length; i++)
                literals[i] = Literal(values[i]);
            return string.Format(CultureInfo.InvariantCulture, sql, literals);
        }

        private static string Literal(object value)
        {
            if (value == null || value is DBNull) return "null";
            if (value is DateTime) return "'" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (value is bool) return (bool)value ? "1" : "0";
            if (value is int || value is long || value is short || value is double || value is decimal || value is float)
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            return "'" + value.ToString().Replace("'", "''") + "'";
        }
    }
}
