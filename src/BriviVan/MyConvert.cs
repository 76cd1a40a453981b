using System;

namespace BriviVan
{
    class MyConvert
    {
        public static double ToDouble(string x)
        {
            try
            {
                if (x == "" || x == null) return 0;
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
                // TRUE and FALSE in any letter case map to 1 and 0.
                if (x.ToUpper() == "TRUE") return 1;
                if (x.ToUpper() == "FALSE") return 0;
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
                // Converting through double accepts fractional values, and the cast drops the
                // fraction toward zero, for example -2.7 gives -2.
                return (int)Convert.ToDouble(x);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static Int64 ToInt64(string x)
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

        public static Int64 ToInt64(object x)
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

        public static DateTime ToDate(string x)
        {
            // Fallback returned whenever the text cannot be read as a date.
            DateTime ret = new DateTime(1899, 12, 31);
            try
            {
                object dx=x;
                return MyConvert.ToDate(dx);
            }
            catch (Exception)
            {
                return ret;
            }
        }

        public static DateTime ToDate(object x)
        {
            DateTime ret = new DateTime(1899, 12, 31);
            try
            {
                // DBNull gives the fallback. A null x throws at GetType and reaches the catch,
                // where ToStr gives empty text, the split finds no second part, and the fallback
                // is returned.
                if(x.GetType().Name=="DBNull")return ret;
                if (x == null) return ret;
                if (x == "") return ret;
                return Convert.ToDateTime(x);
            }
            catch (Exception)
            {
                // Retries ISO-like text: T becomes a space, and only the first two space-separated
                // parts are kept, so trailing parts are dropped; text with a single part returns
                // the fallback.
                string tt=ToStr(x).Replace("T"," ");
                
                try{
                    string tt2=tt.Split(new char[]{' '})[0]+" "+tt.Split(new char[]{' '})[1];
                    return Convert.ToDateTime(tt2);
                }catch{
                    return ret;
                }
            }
        }

        /// <summary>
        /// Text other than true or false, and objects Convert.ToBoolean cannot handle, give false.
        /// </summary>
        public static bool toBool(object x){
            try{
                return Convert.ToBoolean(x);
            }catch{
                return false;
            }
        }

        /// <summary>
        /// Unlike ToDate, when the text contains a T, spaces are turned into plus signs before
        /// parsing, and parsing adjusts the result to UTC.
        /// </summary>
        public static DateTime toDate(object x)
        {
            DateTime ret = new DateTime(1899, 12, 31);
            try
            {
                string myStr=ToStr(x);
                for(int i=0;i<myStr.Length;i++){
                    if(myStr[i].ToString()=="T"){
                        myStr=myStr.Replace(' ','+');
                        break;
                    }
                }
                ret = System.DateTime.Parse(myStr, null, System.Globalization.DateTimeStyles.AdjustToUniversal);
            }
            catch (Exception)
            {
                ret = new DateTime(1899, 12, 31);
            }
            return ret;
        }

        public static string ToValDate(DateTime x)
        {
            string hasil = "";
            string tahun = x.Year.ToString();
            string bulan = MyFunction.GetNoJurnal(x.Month, "00");
            string tanggal = MyFunction.GetNoJurnal(x.Day, "00");
            hasil = tahun + "-" + bulan + "-" + tanggal;
            return hasil;
        }

        /// <summary>
        /// Only the Hours, Minutes and Seconds components are used, so days are lost; for example a
        /// span of 1.02:03:04 yields hours 2.
        /// </summary>
        public static string ToValTime(TimeSpan x)
        {
            string hasil = "";
            string jam = MyFunction.GetNoJurnal(x.Hours, "00");
            string menit = MyFunction.GetNoJurnal(x.Minutes, "00");
            string detik = MyFunction.GetNoJurnal(x.Seconds, "00");
            hasil = jam + ":" + menit + ":" + detik;
            return hasil;
        }

        /// <summary>
        /// Null becomes empty text; any other value uses its own ToString.
        /// </summary>
        public static string ToStr(object x)
        {
            string hasil = "";
            if (x == null) hasil = ""; else hasil = x.ToString();
            return hasil;
        }
    }
}
