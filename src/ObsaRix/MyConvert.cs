/*
 * Converts strings and objects to Double or Int32, returning 0 for null, empty or unconvertible
 * input instead of throwing, so callers can pass raw database and configuration values.
 */
using System;

namespace ObsaRix
{
    class MyConvert
    {
        public static Double ToDouble(String x)
        {
            try
            {
                if (x == "" || x == null) return 0;
                return Convert.ToDouble(x);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public static Double ToDouble(Object x)
        {
            try
            {
                if (x == null) return 0;
                if (x.ToString() == "") return 0;
                return Convert.ToDouble(x);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public static Int32 ToInt32(String x)
        {
            try
            {
                if (x == "" || x == null) return 0;
                // Fractional text such as "1.5" fails to parse as Int32 and so gives 0.
                return Convert.ToInt32(x);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        public static Int32 ToInt32(Object x)
        {
            try
            {
                if (x == null) return 0;
                if (x == "") return 0;
                // For a non-string object Convert.ToInt32 rounds to even, e.g. a Double 2.5 gives
                // 2 and 3.5 gives 4.
                return Convert.ToInt32(x);
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
    }
}
