/*
 * Posts accounting entries into a Firebird database through FirebirdAccess, building every SQL
 * statement as a string and passing text values through SqlText. Journal lines for one
 * general-journal id go into Jurnal, and PostingJurnalKhususSPK adds lines of this kind for each
 * BNK_SPK header of that id. PostingJurnal2 nets a journal's lines per account into Jurnal2.
 * PostingNeraca sums Jurnal for one year-month into Neraca and then calls PostingLabaRugi, which
 * nets the Neraca rows of accounts starting with 4 to 8 into the account configured under
 * AkunPenting.KetLRTahunBerjalan. Periods are keyed by the integer from GetTahunBulan, and
 * SettingAkunPenting loads the account codes held in AkunPenting from acc_config.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace ObsaRix
{
    /// <summary>
    /// Holds only static members and keeps no state of its own; results go to the database tables
    /// and to the static fields of AkunPenting.
    /// </summary>
    class Accounting
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil. Null comes back as null, and concatenating null in C# adds nothing, so
        /// a null argument ends up as the empty literal ''.
        /// </summary>
        private static String SqlText(String value)
        {
            if (value == null) return null;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Builds the period key by appending the text from MyFunction.GetNoJurnal(Bulan, "00") to
        /// the year digits and converting the joined string with MyConvert.ToInt32, which gives 0
        /// when the string is not a valid Int32. The posting methods here all build the tahunbulan
        /// value through this method, so rows written by one and read by another use the same key.
        /// </summary>
        public static Int32 GetTahunBulan(Int32 Tahun, Int32 Bulan)
        {
            Int32 results = 0;
            String Val = Tahun.ToString() + MyFunction.GetNoJurnal(Bulan, "00");
            results = MyConvert.ToInt32(Val);
            return results;
        }

        /// <summary>
        /// Argument order is month first, then year, e.g. (2, 2024) returns 29;
        /// DateTime.DaysInMonth throws ArgumentOutOfRangeException when bulan is outside 1–12 or
        /// tahun outside 1–9999.
        /// </summary>
        public static Int32 GetTanggalAkhirBulan(Int32 bulan, Int32 tahun)
        {
            return DateTime.DaysInMonth(tahun, bulan);
        }

        /// <summary>
        /// Loads the account codes for the default currency into the static AkunPenting fields,
        /// which the rest of the program reads afterwards.
        /// </summary>
        public static void SettingAkunPenting()
        {
            // Each acc_config row ties a description in keterangan to an ACC_CODE; only rows for
            // Variables.DefaultCurrencyID are read.
            DataTable TabelAkunHutang = FirebirdAccess.GetDataTable("select * from acc_config where currencyid ='" + SqlText(Variables.DefaultCurrencyID) + "'");
            // With no configuration rows for that currency every AkunPenting field keeps the value
            // it had before the call.
            if (TabelAkunHutang.Rows.Count > 0)
            {
                // Each assignment takes the ACC_CODE of the row whose keterangan equals the
                // description constant in AkunPenting paired with that field, via
                // MyFunction.FilterDataTableString on the table loaded above.
                AkunPenting.AkunHotelDeposit = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetAkunHotelDeposit, "ACC_CODE");
                AkunPenting.AkunHotelKasCheckin = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetAkunHotelKasCheckin, "ACC_CODE");
                AkunPenting.AkunLRTahunBerjalan = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetLRTahunBerjalan, "ACC_CODE");
                AkunPenting.AkunLRDiTahan = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetLRDiTahan, "ACC_CODE");
                AkunPenting.AkunPenyeimbangNeraca = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetPenyeimbangNeraca, "ACC_CODE");
                AkunPenting.AkunHutangUsaha = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetHutangUsaha, "ACC_CODE");
                AkunPenting.AkunHutangGiro = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetHutangGiro, "ACC_CODE");
                AkunPenting.AkunPiutangUsaha = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetPiutangUsaha, "ACC_CODE");
                AkunPenting.AkunPiutangGiro = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetPiutangGiro, "ACC_CODE");
                AkunPenting.AkunPembelianTunai = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetPembelianTunai, "ACC_CODE");
                AkunPenting.AkunPenjualanTunai = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetPenjualanTunai, "ACC_CODE");
                AkunPenting.AkunKas = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetAkunKas, "ACC_CODE");
                AkunPenting.AkunDiskonPembelian = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetDiskonPembelian, "ACC_CODE");
                AkunPenting.AkunDiskonPenjualan = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetDiskonPenjualan, "ACC_CODE");
                AkunPenting.AkunUangMukaPembelian = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetUangMukaPembelian, "ACC_CODE");
                AkunPenting.AkunUangMukaPenjualan = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetUangMukaPenjualan, "ACC_CODE");
                AkunPenting.AkunOngkosKirimPembelian = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetOngkosKirimPembelian, "ACC_CODE");
                AkunPenting.AkunOngkosKirimPenjualan = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetOngkosKirimPenjualan, "ACC_CODE");
                AkunPenting.AkunApotekTuslah = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetApotekTuslah, "ACC_CODE");
                AkunPenting.AkunApotekEmbalase = MyFunction.FilterDataTableString(TabelAkunHutang, "keterangan", AkunPenting.KetApotekEmbalase, "ACC_CODE");
            }
        }

        

        /// <summary>
        /// Writes Jurnal lines for every BNK_SPK header whose nojurnal equals GenJurID. Per
        /// spare-part detail it credits the item's revenue account and, when tax is positive,
        /// debits the header's AKUNSPK and credits the tax's sales account; per header it then
        /// credits other costs, debits the global discount and debits TOTAL_SPK to AKUNSPK.
        /// </summary>
        public static void PostingJurnalKhususSPK(String GenJurID)
        {
            DataTable TabelHeaderSPK;
            TabelHeaderSPK = FirebirdAccess.GetDataTable("select * from BNK_SPK where nojurnal = '" + SqlText(GenJurID) + "'");

            // Year and month come from the tanggal of the genjur row whose noindex is GenJurID;
            // every line written below carries them together with their TahunBulan key.
            Int32 Bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + SqlText(GenJurID) + "'", "bulan"));
            Int32 Tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + SqlText(GenJurID) + "'", "tahun"));
            Int32 TahunBulan = Accounting.GetTahunBulan(Tahun, Bulan);

            // Each header is handled on its own, but all its lines are filed under the same
            // GenJurID.
            foreach (DataRow R in TabelHeaderSPK.Rows)
            {
                // Detail rows without an idbarang are left out by the query itself.
                String Sql = "Select * from BNK_SPK_DETAILSPAREPART where idbarang is not null and IDSPK = '" + SqlText(R["NOINDEX"].ToString()) + "'";
                DataTable TabelDetailSparepart = FirebirdAccess.GetDataTable(Sql);

                foreach (DataRow D in TabelDetailSparepart.Rows)
                {
                    Double TotalPerItem = 0;
                    String AkunPendapatan = "", SqlAkunPendapatan = "";

                    // Revenue account configured on the inventory item; an empty or null result
                    // takes the error branch below.
                    AkunPendapatan = FirebirdAccess.MyLookup("AKUNPENDAPATAN", "INVENTORY", "NOINDEX", D["IDBARANG"].ToString());
                    // Net line amount after the percentage discount: qty*harga minus DISKON
                    // percent of it. E.g. QTY 2, HARGA 100, DISKON 10 give 200 - 20 = 180, which
                    // is credited to the revenue account.
                    Double Diskon = MyConvert.ToDouble(D["QTY"].ToString()) * MyConvert.ToDouble(D["HARGA"].ToString()) - (MyConvert.ToDouble(D["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(D["QTY"].ToString()) * MyConvert.ToDouble(D["HARGA"].ToString()));
                    // When the item has no revenue account, an error naming the item's kode is
                    // shown and the method returns at once: later details and headers are not
                    // posted, while the lines already inserted for this GenJurID stay in Jurnal.
                    if (AkunPendapatan != null && AkunPendapatan != "")
                    {
                        // Amounts are formatted with the invariant culture so the SQL always gets
                        // a dot as the decimal separator whatever the Windows locale; Tahun, Bulan
                        // and TahunBulan are integers.
                        SqlAkunPendapatan = @"Insert Into Jurnal(genjurid,
                                                                                acc_code,
                                                                                debit,
                                                                                kredit,
                                                                                tahun,
                                                                                bulan,
                                                                                tahunbulan) values ('" + SqlText(GenJurID) + @"',
                                                                                '" + SqlText(AkunPendapatan) + @"',
                                                                                0,
                                                                                " + Diskon.ToString(System.Globalization.CultureInfo.InvariantCulture) + @",
                                                                                " + Tahun + @",
                                                                                " + Bulan + @",
                                                                                " + TahunBulan + @")";
                        FirebirdAccess.RunQuery(SqlAkunPendapatan);
                    }
                    else
                    { MessageBox.Show("Akun Pendapatan Atas '" + FirebirdAccess.MyLookup("kode", "inventory", "noindex", D["IDBARANG"].ToString()) + "' Kosong.\n\rSetting dulu Akun Pendapatan atas persediaan tersebut kemudian simpan ulang.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                    String SqlPajak, AkunPajak = "";

                    // Tax settings come from the PAJAK row referenced by the detail: AKUNJUAL is
                    // the account credited with the tax, and the pajak column holds the rate in
                    // percent.
                    AkunPajak = FirebirdAccess.MyLookup("AKUNJUAL", "PAJAK", "NOINDEX", D["PAJAK"].ToString());
                    Double PersenPajak = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "NOINDEX", D["PAJAK"].ToString()) );

                    // Tax on the net amount; continuing the example, a rate of 10 gives 180 * 0.10
                    // = 18. TotalPerItem starts at 0 for each detail, so this is the only amount
                    // it holds.
                    TotalPerItem += (Diskon * (PersenPajak / 100));

                    // A zero or missing rate gives 0 here and no tax lines are written; otherwise
                    // the two inserts below form a pair of equal debit and credit.
                    if (TotalPerItem > 0)
                    {
                        // Debit side of the tax, on the header's AKUNSPK account.
                        SqlPajak = @"Insert Into Jurnal(genjurid,
                                                                acc_code,
                                                                debit,
                                                                kredit,
                                                                tahun,
                                                                bulan,
                                                                tahunbulan) values ('" + SqlText(GenJurID) + @"',
                                                                '" + SqlText(R["AKUNSPK"].ToString()) + @"',
                                                                " + TotalPerItem.ToString(System.Globalization.CultureInfo.InvariantCulture) + @",
                                                                0,
                                                                " + Tahun + @",
                                                                " + Bulan + @",
                                                                " + TahunBulan + @")";
                        FirebirdAccess.RunQuery(SqlPajak);

                        // Credit side of the tax, on the tax's AKUNJUAL account.
                        SqlPajak = @"Insert Into Jurnal(genjurid,
                                                                acc_code,
                                                                debit,
                                                                kredit,
                                                                tahun,
                                                                bulan,
                                                                tahunbulan) values ('" + SqlText(GenJurID) + @"',
                                                                '" + SqlText(AkunPajak) + @"',
                                                                0,
                                                                " + TotalPerItem.ToString(System.Globalization.CultureInfo.InvariantCulture) + @",
                                                                " + Tahun + @",
                                                                " + Bulan + @",
                                                                " + TahunBulan + @")";
                        FirebirdAccess.RunQuery(SqlPajak);
                    }
                }

                
                //BIAYA LAIN
                if (MyConvert.ToDouble(R["TOTAL_BIAYALAIN"].ToString()) > 0)
                {
                    // Credits the header's TOTAL_BIAYALAIN to its AKUNBIAYA account, only when
                    // that total is positive.
                    String SqlLain2 = @"Insert Into Jurnal(genjurid,
                                                        acc_code,
                                                        debit,
                                                        kredit,
                                                        tahun,
                                                        bulan,
                                                        tahunbulan) values ('" + SqlText(GenJurID) + @"',
                                                        '" + SqlText(R["AKUNBIAYA"].ToString()) + @"',
                                                        0,
                                                        " + MyConvert.ToDouble(R["TOTAL_BIAYALAIN"].ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture) + @",
                                                        " + Tahun + @",
                                                        " + Bulan + @",
                                                        " + TahunBulan + @")";
                    FirebirdAccess.RunQuery(SqlLain2);
                }

                //DISKON GLOBAL
                if (MyConvert.ToDouble(R["DISKON_NOMINAL"].ToString()) > 0)
                {
                    // Debits the header's DISKON_NOMINAL to AKUNDISKON, only when it is positive.
                    String SqlDisc = @"Insert Into Jurnal(genjurid,
                                                        acc_code,
                                                        debit,
                                                        kredit,
                                                        tahun,
                                                        bulan,
                                                        tahunbulan) values ('" + SqlText(GenJurID) + @"',
                                                        '" + SqlText(R["AKUNDISKON"].ToString()) + @"',
                                                        " + MyConvert.ToDouble(R["DISKON_NOMINAL"].ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture) + @",
                                                        0,
                                                        " + Tahun + @",
                                                        " + Bulan + @",
                                                        " + TahunBulan + @")";
                    FirebirdAccess.RunQuery(SqlDisc);
                }

                //TOTAL
                String SqlLain = @"Insert Into Jurnal(genjurid,
                                                                    acc_code,
                                                                    debit,
                                                                    kredit,
                                                                    tahun,
                                                                    bulan,
                                                                    tahunbulan) values ('" + SqlText(GenJurID) + @"',
                                                                    '" + SqlText(R["AKUNSPK"].ToString()) + @"',
                                                                    " + MyConvert.ToDouble(R["TOTAL_SPK"].ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture) + @",
                                                                    0,
                                                                    " + Tahun + @",
                                                                    " + Bulan + @",
                                                                    " + TahunBulan + @")";
                // AKUNSPK is debited with TOTAL_SPK exactly as stored on the header, not summed
                // from the lines above, and this line is written for every header, even when the
                // value is 0.
                FirebirdAccess.RunQuery(SqlLain);
            }
        }

        /// <summary>
        /// Nets the Jurnal lines of one GenJurID into one Jurnal2 line per group: debit and credit
        /// sums are compared and only the difference is written, on the debit side when it is zero
        /// or positive and on the credit side otherwise. E.g. debits 500 and credits 800 give dc =
        /// -300, written as kredit 300; equal sums give a 0/0 line on the debit side.
        /// </summary>
        public static void PostingJurnal2(String GenJurID)
        {
            String SQL, acc;
            Double totaldebit, totalkredit, dc;
            DataTable Tabel;

            // Grouping returns each distinct combination of account and period once; the loop
            // takes its account from it and copies tahun, bulan and tahunbulan into Jurnal2.
            Tabel = FirebirdAccess.GetDataTable("select acc_code, tahun, bulan, tahunbulan from jurnal where genjurid = '" + SqlText(GenJurID) + "' group by acc_code, tahun, bulan, tahunbulan");
            foreach (DataRow R in Tabel.Rows)
            {
                acc = R["acc_code"].ToString();

                // These sums are filtered only by GenJurID and account, not by the period columns
                // of the group.
                totaldebit = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(debit) as debit from jurnal where genjurid='" + SqlText(GenJurID) + "' and acc_code='" + SqlText(acc) + "'", "debit"));
                totalkredit = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(kredit) as kredit from jurnal where genjurid='" + SqlText(GenJurID) + "' and acc_code='" + SqlText(acc) + "'", "kredit"));

                dc = totaldebit - totalkredit;

                if (dc >= 0)
                {
                    SQL = @"Insert Into Jurnal2(genjurid,
                                                                acc_code,
                                                                debit,
                                                                kredit,
                                                                tahun,
                                                                bulan,
                                                                tahunbulan) values ('" + SqlText(GenJurID) + @"',
                                                                '" + SqlText(acc) + @"',
                                                                " + Math.Abs(dc).ToString(System.Globalization.CultureInfo.InvariantCulture) + @",
                                                                0,
                                                                " + R["tahun"].ToString() + @",
                                                                " + R["bulan"].ToString() + @",
                                                                " + R["tahunbulan"].ToString() + @")";
                    FirebirdAccess.RunQuery(SQL);
                }
                else
                {
                    SQL = @"Insert Into Jurnal2(genjurid,
                                                                acc_code,
                                                                debit,
                                                                kredit,
                                                                tahun,
                                                                bulan,
                                                                tahunbulan) values ('" + SqlText(GenJurID) + @"',
                                                                '" + SqlText(acc) + @"',
                                                                0,
                                                                " + Math.Abs(dc).ToString(System.Globalization.CultureInfo.InvariantCulture) + @",
                                                                " + R["tahun"].ToString() + @",
                                                                " + R["bulan"].ToString() + @",
                                                                " + R["tahunbulan"].ToString() + @")";
                    FirebirdAccess.RunQuery(SQL);
                }
            }
        }

        /// <summary>
        /// Posts the month's net balance per account into Neraca, then runs PostingLabaRugi for the
        /// same period; that call reads the Neraca rows written here, so it has to stay after the
        /// loop. Accounts are taken from Jurnal2 rows of the period, but their amounts are summed
        /// from Jurnal rows with the same TahunBulan and account.
        /// </summary>
        public static void PostingNeraca(Int32 tahun, Int32 bulan)
        {
            String SQL, acc;
            Double totaldebit, totalkredit, dc;
            DataTable Tabel;
            Int32 TahunBulan = GetTahunBulan(tahun, bulan);

            // Only accounts with a non-null acc_code and a Jurnal2 row in this period are posted;
            // an account present only in Jurnal is not.
            Tabel = FirebirdAccess.GetDataTable(@"select acc_code, tahun, bulan, tahunbulan 
                                                from jurnal2 
                                                where acc_code is not null and tahunbulan = " + TahunBulan + @" 
                                                group by acc_code, tahun, bulan, tahunbulan");
            foreach (DataRow R in Tabel.Rows)
            {
                acc = R["acc_code"].ToString();

                //'Check ke jurnal
                totaldebit = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(debit) as debit from jurnal where tahunbulan = " + TahunBulan + " and acc_code='" + SqlText(acc) + "'", "debit"));
                totalkredit = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(kredit) as kredit from jurnal where tahunbulan = " + TahunBulan + " and acc_code='" + SqlText(acc) + "'", "kredit"));

                // E.g. debit 1,000 and credit 250 give dc = 750, stored as debit 750 and kredit 0.
                dc = totaldebit - totalkredit;

                //Check apakah sudah ada di tabel neraca untuk bulan dan tahun tersebut
                if (dc >= 0)
                    //'Debit
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + SqlText(acc) + "' and tahunbulan = " + TahunBulan + "", "jumlah")) == 0)
                    {
                        // The first posting for an account and period inserts a row; together with
                        // the count check above this keeps one Neraca row per account and
                        // TahunBulan.
                        SQL = "Insert Into neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) " +
                                "values ('" + SqlText(acc) + "', " + Math.Abs(dc).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + TahunBulan + ")";
                        FirebirdAccess.RunQuery(SQL);
                    }
                    else
                    {
                        // A later posting overwrites both sides with the new net instead of adding
                        // to them, so running the same period again leaves the same row.
                        SQL = "Update neraca set debit = " + Math.Abs(dc).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", kredit = 0 where acc_code = '" + SqlText(acc) + "' and tahunbulan = " + TahunBulan + "";
                        FirebirdAccess.RunQuery(SQL);
                    }
                else
                    //'Kredit
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + SqlText(acc) + "' and tahunbulan = " + TahunBulan + "", "jumlah")) == 0)
                    {
                        // The braceless else above pairs with dc >= 0, so this branch handles a
                        // negative net and stores its absolute value on the kredit side.
                        SQL = "Insert Into neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) " +
                                "values ('" + SqlText(acc) + "', 0 , " + Math.Abs(dc).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + TahunBulan + ")";
                        FirebirdAccess.RunQuery(SQL);
                    }
                    else
                    {
                        SQL = "Update neraca set debit = 0, kredit = " + Math.Abs(dc).ToString(System.Globalization.CultureInfo.InvariantCulture) + " where acc_code = '" + SqlText(acc) + "' and tahunbulan = " + TahunBulan + "";
                        FirebirdAccess.RunQuery(SQL);
                    }
            }

            //'Akhir Looping Jurnal2

            //'Posting ke laba rugi

            PostingLabaRugi(tahun, bulan);
        }

        /// <summary>
        /// Nets the Neraca rows of the period whose codes begin with 4 to 8 into the account whose
        /// ACC_CONFIG keterangan is AkunPenting.KetLRTahunBerjalan. totaldebit and totalkredit
        /// accumulate across the loop and each pass writes the running net to that account, so the
        /// row left at the end holds the net of all matched rows. E.g. 4100 with kredit 1,000, then
        /// 5100 with debit 600: dc is -1,000 after the first pass and -400 after the second,
        /// leaving kredit 400.
        /// </summary>
        public static void PostingLabaRugi(Int32 Tahun, Int32 Bulan)
        {
            String acc;
            Double totaldebit = 0, totalkredit = 0, dc = 0;
            DataTable Tabel;
            Int32 TahunBulan = GetTahunBulan(Tahun, Bulan);

            // LIKE with a leading digit matches on the first character of acc_code, so only codes
            // starting with 4, 5, 6, 7 or 8 are included; an empty result writes nothing.
            Tabel = FirebirdAccess.GetDataTable(@"select acc_code, tahun, bulan, tahunbulan from neraca 
                                                where (acc_code like '4%' or acc_code like '5%' or acc_code like '6%' or acc_code like '7%' or acc_code like '8%') 
                                                and tahunbulan = " + TahunBulan + "");
            
            Int32 tahun = Tahun, bulan = Bulan, tahunbulan = TahunBulan;

            foreach (DataRow R in Tabel.Rows)
            {
                acc = R["acc_code"].ToString();

                // Sums of this account and period are added to the running totals rather than
                // replacing them.
                totaldebit += MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(debit) as debit from neraca where acc_code='" + SqlText(acc) + "' and tahunbulan=" + TahunBulan + "", "debit"));
                totalkredit += MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(kredit) as kredit from neraca where acc_code='" + SqlText(acc) + "' and tahunbulan=" + TahunBulan + "", "kredit"));

                dc = totaldebit - totalkredit;

                // Looked up on every pass; when it gives an empty string the method shows a
                // warning and returns before writing anything for that pass.
                String tacc = FirebirdAccess.GetFieldResult("select Acc_Code From ACC_CONFIG where Keterangan = '" + SqlText(AkunPenting.KetLRTahunBerjalan) + "'", "Acc_Code");
                if (tacc == "")
                {
                    MessageBox.Show("Akun Ikhisar Laba Rugi Belum Di Tentukan.\n\rTentukan Dulu Akun Iktisar Laba Rugi Untuk Melanjutkan Posting.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Same upsert as in PostingNeraca: insert when the account has no row for the
                // period, otherwise overwrite debit and kredit with the current running net.
                if (dc >= 0)
                {
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + SqlText(tacc) + "' and tahunbulan = " + tahunbulan + "", "jumlah")) == 0)
                    {
                        String SQL = "Insert Into neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) " +
                                     "values ('" + SqlText(tacc) + "', " + Math.Abs(dc).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + tahunbulan + ")";
                        FirebirdAccess.RunQuery(SQL);
                    }
                    else
                    {
                        String SQL = "Update neraca set debit = " + Math.Abs(dc).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", kredit = 0 where acc_code = '" + SqlText(tacc) + "' and tahunbulan = " + tahunbulan + "";
                        FirebirdAccess.RunQuery(SQL);
                    }
                }
                else
                {
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + SqlText(tacc) + "' and tahunbulan = " + tahunbulan + "", "jumlah")) == 0)
                    {
                        String SQL = "Insert Into neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) " +
                                     "values ('" + SqlText(tacc) + "', 0, " + Math.Abs(dc).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + tahunbulan + ")";
                        FirebirdAccess.RunQuery(SQL);
                    }
                    else
                    {
                        String SQL = "Update neraca set debit = 0, kredit = " + Math.Abs(dc).ToString(System.Globalization.CultureInfo.InvariantCulture) + " where acc_code = '" + SqlText(tacc) + "' and tahunbulan = " + tahunbulan + "";
                        FirebirdAccess.RunQuery(SQL);
                    }
                }
            }
        }
    }
}
