using System;

namespace BriviVan
{
    /// <summary>
    /// MyConvert as extension methods on any value (cells, rows, JSON tokens, strings):
    /// x.MyToDouble() is MyConvert.ToDouble(x), and so on.
    /// </summary>
    static class MyConvertExtension
    {
        public static double MyToDouble(this object x)
        {
            return MyConvert.ToDouble(x);
        }

        public static double ToDouble(this object x)
        {
            return MyConvert.ToDouble(x);
        }

        public static int MyToInt32(this object x)
        {
            return MyConvert.ToInt32(x);
        }

        public static int ToInt32(this object x)
        {
            return MyConvert.ToInt32(x);
        }

        public static string MyToStr(this object x)
        {
            return MyConvert.ToStr(x);
        }

        public static string ToStr(this object x)
        {
            return MyConvert.ToStr(x);
        }

        public static DateTime MyToDate(this object x)
        {
            return MyConvert.ToDate(x);
        }
    }
}
