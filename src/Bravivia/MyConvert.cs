/*
 * Converts loosely typed text and database values to numbers. Null, empty input and anything that
 * fails to parse become 0 instead of throwing.
 */
using System;

namespace Bravivia
{
    class MyConvert
    {
        public static double ToDouble(string x)
        {
            try
            {
                if (x == "" || x == null) return 0;
                // Parsing uses the current culture's separators. Text such as "abc" throws, is
                // caught, and gives 0.
                return Convert.ToDouble(x);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static double ToDouble(object x)
        {
            try
            {
                if (x == null) return 0;
                if (x.ToString() == "") return 0;
                return Convert.ToDouble(x);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static int ToInt32(string x)
        {
            try
            {
                if (x == "" || x == null) return 0;
                // "true" and "false" in any letter case map to 1 and 0 before numeric parsing is
                // tried.
                if (x.ToUpper() == "TRUE") return 1;
                if (x.ToUpper() == "FALSE") return 0;
                // Only whole-number text parses here; "1.5" throws a FormatException and comes
                // back as 0.
                return Convert.ToInt32(x);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static int ToInt32(object x)
        {
            try
            {
                if (x == null) return 0;
                if (x == "") return 0;
                if (x.ToString().ToUpper() == "TRUE") return 1;
                if (x.ToString().ToUpper() == "FALSE") return 0;
                // Non-string values go through their own conversion rather than failing, so a
                // double 2.5 rounds to the nearest even integer, 2.
                return Convert.ToInt32(x);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static long ToInt64(string x)
        {
            try
            {
                if (x == "" || x == null) return 0;
                return Convert.ToInt64(x);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static long ToInt64(object x)
        {
            try
            {
                if (x == null) return 0;
                if (x == "") return 0;
                return Convert.ToInt64(x);
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
