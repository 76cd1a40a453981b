using System;

namespace BriviVan
{
    /// <summary>
    /// Writes an amount in Indonesian words ("terbilang"), each word capitalised and followed by
    /// a space, so the currency name can be appended: 1500 gives "Seribu Lima Ratus ".
    /// Cents (two places) are read digit by digit after "Koma".
    /// </summary>
    public class NumberToIndonesia
    {
        private static readonly string[] angka = { "Nol", "Satu", "Dua", "Tiga", "Empat", "Lima", "Enam", "Tujuh", "Delapan", "Sembilan", "Sepuluh", "Sebelas" };

        public static string TerbilangIndonesia(double nilai)
        {
            string hasil = nilai < 0 ? "Minus " : "";
            nilai = Math.Round(Math.Abs(nilai), 2);
            long bulat = (long)Math.Floor(nilai);
            hasil += bulat == 0 ? "Nol " : Terbilang(bulat);
            long sen = (long)Math.Round((nilai - bulat) * 100);
            if (sen > 0)
            {
                hasil += "Koma " + angka[sen / 10] + " ";
                if (sen % 10 > 0) hasil += angka[sen % 10] + " ";
            }
            return hasil;
        }

        private static string Terbilang(long x)
        {
            if (x == 0) return "";
            if (x < 12) return angka[x] + " ";
            if (x < 20) return Terbilang(x - 10) + "Belas ";
            if (x < 100) return Terbilang(x / 10) + "Puluh " + Terbilang(x % 10);
            if (x < 200) return "Seratus " + Terbilang(x - 100);
            if (x < 1000) return Terbilang(x / 100) + "Ratus " + Terbilang(x % 100);
            if (x < 2000) return "Seribu " + Terbilang(x - 1000);
            if (x < 1000000) return Terbilang(x / 1000) + "Ribu " + Terbilang(x % 1000);
            if (x < 1000000000) return Terbilang(x / 1000000) + "Juta " + Terbilang(x % 1000000);
            if (x < 1000000000000) return Terbilang(x / 1000000000) + "Milyar " + Terbilang(x % 1000000000);
            return Terbilang(x / 1000000000000) + "Triliun " + Terbilang(x % 1000000000000);
        }
    }
}
