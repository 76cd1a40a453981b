/*
 * Collects helpers for the database-backed application: opening the Firebird connection, loading
 * company settings into shared static state, escaping quotes for string-built SQL, parsing hex
 * colours, formatting numbers and month names, filtering in-memory tables, and issuing journal
 * numbers. Journal numbers come from two counter tables per transaction group. A one-shot staged
 * value in NOJURNAL2, set by InsertNoJurgal and cleared after use, takes precedence over the
 * running counter in NOJURNAL. That counter is read and then incremented, and it is seeded from
 * the highest GENJUR index when absent. BukaTabelConfig writes its results into the static varAcc,
 * Variables and Prefik members.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Sql;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Drawing;
using System.Text.RegularExpressions;

using BriviVan;
using MyDB = ObsaRix.MyDB;
namespace Bravivia
{
    class MyFunction
    {
        #region dbop

        /// <summary>
        /// Returns true once a connection opened with MyDB.ConStr, after
        /// FirebirdAccess.SetConnectionString has run, succeeds. Any failure is shown in a message
        /// box and yields false.
        /// </summary>
        public static bool BukaData()
        {
            bool success = false;
            try
            {
                FirebirdAccess.SetConnectionString();
                FbConnection FirebirdDB = new FbConnection();
                FirebirdDB.ConnectionString = MyDB.ConStr;
                FirebirdDB = new FbConnection(MyDB.ConStr);
                FirebirdDB.Open();
                success = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Returns false without touching any setting when COMPANY is empty, and false after a
        /// message box on any exception. A true result means the company, currency, warehouse,
        /// prefix and key-account steps all ran without error.
        /// </summary>
        public static bool BukaTabelConfig()
        {
            try
            {
                string cmd1 = "Select * from COMPANY";
                DataTable Tbl = FirebirdAccess.GetDataTable(cmd1);

                if (Tbl.Rows.Count == 0)
                {
                    return false;
                }

                DataTable tPrefik = FirebirdAccess.GetDataTable("Select * from PREFIK");

                // With several COMPANY rows, each one overwrites the same fields, so the last
                // row's values remain.
                foreach (DataRow r in Tbl.Rows)
                {
                    varAcc.PeriodeAkhirBulan = MyConvert.ToInt32(r["PERIODENDOFMONTH"].ToString());
                    varAcc.PeriodeBulanAcc = MyConvert.ToInt32(r["PERIODMONTH"].ToString());
                    varAcc.PeriodeBulanAwal = MyConvert.ToInt32(r["CREATEDATAMONTH"].ToString());
                    varAcc.PeriodeTahunAcc = MyConvert.ToInt32(r["PERIODYEAR"].ToString());
                    varAcc.PeriodeTahunAwal = MyConvert.ToInt32(r["CREATEDATAYEAR"].ToString());
                    Variables.DefaultDept = MyConvert.ToInt32(r["DEFAULTDEPT"].ToString());
                    Variables.DefaultCurrencyID = r["CURRENCYID"].ToString();
                }

                // The currency row is matched on the CURRENCYID just read. If none matches, the
                // currency code, name and symbol keep their earlier values.
                DataTable dctble2 = FirebirdAccess.GetDataTable("select * from Currency where noindex ='" + EscapeSql(Variables.DefaultCurrencyID) + "'");

                foreach (DataRow y in dctble2.Rows)
                {
                    Variables.DefaultCurrencyCode = y["CURRENCYCODE"].ToString();
                    Variables.DefaultCurrencyName = y["CURRENCYNAME"].ToString();
                    Variables.DefaultCurrencySymbol = y["CURRENCYSYMBOL"].ToString();
                }

                // The default warehouse is whichever gudang row Firebird returns first, as the
                // query has no ordering.
                Variables.DefaultGudang = FirebirdAccess.GetFieldResult("select first 1 skip 0 noindex from gudang", "noindex");
                
                //pengecekan prefik
                Prefik.DataPelanggan = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Data Pelanggan");
                // Each document prefix is looked up in PREFIK by its NAMA text. The master-data
                // prefixes on these first lines keep whatever that lookup returns, since no
                // fallback follows for them.
                Prefik.DataKaryawan = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Data Karyawan");
                Prefik.DataSupplier = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Data Supplier");
                Prefik.DataPersediaan = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Data Persediaan");
                Prefik.DataGudang = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Data Gudang");
                Prefik.JurnalUmum = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Jurnal Umum");
                Prefik.OrderPembelian = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Order Pembelian");
                Prefik.FakturPembelian = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Faktur Pembelian");
                Prefik.ReturPembelian = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Retur Pembelian");
                Prefik.PembHutang = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Pembayaran Hutang");
                Prefik.OrderPenjualan = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Order Penjualan");
                Prefik.FakturPenjualan = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Faktur Penjualan");
                Prefik.ReturPenjualan = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Retur Penjualan");
                Prefik.PembPiutang = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Pembayaran Piutang");
                Prefik.KasKeluar = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Kas Keluar");
                Prefik.KasMasuk = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Kas Masuk");
                Prefik.PenyPersediaan = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Penyesuaian Persediaan");
                Prefik.StockOpname = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Stock Opname");
                Prefik.PerakitanBarang = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Perakitan Barang");
                Prefik.TransferBarang = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "Transfer Barang");
                Prefik.TransferKas = FirebirdAccess.MyLookup("PREFIK", "PREFIK", "NAMA", "TransferKas");

                // An empty transaction prefix falls back to the Simbol_Trans of KELTRANS. The
                // group name used there can differ from the PREFIK name, for instance "Pembelian"
                // for "Faktur Pembelian", or "PenyesuaianPersediaan" written without spaces.
                if (Prefik.JurnalUmum == "") Prefik.JurnalUmum = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Jurnal Umum");
                if (Prefik.OrderPembelian == "") Prefik.OrderPembelian = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Order Pembelian");
                if (Prefik.FakturPembelian == "") Prefik.FakturPembelian = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Pembelian");
                if (Prefik.ReturPembelian == "") Prefik.ReturPembelian = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Retur Pembelian");
                if (Prefik.PembHutang == "") Prefik.PembHutang = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Pembayaran Hutang");
                if (Prefik.OrderPenjualan == "") Prefik.OrderPenjualan = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Order Penjualan");
                if (Prefik.FakturPenjualan == "") Prefik.FakturPenjualan = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Penjualan");
                if (Prefik.ReturPenjualan == "") Prefik.ReturPenjualan = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Retur Penjualan");
                if (Prefik.PembPiutang == "") Prefik.PembPiutang = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Pembayaran Piutang");
                if (Prefik.PenyPersediaan == "") Prefik.PenyPersediaan = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "PenyesuaianPersediaan");
                if (Prefik.StockOpname == "") Prefik.StockOpname = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "StockOpname");
                if (Prefik.PerakitanBarang == "") Prefik.PerakitanBarang = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "PerakitanPersediaan");
                if (Prefik.TransferBarang == "") Prefik.TransferBarang = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "TransferPersediaan");
                if (Prefik.KasKeluar == "") Prefik.KasKeluar = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Kas Keluar");
                if (Prefik.KasMasuk == "") Prefik.KasMasuk = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Kas Masuk");
                if (Prefik.TransferKas == "") Prefik.TransferKas = FirebirdAccess.MyLookup("Simbol_Trans", "KELTRANS", "kelompok_trans", "Transfer Kas");

                // Setting AkunPenting

                Accounting.SettingAkunPenting(Variables.DefaultDept);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; for example,
        /// it's becomes it''s. A null value becomes an empty string.
        /// </summary>
        public static string EscapeSql(string value)
        {
            if (value == null) return "";
            return value.Replace("'", "''");
        }

        #endregion

        #region Tampilin

        /// <summary>
        /// Tests the characters one at a time and keeps only those matching the hex-digit pattern,
        /// so "#1A2b3C" yields "1A2b3C".
        /// </summary>
        public static string ExtractHexDigits(string input)
        {
            // remove any characters that are not hex digits (like #)
            Regex isHexDigit = new Regex("[abcdefABCDEF\\d]+", RegexOptions.Compiled);
            string newnum = "";
            foreach (char c in input)
            {
                if (isHexDigit.IsMatch(c.ToString()))
                    newnum += c.ToString();
            }
            return newnum;
        }

        /// <summary>
        /// Exactly six hex digits must remain after filtering, and they are read as red, green and
        /// blue pairs: "#FF8000" gives 255, 128, 0 at full alpha. Any other length, or a failed
        /// parse, returns Color.Empty.
        /// </summary>
        public static Color HexStringToColor(string hexColor)
        {
            string hc = ExtractHexDigits(hexColor);
            if (hc.Length != 6)
            {
                return Color.Empty;
            }
            string r = hc.Substring(0, 2);
            string g = hc.Substring(2, 2);
            string b = hc.Substring(4, 2);
            Color color = Color.Empty;
            try
            {
                int ri = Int32.Parse(r, System.Globalization.NumberStyles.HexNumber);
                int gi = Int32.Parse(g, System.Globalization.NumberStyles.HexNumber);
                int bi = Int32.Parse(b, System.Globalization.NumberStyles.HexNumber);
                color = Color.FromArgb(ri, gi, bi);
            }
            catch
            {
                return Color.Empty;
            }
            return color;
        }

        #endregion

        #region nojurnal
        /// <summary>
        /// Right-aligns the number inside the mask, keeping the mask's leading characters: mask
        /// "000000" with 42 gives "0000" plus "42", which is "000042". A number longer than the
        /// mask makes Substring throw, as does a null mask, and then the plain number is returned,
        /// so mask "000" with 12345 gives "12345".
        /// </summary>
        public static string GetNoJurnal(int NomorRef, string mask)
        {
            string NoJurnal = "";

            try
            {
                NoJurnal = mask.Substring(0, mask.Length - NomorRef.ToString().Length) + NomorRef.ToString();
            }
            catch
            {
                NoJurnal = NomorRef.ToString();
            }

            return NoJurnal;
        }

        /// <summary>
        /// Returns the next journal number for a transaction group. A staged NOJURNAL2 value wins
        /// and is used once. Otherwise the stored NOJURNAL counter is returned and then advanced.
        /// Otherwise the number is seeded from GENJUR. Any exception is passed on to the caller.
        /// </summary>
        internal static int GetNomorRef(int KelTrans)
        {
            int Nomor = 0;
            try
            {
                // cekNoJurgal returns 0 when nothing is staged, which sends the call on to the
                // NOJURNAL counter. resetNoJurgal writes 0 back right after the read, and that is
                // what keeps a staged value from being handed out twice.
                if (cekNoJurgal(KelTrans) != 0)
                {
                    Nomor = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("Select NOJURNAL2 FROM NOJURNAL2 WHERE KELTRANS = " + KelTrans, "NOJURNAL2").ToString());
                    resetNoJurgal(KelTrans);
                }
                else if (CekNoJurnal(KelTrans) != 0)
                {
                    // The counter holds the next number to hand out: it is returned as read, and
                    // UpdateNojurnal then stores it plus one. A stored 0 is treated like a missing
                    // row.
                    Nomor = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("Select NOJURNAL FROM NOJURNAL WHERE KELTRANS = " + KelTrans, "NOJURNAL").ToString());
                    UpdateNojurnal(KelTrans);
                }
                else
                {
                    // The highest GENJUR index for the default department and this group is split
                    // at '-', and its second part is taken as the last number used; "3-0057" gives
                    // 57, so this call returns 58.
                    string noindexTerakhir = FirebirdAccess.GetFieldResult("select max(noindex) from GENJUR where NOINDEX LIKE '" + Variables.DefaultDept + "-%' AND kelompok = " + KelTrans, "noindex");
                    if (noindexTerakhir == null || noindexTerakhir == "") Nomor = 0;
                    else
                    {
                        string[] bagian = noindexTerakhir.Split(new char[] { '-' });
                        // An index without '-' throws IndexOutOfRangeException here. A second part
                        // that is not an integer becomes 0 through MyConvert, so numbering
                        // restarts at 1.
                        Nomor = MyConvert.ToInt32(bagian[1]);
                    }

                    Nomor++;

                    int Noindex;
                    String sqlnoindex = "select max(noindex) as noindex from NOJURNAL";
                    // The new NOJURNAL row takes the highest existing noindex plus one; an empty
                    // table reads as 0 and gives 1.
                    Noindex = MyConvert.ToInt32(FirebirdAccess.GetFieldResult(sqlnoindex, "noindex")) + 1;

                    // The counter is stored one ahead of the number returned, 59 after returning
                    // 58, so the next call takes the NOJURNAL branch and gets 59.
                    FirebirdAccess.RunQuery("INSERT INTO NOJURNAL(NOINDEX, KELTRANS,NOJURNAL) VALUES (" + Noindex + ", " + KelTrans +
                        ", " + (Nomor + 1) + ")");
                }
            }
            catch
            {
                throw;
            }

            return Nomor;
        }

        /// <summary>
        /// Returns the staged NOJURNAL2 value for the group, or 0 when the lookup yields nothing
        /// numeric or throws.
        /// </summary>
        private static int cekNoJurgal(int KelTrans)
        {
            int NoJurnal2 = 0;

            try
            {
                NoJurnal2 = MyConvert.ToInt32(FirebirdAccess.MyLookup("NOJURNAL2", "NOJURNAL2", "KELTRANS", KelTrans.ToString()));
            }
            catch
            {
                NoJurnal2 = 0;
            }

            return NoJurnal2;

        }
        #endregion

        #region Format
        public static string FormatCurr(double str)
        {
            string retval = "";

            // The "#,#.####" pattern adds group separators from the current culture and shows up
            // to four decimals with no trailing zeros. Zero formats to an empty string, which the
            // next line turns into "0", and 0.5 shows as ".5".
            retval = string.Format("{0:#,#.####}", str);

            if (retval == "") retval = "0";

            return retval;

        }

        /// <summary>
        /// The zero count sets a fixed number of decimals: with 2 decimals, '.' as group separator
        /// and ',' as decimal separator, 1234.5 gives "1.234,50". The culture's NumberFormatInfo is
        /// cloned because the current culture's instance may be read-only.
        /// </summary>
        public static string FormatCurr(double str, int JumlahKoma)
        {
            string retval = "";
            string x = "";

            for (int i = 0; i < JumlahKoma; i++)
                x += "0";

            System.Globalization.NumberFormatInfo nfi = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.CurrentCulture.NumberFormat.Clone();
            nfi.NumberGroupSeparator = "" + Variables.GroupSeparator;
            nfi.NumberDecimalSeparator = "" + Variables.DecimalSeparator;
            // The value is rounded to the requested number of decimals. The "0" before the point
            // keeps a leading zero, so 0.5 with 2 decimals gives "0,50" under the separators
            // above.
            retval = string.Format(nfi, "{0:#,0." + x + "}", str);

            if (retval == "") retval = "0";

            return retval;

        }

        #endregion

        #region nojurgal

        /// <summary>
        /// Writing 0 makes cekNoJurgal report nothing staged, so the next GetNomorRef falls through
        /// to the NOJURNAL counter.
        /// </summary>
        private static void resetNoJurgal(int KelTrans)
        {
            FirebirdAccess.RunQuery("UPDATE NOJURNAL2 SET NOJURNAL2=0 WHERE KELTRANS = " + KelTrans);
        }

        /// <summary>
        /// Stages a number for GetNomorRef to return on its next call for this group. An existing
        /// NOJURNAL2 row is overwritten; otherwise a row is inserted with the highest noindex plus
        /// one. Staging 0 leaves nothing staged, since 0 reads as empty.
        /// </summary>
        public static void InsertNoJurgal(int KelTrnas, int NOJURNAL2)
        {
            if (FirebirdAccess.MyLookup("NOJURNAL2", "NOJURNAL2", "KELTRANS", KelTrnas.ToString()) != "")
                FirebirdAccess.RunQuery("UPDATE NOJURNAL2 SET NOJURNAL2 = " + NOJURNAL2 + " WHERE KELTRANS = " + KelTrnas);
            else
            {
                int Nomor;
                string sqlnojuranl2 = "select max(noindex) as noindex from nojurnal2";
                Nomor = MyConvert.ToInt32(FirebirdAccess.GetFieldResult(sqlnojuranl2, "noindex")) + 1;
                FirebirdAccess.RunQuery("INSERT INTO NOJURNAL2(NOINDEX,NOJURNAL2,KELTRANS) VALUES(" + Nomor + "," + NOJURNAL2 + "," + KelTrnas + ")");
            }
        }

        /// <summary>
        /// Reads the group's counter and writes it back plus one, so 58 becomes 59. With no row,
        /// the update changes nothing.
        /// </summary>
        public static void UpdateNojurnal(int KelTrans)
        {
            int NoJurnal = MyConvert.ToInt32(FirebirdAccess.MyLookup("NOJURNAL", "NOJURNAL", "KELTRANS", KelTrans.ToString()).ToString());

            FirebirdAccess.RunQuery("UPDATE NOJURNAL SET NOJURNAL=" + (NoJurnal + 1) + " WHERE KELTRANS = " + KelTrans);
        }
        #endregion

        #region getnomorref

        /// <summary>
        /// Returns the group's NOJURNAL counter, or 0 when the query yields nothing numeric or
        /// throws. GetNomorRef treats 0 as having no counter.
        /// </summary>
        private static int CekNoJurnal(int kelTrans)
        {
            int Nojurnal = 0;
            try
            {
                Nojurnal = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select nojurnal from nojurnal where KELTRANS =  " + kelTrans, "nojurnal").ToString());
                
            }
            catch
            {
                Nojurnal = 0;
            }

            return Nojurnal;
        }

        #endregion

        #region CRYSTAL

        /// <summary>
        /// Maps 1 to 12 to Indonesian month names, such as 8 to "Agustus"; any other number returns
        /// an empty string.
        /// </summary>
        public static string GetNamaBulanPanjang(int Bulan)
        {
            string strBulan = "";

            switch (Bulan)
            {
                case 1:
                    strBulan = "Januari";
                    break;
                case 2:
                    strBulan = "Februari";
                    break;
                case 3:
                    strBulan = "Maret";
                    break;
                case 4:
                    strBulan = "April";
                    break;
                case 5:
                    strBulan = "Mei";
                    break;
                case 6:
                    strBulan = "Juni";
                    break;
                case 7:
                    strBulan = "Juli";
                    break;
                case 8:
                    strBulan = "Agustus";
                    break;
                case 9:
                    strBulan = "September";
                    break;
                case 10:
                    strBulan = "Oktober";
                    break;
                case 11:
                    strBulan = "November";
                    break;
                case 12:
                    strBulan = "Desember";
                    break;

            }

            return strBulan;
        }
        #endregion

        /// <summary>
        /// Returns ColumnResult from the first row whose ColumnFilterName equals the value, using
        /// DataTable.Select with the value quoted and its quotes doubled; the column name goes in
        /// unquoted. No match makes drls[0] throw, which, like a bad column or a null ColumnResult,
        /// is caught and returns "".
        /// </summary>
        public static string FilterDataTableString(DataTable dt, string ColumnFilterName, string ColumnFilterValue, string ColumnResult)
        {
            string hasil = "";

            try
            {
                DataRow[] drls = dt.Select(ColumnFilterName + " = '" + EscapeSql(ColumnFilterValue) + "'");

                DataRow dr = drls[0];
                hasil = dr[ColumnResult ?? ""].ToString();
            }
            catch
            {
                hasil = "";
            }

            return hasil;
        }

        /// <summary>
        /// Performs the same lookup as FilterDataTableString, with the result column given before
        /// the filter column and value.
        /// </summary>
        public static string GetRowFromDT(DataTable dt,string ColumnResult, string ColumnFilter, string StringFilter)
        {
            string hasil = "";

            try
            {
                DataRow[] drls = dt.Select(ColumnFilter + " = '" + EscapeSql(StringFilter) + "'");

                DataRow dr = drls[0];
                hasil = dr[ColumnResult ?? ""].ToString();
            }
            catch
            {
                hasil = "";
            }

            return hasil;
        }

    }
}
