/*
 * Turns saved transactions into double-entry rows and rolls them up into period balances, using
 * Firebird SQL through FirebirdAccess. Each PostingJurnalKhusus method reads one source document
 * by its genjur id and writes debit and credit rows into jurnal. PostingJurnal2 then nets those
 * rows per account, department and period into jurnal2. PostingNeraca folds the jurnal2 totals
 * into neraca and recomputes the profit account for each department through PostingLabaRugi.
 * Periods are keyed by the integer tahunbulan from GetTahunBulan, and the giro postings read
 * account codes from the static AkunPenting fields that SettingAkunPenting fills.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

using BriviVan;
namespace Bravivia
{
    /// <summary>
    /// Holds only static helpers with no fields of its own. All shared state is in the database
    /// tables and in the static varAcc and AkunPenting members that these methods read or fill.
    /// </summary>
    class Accounting
    {

        /// <summary>
        /// Returns the month just before the configured first period month, wrapping 1 back to 12.
        /// Use it with GetPeriodeAwalTahun, which moves the year back in the same case. A start
        /// month of 1 gives month 12 of the previous year, and a start month of 7 gives month 6 of
        /// the same year.
        /// </summary>
        public static int GetPeriodeAwalBulan()
        {
            int nn;
            if (varAcc.PeriodeBulanAwal == 1)
            {
                nn = 12;
            }
            else
            {
                nn = varAcc.PeriodeBulanAwal - 1;
            }
            return nn;
        }

        /// <summary>
        /// Gives the year that goes with GetPeriodeAwalBulan. The year drops by one only when the
        /// start month is 1, because only then does the previous month fall in the prior year.
        /// </summary>
        public static int GetPeriodeAwalTahun()
        {
            int tahunHasil;
            if (varAcc.PeriodeBulanAwal == 1)
            {
                tahunHasil = varAcc.PeriodeTahunAwal - 1;
            }
            else
            {
                tahunHasil = varAcc.PeriodeTahunAwal;
            }
            return tahunHasil;
        }

        /// <summary>
        /// Steps one month back and turns 1 into 12. There is no range check, so 0 gives -1 and 13
        /// gives 12.
        /// </summary>
        public static int GetPeriodeBulanSebelumnya(int bulan)
        {
            int bulanHasil;
            if (bulan == 1)
            {
                bulanHasil = 12;
            }
            else
            {
                bulanHasil = bulan - 1;
            }
            return bulanHasil;
        }

        /// <summary>
        /// Companion to GetPeriodeBulanSebelumnya. Call both with the same month so month and year
        /// stay in step: month 1 of year T gives month 12 of year T-1, while month 8 gives month 7
        /// of year T.
        /// </summary>
        public static int GetPeriodeTahunSebelumnya(int bulan, int tahun)
        {
            int tahunHasil;
            if (bulan == 1)
            {
                tahunHasil = tahun - 1;
            }
            else
            {
                tahunHasil = tahun;
            }
            return tahunHasil;
        }

        /// <summary>
        /// Steps one month forward and turns 12 into 1. Any other value is simply incremented, so
        /// 13 gives 14.
        /// </summary>
        public static int GetPeriodeBulanSelanjutnya(int bulan)
        {
            int bulanHasil;
            if (bulan == 12)
            {
                bulanHasil = 1;
            }
            else
            {
                bulanHasil = bulan + 1;
            }
            return bulanHasil;
        }

        /// <summary>
        /// Moves the year up only when the month is 12, matching the wrap in
        /// GetPeriodeBulanSelanjutnya.
        /// </summary>
        public static int GetPeriodeTahunSelanjutnya(int bulan, int tahun)
        {
            int tahunHasil;
            if (bulan == 12)
            {
                tahunHasil = tahun + 1;
            }
            else
            {
                tahunHasil = tahun;
            }
            return tahunHasil;
        }

        /// <summary>
        /// Balance of one account in one period. Opening amounts (debita, kredita) and movements
        /// (debit, kredit) are added together, with debits counted positive and credits negative. A
        /// row with debit 700, debita 300, kredit 200 and kredita 0 gives 800. The account code
        /// must match exactly, so child accounts are not included.
        /// </summary>
        public static double GetSaldoAkun(string KodeAkun, int tahunbulan)
        {
            double saldoakun = 0;
            string Sql = "select sum((debit + debita) - (kredit + kredita)) as SALDO from neraca where acc_code = '" + KodeAkun + "' and tahunbulan = " + tahunbulan;
            saldoakun = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(Sql, "SALDO"));
            return saldoakun;
        }

        /// <summary>
        /// Sums the same debit-minus-credit balance over every account whose PARENTACCOUNT equals
        /// the given code. It reaches only direct children, not their children, and it does not add
        /// the parent account's own neraca rows.
        /// </summary>
        public static double GetSaldoSubAkun(string KodeSubAkun, int tahunbulan)
        {
            double saldoakun = 0;
            string Sql = "select sum((debit + debita) - (kredit + kredita)) as SALDO from neraca where acc_code in (select acc_code from acc where PARENTACCOUNT = '" + KodeSubAkun + "') and tahunbulan = " + tahunbulan;
            
            saldoakun = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(Sql, "SALDO"));
            return saldoakun;
        }

        /// <summary>
        /// Opening balance for the current accounting period held in varAcc.PeriodeBulanAcc and
        /// PeriodeTahunAcc. It is read as the closing neraca balance of the month before, so period
        /// month 1 of year T reads month 12 of year T-1.
        /// </summary>
        public static double GetSaldoAwalAkun(string KodeAkun)
        {
            double saldoakun = 0;
            // Both helpers receive the same current month, so the year moves back only when that
            // month is 1.
            int thnbln = GetTahunBulan(GetPeriodeTahunSebelumnya(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc), GetPeriodeBulanSebelumnya(varAcc.PeriodeBulanAcc));
            string Sql = "select sum((debit + debita) - (kredit + kredita)) as SaldoAwal from neraca where acc_code = '" + KodeAkun + "' and tahunbulan = " + thnbln;
            saldoakun = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(Sql, "SaldoAwal"));
            return saldoakun;
        }

        /// <summary>
        /// Builds the period key used by jurnal, jurnal2 and neraca. The year digits are followed
        /// by the month text that MyFunction.GetNoJurnal produces from the month and the "00"
        /// pattern, and the result is parsed back to an int. Comparing keys numerically orders
        /// periods by year and then month, as long as the month text always has the same width.
        /// </summary>
        public static int GetTahunBulan(int Tahun, int Bulan)
        {
            int hasil = 0;
            string result = Tahun.ToString() + MyFunction.GetNoJurnal(Bulan, "00");
            hasil = MyConvert.ToInt32(result);
            return hasil;
        }

        /// <summary>
        /// Posts a cash receipt. For each kasmasuk row carrying this journal number, it debits the
        /// receiving account AKUNPENERIMA with the absolute JUMLAH, then credits each
        /// kasmasuk_detail account with its own absolute JUMLAH. Math.Abs drops the stored sign, so
        /// this method alone decides which side each entry lands on. The entry balances only when
        /// the detail amounts add up to the header amount.
        /// </summary>
        public static void PostingJurnalKhususPenerimaanKas(string GenJurID)
        {
            DataTable dtPenerimaan = FirebirdAccess.GetDataTable("select * from kasmasuk where nojurnal = '" + GenJurID + "'");

            // Defaults for when no genjur row matches: month and year 0 and department -1 then go
            // straight into the inserted rows.
            int bulan = 0;
            int tahun = 0;
            int deptid = -1;

            // Reads the posting period and department from the journal header. If several rows
            // share the id, the loop keeps the last row's values.
            DataTable dtgenjur = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex='" + GenJurID + "'");
            foreach (DataRow dr in dtgenjur.Rows)
            {
                bulan = MyConvert.ToInt32(dr["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());
            }

            // All rows of this document share one period key, built from the header's year and
            // month.
            int thnbln = Accounting.GetTahunBulan(tahun, bulan);

            foreach (DataRow dr in dtPenerimaan.Rows)
            {
                // The invariant culture keeps the decimal separator a dot in the SQL text,
                // whatever the machine's regional settings are.
                string strQuery = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                    "values ('" + GenJurID + "','" + dr["AKUNPENERIMA"].ToString() + "', " + deptid + ", " + System.Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + ")";
                // Each insert is sent on its own as soon as it is built, unlike the later methods
                // that gather their statements into one script.
                FirebirdAccess.RunQuery(strQuery);

                // Detail lines are matched through the header's noindex, so one query runs per
                // receipt row.
                DataTable dtPenerimaanDetail = FirebirdAccess.GetDataTable("select * from kasmasuk_detail where INDEXKASMASUK = '" + dr["noindex"].ToString() + "'");
                foreach (DataRow dr2 in dtPenerimaanDetail.Rows)
                {
                    // Each detail account is credited with its own absolute amount, whatever sign
                    // is stored.
                    string strQuery2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr2["KODEAKUN"].ToString() + "', " + deptid + ", 0, " + System.Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + ")";
                    FirebirdAccess.RunQuery(strQuery2);
                }
            }
        }

        /// <summary>
        /// Receipt by giro. It follows the same flow as PostingJurnalKhususPenerimaanKas, but the
        /// debit goes to the account held in AkunPenting.AkunPiutangGiro instead of the row's
        /// AKUNPENERIMA. SettingAkunPenting fills that static field, so it must have run for the
        /// right department first; otherwise the insert uses whatever value the field already
        /// holds.
        /// </summary>
        public static void PostingJurnalKhususPenerimaanKasGiro(string GenJurID)
        {
            DataTable dtPenerimaan = FirebirdAccess.GetDataTable("select * from kasmasuk where nojurnal = '" + GenJurID + "'");

            int bulan = 0;
            int tahun = 0;
            int deptid = -1;

            DataTable dtgenjur = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex='" + GenJurID + "'");
            foreach (DataRow dr in dtgenjur.Rows)
            {
                bulan = MyConvert.ToInt32(dr["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());
            }

            int thnbln = Accounting.GetTahunBulan(tahun, bulan);

            foreach (DataRow dr in dtPenerimaan.Rows)
            {
                // Only the debit side uses the shared giro account. The credit lines below still
                // come from kasmasuk_detail.
                string strQuery = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                    "values ('" + GenJurID + "','" + AkunPenting.AkunPiutangGiro + "', " + deptid + ", " + System.Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + ")";
                FirebirdAccess.RunQuery(strQuery);

                DataTable dtPenerimaanDetail = FirebirdAccess.GetDataTable("select * from kasmasuk_detail where INDEXKASMASUK = '" + dr["noindex"].ToString() + "'");
                foreach (DataRow dr2 in dtPenerimaanDetail.Rows)
                {
                    string strQuery2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr2["KODEAKUN"].ToString() + "', " + deptid + ", 0, " + System.Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + ")";
                    FirebirdAccess.RunQuery(strQuery2);
                }
            }
        }

        /// <summary>
        /// Clears a receipt giro. For each kasmasuk row it credits AkunPenting.AkunPiutangGiro and
        /// debits AKUNPENERIMA with the same absolute JUMLAH, moving the amount off the giro
        /// account. kasmasuk_detail is not read here. All statements are gathered and sent as one
        /// script.
        /// </summary>
        public static void PostingJurnalKhususPenerimaanKasPencairanGiro(string GenJurIDKasMasuk)
        {
            DataTable dtPenerimaan = FirebirdAccess.GetDataTable("select * from kasmasuk where nojurnal = '" + GenJurIDKasMasuk + "'");

            int bulan = 0;
            int tahun = 0;
            int deptid = -1;

            DataTable dtgenjur = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex='" + GenJurIDKasMasuk + "'");
            foreach (DataRow dr in dtgenjur.Rows)
            {
                bulan = MyConvert.ToInt32(dr["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());
            }

            int thnbln = Accounting.GetTahunBulan(tahun, bulan);
            System.Text.StringBuilder strSQL = new StringBuilder();

            foreach (DataRow dr in dtPenerimaan.Rows)
            {
                // Each statement ends with "; " so the joined text forms a multi-statement script
                // for RunSQLScript.
                string strQuery = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                    "values ('" + GenJurIDKasMasuk + "','" + AkunPenting.AkunPiutangGiro + "', " + deptid + ", 0, " + System.Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                strSQL.Append(strQuery);

                string strQuery2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                    "values ('" + GenJurIDKasMasuk + "','" + dr["AKUNPENERIMA"].ToString() + "', " + deptid + ", " + System.Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                strSQL.Append(strQuery2);
            }
            // Nothing is sent when no kasmasuk row matched the journal number.
            if(strSQL.ToString()!="")
                FirebirdAccess.RunSQLScript(strSQL.ToString());


        }

        /// <summary>
        /// Posts a cash payment, the mirror of a receipt. The paying account AKUNKELUARDARI is
        /// credited with the header's absolute JUMLAH, and each KASKELUAR_DETAIL account is debited
        /// with its own absolute amount. A header of 500 with details of 300 and 200 gives one 500
        /// credit and two debits that add up to 500. All inserts go out as one script at the end.
        /// </summary>
        public static void PostingJurnalKhususPengeluaranKas(string GenJurID)
        {
            DataTable dtPengeluaran = FirebirdAccess.GetDataTable("select * from kaskeluar where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int deptid = -1;

            DataTable dtgenjur = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex='" + GenJurID + "'");
            foreach (DataRow dr in dtgenjur.Rows)
            {
                bulan = MyConvert.ToInt32(dr["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());
            }

            int thnbln = Accounting.GetTahunBulan(tahun, bulan);
            System.Text.StringBuilder strSQL = new StringBuilder();

            foreach (DataRow dr in dtPengeluaran.Rows)
            {
                string strQuery = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                    "values ('" + GenJurID + "','" + dr["AKUNKELUARDARI"].ToString() + "', " + deptid + ", 0, " + System.Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                strSQL.Append(strQuery);

                // One detail query runs per payment header, matched on INDEXKASKELUAR.
                DataTable dtPengeluaranDetail = FirebirdAccess.GetDataTable("select * from KASKELUAR_DETAIL where INDEXKASKELUAR = '" + dr["noindex"].ToString() + "'");
                foreach (DataRow dr2 in dtPengeluaranDetail.Rows)
                {
                    string strQuery2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr2["KODEAKUN"].ToString() + "', " + deptid + ", " + System.Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    strSQL.Append(strQuery2);
                }
            }
            if (strSQL.ToString() != "")
                FirebirdAccess.RunSQLScript(strSQL.ToString());
        }

        /// <summary>
        /// Payment by giro. It works like PostingJurnalKhususPengeluaranKas, except that the credit
        /// goes to AkunPenting.AkunHutangGiro, which SettingAkunPenting must have loaded
        /// beforehand.
        /// </summary>
        public static void PostingJurnalKhususPengeluaranKasGiro(string GenJurID)
        {
            DataTable dtPengeluaran = FirebirdAccess.GetDataTable("select * from kaskeluar where nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int deptid = -1;

            DataTable dtgenjur = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex='" + GenJurID + "'");
            foreach (DataRow dr in dtgenjur.Rows)
            {
                bulan = MyConvert.ToInt32(dr["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());
            }

            int thnbln = Accounting.GetTahunBulan(tahun, bulan);
            System.Text.StringBuilder strSQL = new StringBuilder();

            foreach (DataRow dr in dtPengeluaran.Rows)
            {
                string strQuery = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                    "values ('" + GenJurID + "','" + AkunPenting.AkunHutangGiro + "', " + deptid + ", 0, " + System.Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                strSQL.Append(strQuery);

                DataTable dtPengeluaranDetail = FirebirdAccess.GetDataTable("select * from KASKELUAR_DETAIL where INDEXKASKELUAR = '" + dr["noindex"].ToString() + "'");
                foreach (DataRow dr2 in dtPengeluaranDetail.Rows)
                {
                    string strQuery2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr2["KODEAKUN"].ToString() + "', " + deptid + ", " + System.Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    strSQL.Append(strQuery2);
                }
            }
            if (strSQL.ToString() != "")
                FirebirdAccess.RunSQLScript(strSQL.ToString());
        }

        /// <summary>
        /// Clears a payment giro. Per kaskeluar row it debits AkunPenting.AkunHutangGiro and
        /// credits AKUNKELUARDARI with the same absolute JUMLAH, offsetting the giro credit that
        /// PostingJurnalKhususPengeluaranKasGiro made. Detail rows are not used.
        /// </summary>
        public static void PostingJurnalKhususPengeluaranKasPencairanGiro(string GenJurIDKasKeluar)
        {
            DataTable dtPengeluaran = FirebirdAccess.GetDataTable("select * from kaskeluar where nojurnal = '" + GenJurIDKasKeluar + "'");

            int bulan = 0;
            int tahun = 0;
            int deptid = -1;

            DataTable dtgenjur = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex='" + GenJurIDKasKeluar + "'");
            foreach (DataRow dr in dtgenjur.Rows)
            {
                bulan = MyConvert.ToInt32(dr["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());
            }

            int thnbln = Accounting.GetTahunBulan(tahun, bulan);
            System.Text.StringBuilder strSQL = new StringBuilder();

            foreach (DataRow dr in dtPengeluaran.Rows)
            {
                string strQuery = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                    "values ('" + GenJurIDKasKeluar + "','" + AkunPenting.AkunHutangGiro + "', " + deptid + ", " + System.Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                strSQL.Append(strQuery);

                string strQuery2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                    "values ('" + GenJurIDKasKeluar + "','" + dr["AKUNKELUARDARI"].ToString() + "', " + deptid + ", 0, " + System.Math.Abs(MyConvert.ToDouble(dr["JUMLAH"].ToString())).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                strSQL.Append(strQuery2);
            }
            if (strSQL.ToString() != "")
                FirebirdAccess.RunSQLScript(strSQL.ToString());
        }

        /// <summary>
        /// Posts a purchase. Each pembelian row, joined to its genjur header, brings its own period
        /// and department. For every detail line with an item, the net line cost is debited to the
        /// item's inventory account, and the line tax is debited either to that same account or to
        /// the tax record's AKUNBELI. Header amounts follow, then everything is concatenated and
        /// sent as one script, with Debug.DebugTime marks around the phases.
        /// </summary>
        public static void PostingJurnalKhususPembelian(string GenJurID)
        {
            Debug.DebugTime("PostingJurnalKhususPembelian 1");
            // The inner join leaves out purchases whose journal header is missing, so nothing is
            // posted for them.
            DataTable dtPembelian = FirebirdAccess.GetDataTable("select p.*, extract(month from g.tanggal) as bulan, extract(year from g.tanggal) as tahun, g.deptid from pembelian p inner join genjur g on p.nojurnal=g.noindex where p.nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int thnbln = 0;
            int deptid = 0;

            // Statements for every purchase row of the journal collect here and are sent together
            // at the end.
            List<string> ArrSQL = new List<string>();

            foreach (DataRow dr in dtPembelian.Rows)
            {
                bulan = MyConvert.ToInt32(dr["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());
                thnbln = Accounting.GetTahunBulan(tahun, bulan);

                // The left joins keep detail lines even when the item or tax record is missing.
                // For those lines the account and tax rate come back empty. Lines with a null
                // kodebarang are dropped by the where clause.
                string strQuery2 = "Select pd.*, inv.akunpersediaan, pajak.akunbeli, pajak.pajak " +
                    " from pembelian_detail pd " +
                    " left outer join inventory inv on pd.kodebarang=inv.noindex " +
                    " left outer join pajak on pd.idpajak=pajak.noindex " +
                    " where pd.kodebarang is not null and pd.INDEXPEMBELIAN = '" + dr["NOINDEX"].ToString() + "'";
                DataTable dtPembelianDetail = FirebirdAccess.GetDataTable(strQuery2);
                foreach (DataRow dr2 in dtPembelianDetail.Rows)
                {
                    double taxAmount = 0d;
                    string strAkunPersediaan = dr2["AKUNPERSEDIAAN"].ToString();
                    double sumCost = 0d;

                    // Line cost depends on three SETUPPROGRAM settings, and each is re-read with
                    // its own query for every detail line. With discounts hidden, the cost is QTY
                    // times HARGA1. When Pembelian_DiskonDalam is 0, DISKON is a percentage: QTY
                    // 10, HARGA1 5000 and DISKON 10 give 50000 minus 5000, which is 45000. Both
                    // Pembelian_DiskonPer branches use this same formula.
                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            else
                                sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                        }
                        else
                        {
                            // When Pembelian_DiskonDalam is nonzero, DISKON_CURRENCY is an amount.
                            // With Pembelian_DiskonPer 0 it is taken per unit: QTY 10, HARGA1 5000
                            // and DISKON_CURRENCY 500 give 45000. Otherwise it is subtracted once
                            // from the line total, so 50000 minus 500 gives 49500.
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                sumCost = ((MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString()) * MyConvert.ToDouble(dr2["QTY"].ToString())));
                            else
                                sumCost = ((MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())));
                        }
                    }
                    else
                    {
                        sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                    }

                    if (strAkunPersediaan != null || strAkunPersediaan != "")
                    {
                        // Debits the line's net cost to the item's inventory account.
                        string strQuery3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                            "values ('" + GenJurID + "','" + strAkunPersediaan + "', " + deptid + ", " + sumCost.ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                        ArrSQL.Add(strQuery3);
                    }

                    // The tax account and rate come from the joined pajak row.
                    string strAkunPPN = dr2["AKUNBELI"].ToString();
                    double ppn = MyConvert.ToDouble(dr2["pajak"].ToString());
                    // Tax is a percentage of the discounted line cost, and taxAmount restarts at 0
                    // for each line. sumCost 45000 with pajak 10 gives 4500. A rate of 0 posts no
                    // tax row.
                    taxAmount += (sumCost * (ppn/100));

                    if (taxAmount > 0)
                    {
                        // When Pembelian_MasukkanPajakKeHargaPokok is set, the tax becomes a
                        // second debit on the item's inventory account. Otherwise it is debited to
                        // the tax record's AKUNBELI.
                        if (SetupProgram.GetBoolValueSetupProgram("Pembelian_MasukkanPajakKeHargaPokok"))
                        {
                            string strQuery7 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                             "values ('" + GenJurID + "','" + strAkunPersediaan + "', " + deptid + ", " + taxAmount.ToString(CultureInfo.InvariantCulture) + ",  0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                            ArrSQL.Add(strQuery7);
                        }
                        else
                        {
                            string strQuery5 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                "values ('" + GenJurID + "','" + strAkunPPN + "', " + deptid + ", " + taxAmount.ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                            ArrSQL.Add(strQuery5);
                        }
                    }
                }

                #region Jurnal biaya pembelian
                // Header costs are posted only when positive, as a debit to the row's AKUNBIAYA.
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                    string strQuery3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " + deptid + ", " + MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery3);
                }
                #endregion

                #region Jurnal diskon pembelian
                // A document-level discount is credited to AKUNDISKON, but only when it is above
                // zero.
                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    string strQuery4 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " + deptid + ", 0, " + MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery4);
                }
                #endregion

                #region Jurnal total hutang pembelian
                // Posted unconditionally, even for a zero total. The journal balances only when
                // this credit equals the debits above minus the discount credit.
                string strQuery8 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                    "values ('" + GenJurID + "','" + dr["AKUNPEMBELIAN"].ToString() + "', " + deptid + ", 0, " + MyConvert.ToDouble(dr["TOTAL_PEMBELIAN"].ToString()).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                ArrSQL.Add(strQuery8);
                #endregion
            }

            Debug.DebugTime("PostingJurnalKhususPembelian 2");
            // Statements are joined by plain string concatenation into one script, which relies on
            // each statement's trailing "; ".
            if (ArrSQL.Count > 0)
            {
                string strToSQL = "";
                foreach (string strSQL in ArrSQL)
                {
                    strToSQL += strSQL;
                }

                FirebirdAccess.RunSQLScript(strToSQL);
            }
            Debug.DebugTime("PostingJurnalKhususPembelian 3");
        }

        /// <summary>
        /// Posts a purchase return as the mirror of PostingJurnalKhususPembelian. The same line
        /// cost rules apply, but the item's AKUNRETURPEMBELIAN and the tax account are credited,
        /// header costs are credited, the document discount is debited, and TOTAL_PEMBELIAN is
        /// debited to AKUNPEMBELIAN. There is no option here to fold tax into the item account.
        /// </summary>
        public static void PostingJurnalKhususReturPembelian(string GenJurID)
        {
            DataTable dtPembelian = FirebirdAccess.GetDataTable("select p.*, extract(month from g.tanggal) as bulan, extract(year from g.tanggal) as tahun, g.deptid from pembelian p inner join genjur g on p.nojurnal=g.noindex where p.nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int thnbln = 0;
            int deptid = -1;

            List<string> ArrSQL = new List<string>();

            foreach (DataRow dr in dtPembelian.Rows)
            {
                bulan = MyConvert.ToInt32(dr["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());
                thnbln = Accounting.GetTahunBulan(tahun, bulan);

                // Selects the item's return account instead of its inventory account; the rest of
                // the join matches the purchase posting.
                string strQuery2 = "Select pd.*, inv.AKUNRETURPEMBELIAN, pajak.akunbeli, pajak.pajak " +
                    " from pembelian_detail pd " + 
                    " left outer join inventory inv on pd.kodebarang=inv.noindex " +
                    " left outer join pajak on pd.idpajak=pajak.noindex " +
                    " where pd.kodebarang is not null and pd.INDEXPEMBELIAN = '" + dr["NOINDEX"].ToString() + "'";
                DataTable dtPembelianDetail = FirebirdAccess.GetDataTable(strQuery2);
                foreach (DataRow dr2 in dtPembelianDetail.Rows)
                {
                    double taxAmount = 0d;
                    string strAkunPersediaan = dr2["AKUNRETURPEMBELIAN"].ToString();
                    double sumCost = 0d;

                    // Uses the same Pembelian_ settings and formulas as the purchase posting, so
                    // any change to the discount rules has to be made in both methods.
                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            else
                                sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                sumCost = ((MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString()) * MyConvert.ToDouble(dr2["QTY"].ToString())));
                            else
                                sumCost = ((MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())));
                        }
                    }
                    else
                    {
                        sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                    }

                    if (strAkunPersediaan != null || strAkunPersediaan != "")
                    {
                        string strQuery3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                            "values ('" + GenJurID + "','" + strAkunPersediaan + "', " + deptid + ", 0, " + sumCost.ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                        ArrSQL.Add(strQuery3);
                    }

                    string strAkunPPN = dr2["AKUNBELI"].ToString();
                    double ppn = MyConvert.ToDouble(dr2["pajak"].ToString());
                    // Line tax, credited to the tax record's AKUNBELI when above zero.
                    taxAmount += (sumCost * (ppn/100));

                    if (taxAmount > 0)
                    {
                        string strQuery5 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                            "values ('" + GenJurID + "','" + strAkunPPN + "', " + deptid + ", 0, " + taxAmount.ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                        ArrSQL.Add(strQuery5);
                    }
                }

                #region Jurnal biaya pembelian
                // Costs are credited here, the reverse of the purchase posting.
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                    string strQuery3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " + deptid + ", 0, " + MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery3);
                }
                #endregion

                #region Jurnal diskon pembelian
                // The discount is debited here, the reverse of the purchase posting.
                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    string strQuery4 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " + deptid + ", " + MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery4);
                }
                #endregion

                #region Jurnal total hutang pembelian
                // Debits the full TOTAL_PEMBELIAN to AKUNPEMBELIAN, against the credits above.
                string strQuery8 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                    "values ('" + GenJurID + "','" + dr["AKUNPEMBELIAN"].ToString() + "', " + deptid + ", " + MyConvert.ToDouble(dr["TOTAL_PEMBELIAN"].ToString()).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                ArrSQL.Add(strQuery8);
                #endregion
            }

            if (ArrSQL.Count > 0)
            {
                string strToSQL = "";
                foreach (string strSQL in ArrSQL)
                {
                    strToSQL += strSQL;
                }

                FirebirdAccess.RunSQLScript(strToSQL);
            }
        }

        /// <summary>
        /// Posts a sales return. For each penjualan row joined to its genjur header, each item
        /// line's net price is debited to the item's AKUNRETURPENJUALAN, and its tax is debited to
        /// the tax record's AKUNJUAL. Header costs, tuslah and embalase are debited, the document
        /// discount is credited, and TOTAL_PENJUALAN is credited to AKUNPENJUALAN. Unlike
        /// PostingJurnalKhususPenjualan, tax is computed on top of the price, and no service,
        /// charge, markup or doctor commission is posted.
        /// </summary>
        public static void PostingJurnalKhususReturPenjualan(string GenJurID)
        {
            DataTable dtPenjualan = FirebirdAccess.GetDataTable("select p.*, extract(month from g.tanggal) as bulan, extract(year from g.tanggal) as tahun, g.deptid from penjualan p inner join genjur g on p.nojurnal=g.noindex where p.nojurnal = '" + GenJurID + "'");
            int bulan = 0;
            int tahun = 0;
            int thnbln = 0;
            int deptid = -1;

            List<string> ArrSQL = new List<string>();

            foreach (DataRow dr in dtPenjualan.Rows)
            {
                bulan = MyConvert.ToInt32(dr["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());
                thnbln = Accounting.GetTahunBulan(tahun, bulan);


                // Selects the item's sales-return account and the tax record's AKUNJUAL account.
                string strQuery2 = "Select pd.*, inv.AKUNRETURPENJUALAN, pajak.akunjual, pajak.pajak " +
                    " from penjualan_detail pd " + 
                    " left outer join inventory inv on pd.kodebarang=inv.noindex " +
                    " left outer join pajak on pd.idpajak=pajak.noindex " +
                    " where pd.kodebarang is not null and pd.indexpenjualan = '" + dr["NOINDEX"].ToString() + "'";
                DataTable dtPenjualanDetail = FirebirdAccess.GetDataTable(strQuery2);
                foreach (DataRow dr2 in dtPenjualanDetail.Rows)
                {
                    double taxAmount = 0d;
                    string strAkunPendapatan = dr2["AKUNRETURPENJUALAN"].ToString();
                    double sumCost = 0d;

                    // Uses the Penjualan_ settings with the same formulas as the sales posting.
                    // QTY 4, HARGA1 25000 and DISKON 5 give 100000 minus 5000, which is 95000.
                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            else
                                sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                sumCost = ((MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString()) * MyConvert.ToDouble(dr2["QTY"].ToString())));
                            else
                                sumCost = ((MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())));
                        }
                    }
                    else
                    {
                        sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                    }

                    if (strAkunPendapatan != null || strAkunPendapatan != "")
                    {
                        // Debits the line's net price to the item's return account.
                        string strQuery3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                            "values ('" + GenJurID + "','" + strAkunPendapatan + "', " + deptid + ", " + sumCost.ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                        ArrSQL.Add(strQuery3);
                    }

                    string strAkunPPN = dr2["AKUNJUAL"].ToString();
                    double ppn = MyConvert.ToDouble(dr2["pajak"].ToString());
                    // Tax is added on top of the net price: 95000 at pajak 11 gives 10450, debited
                    // to AKUNJUAL.
                    taxAmount += (sumCost * (ppn/100));

                    if (taxAmount > 0)
                    {
                        string strQuery5 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                            "values ('" + GenJurID + "','" + strAkunPPN + "', " + deptid + ", " + taxAmount.ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                        ArrSQL.Add(strQuery5);
                    }
                }

                #region Jurnal biaya penjualan
                // Costs are debited on a return, while PostingJurnalKhususPenjualan credits them.
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                    string strQuery3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " + deptid + ", " + MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery3);
                }
                #endregion

                #region Jurnal diskon penjualan
                // The discount is credited on a return; the sale posts it as a debit.
                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    string strQuery4 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " + deptid + ", 0, " + MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery4);
                }
                #endregion

                #region Jurnal apt tuslah
                // Tuslah and embalase amounts, when positive, are debited to the accounts stored
                // on the sales row.
                if (MyConvert.ToDouble(dr["APOTEK_TOTALTUSLAH"].ToString()) > 0)
                {
                    string strQuery5 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["APOTEK_AKUNTUSLAH"].ToString() + "', " + deptid + ", " + MyConvert.ToDouble(dr["APOTEK_TOTALTUSLAH"].ToString()).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery5);
                }
                #endregion

                #region Jurnal apt embalase
                if (MyConvert.ToDouble(dr["APOTEK_TOTALEMBALASE"].ToString()) > 0)
                {
                    string strQuery6 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["APOTEK_AKUNEMBALASE"].ToString() + "', " + deptid + ", " + MyConvert.ToDouble(dr["APOTEK_TOTALEMBALASE"].ToString()).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery6);
                }
                #endregion

                #region Jurnal total pendapatan penjualan
                // Credits the full TOTAL_PENJUALAN to AKUNPENJUALAN, even when it is zero.
                string strQuery7 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                           "values ('" + GenJurID + "','" + dr["AKUNPENJUALAN"].ToString() + "', " + deptid + ", 0, " + MyConvert.ToDouble(dr["TOTAL_PENJUALAN"].ToString()).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                ArrSQL.Add(strQuery7);
                #endregion
            }

            if (ArrSQL.Count > 0)
            {
                string strToSQL = "";
                foreach (string strSQL in ArrSQL)
                {
                    strToSQL += strSQL;
                }

                FirebirdAccess.RunSQLScript(strToSQL);
            }
        }
        
        /// <summary>
        /// Posts a sale. A flag in an ini file under Variables.appDataPath decides whether prices
        /// already include tax and service. Each item line's net price is split into tax, service
        /// and revenue, all credited. Header costs, tuslah, embalase, charge, markup and doctor
        /// commission are credited; the discount and the charge are debited; and TOTAL_PENJUALAN is
        /// debited to AKUNPENJUALAN. If any item lacks a revenue account, the user is told and
        /// nothing is written.
        /// </summary>
        public static void PostingJurnalKhususPenjualan(string GenJurID)
        {
            int bulan = 0;
            int tahun = 0;
            int thnbln = 0;
            int deptid = -1;
            bool boolincPPN = false;

            // Only the exact text "1" for Penjualan_HargaJualIncTaxService in section PENJUALAN
            // selects tax-inclusive prices; any other value leaves the flag false.
            IniFile MyIni = new IniFile(Variables.appDataPath + @"\Bravivia Accounting\iniSetupApp.ini");
            if (MyIni.IniReadValue("PENJUALAN", "Penjualan_HargaJualIncTaxService") == "1")
                boolincPPN = true;
            else
                boolincPPN = false;

            List<string> ArrSQL = new List<string>();
            
            // The inner join leaves out sales whose journal header is missing, and each row brings
            // its own period and department.
            DataTable dtpenjualan = FirebirdAccess.GetDataTable("select p.*, extract(month from g.tanggal) as bulan, extract(year from g.tanggal) as tahun, g.deptid from penjualan p inner join genjur g on p.nojurnal=g.noindex where p.nojurnal = '" + GenJurID + "'");
            foreach (DataRow dr in dtpenjualan.Rows)
            {
                bulan = MyConvert.ToInt32(dr["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());
                thnbln = Accounting.GetTahunBulan(tahun, bulan);

                string strSQL = "Select pd.*, inv.AKUNPENDAPATAN, pajak.akunjual, pajak.pajak " +
                    " from penjualan_detail pd " +
                    " left outer join inventory inv on pd.kodebarang=inv.noindex " +
                    " left outer join pajak on pd.idpajak=pajak.noindex " +
                    " where pd.kodebarang is not null and pd.indexpenjualan = '" + dr["NOINDEX"].ToString() + "'";
                DataTable dtPenjualanDetail = FirebirdAccess.GetDataTable(strSQL);
                foreach (DataRow dr2 in dtPenjualanDetail.Rows)
                {
                    double rekPPN = 0d;
                    double rekService = 0d;
                    string strAkunPendapatan = dr2["AKUNPENDAPATAN"].ToString();
                    double sumCost = 0d;

                    // Computes the line net price from the Penjualan_ settings, exactly as in the
                    // return posting.
                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                            else
                                sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - ((MyConvert.ToDouble(dr2["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())));
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                sumCost = ((MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString()) * MyConvert.ToDouble(dr2["QTY"].ToString())));
                            else
                                sumCost = ((MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString())) - (MyConvert.ToDouble(dr2["DISKON_CURRENCY"].ToString())));
                        }
                    }
                    else
                    {
                        sumCost = (MyConvert.ToDouble(dr2["QTY"].ToString()) * MyConvert.ToDouble(dr2["HARGA1"].ToString()));
                    }

                    string strAkunPPN = "";
                    double ppn = 0;
                    string strAkunService = "";
                    double Service = 0;

                    strAkunPPN = dr2["AKUNJUAL"].ToString();
                    ppn = MyConvert.ToDouble(dr2["pajak"].ToString());

                    // The service rate and account come from h_service by the line's IDSERVICE,
                    // with one query per detail line. With no match the rate stays 0 and the
                    // account stays empty; if several rows match, the last one wins.
                    DataTable _dt_service = FirebirdAccess.GetDataTable("select * from h_service where noindex='" + dr2["IDSERVICE"].ToString() + "'");
                    foreach (DataRow drservice in _dt_service.Rows)
                    {
                        strAkunService = drservice["AKUNSERVICE"].ToString();
                        Service = MyConvert.ToDouble(drservice["PERSENSERVICE"].ToString());
                    }

                    // With inclusive prices, tax and service are each backed out of the same gross
                    // amount. sumCost 110000 with ppn 10 gives 110000 - 110000/1.1 = 10000, and
                    // with Service 5 gives 110000 - 110000/1.05, about 5238.10. Each is taken from
                    // the full gross, not one after the other.
                    if (boolincPPN)
                    {
                        rekPPN = sumCost - (sumCost / ((100 + ppn) / 100));
                        rekService = sumCost - (sumCost / ((100 + Service) / 100));
                    }
                    else
                    {
                        // With exclusive prices, both are added on top: 100000 with ppn 10 and
                        // Service 5 gives 10000 tax and 5000 service.
                        rekPPN += (sumCost * (ppn / 100));
                        rekService += (sumCost * (Service / 100));
                    }

                    // Zero amounts post no row, so a line without tax or service produces only the
                    // revenue entry.
                    if (rekPPN > 0)
                    {
                        string strQuery6 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                            "values ('" + GenJurID + "','" + strAkunPPN + "', " + deptid + ", 0, " + rekPPN.ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                        ArrSQL.Add(strQuery6);
                    }

                    if (rekService > 0)
                    {
                        string strQuery7 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                            "values ('" + GenJurID + "','" + strAkunService + "', " + deptid + ", 0, " + rekService.ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                        ArrSQL.Add(strQuery7);
                    }

                    // With inclusive prices, only the remainder is credited as revenue: in the
                    // 110000 example, 110000 - 10000 - 5238.10 = 94761.90. With exclusive prices,
                    // the full net price is credited, and tax and service sit on top of it.
                    if (strAkunPendapatan != null && strAkunPendapatan != "")
                    {
                        if (boolincPPN)
                            sumCost = (sumCost - rekPPN) - rekService;
                        string strQuery5 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                            "values ('" + GenJurID + "','" + strAkunPendapatan + "', " + deptid + ", 0, " + sumCost.ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                        ArrSQL.Add(strQuery5);
                    }
                    else
                    {
                        // The item code for the message is looked up in inventory by KODEBARANG.
                        // Returning here skips the final script, so none of the statements
                        // collected for this journal reach jurnal, including those from earlier
                        // lines and sales rows.
                        MessageBox.Show("Akun Pendapatan Atas '" + FirebirdAccess.MyLookup("kode", "inventory", "noindex", dr2["KODEBARANG"].ToString()) + "' Kosong.\n\rSetting dulu Akun Pendapatan atas persediaan tersebut kemudian simpan ulang.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }                    
                }
                #region Jurnal biaya penjualan
                // Costs are credited on a sale, the reverse of the return posting.
                if (MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()) > 0)
                {
                    string strQuery3 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["AKUNBIAYA"].ToString() + "', " + deptid + ", 0, " + MyConvert.ToDouble(dr["TOTAL_BIAYA"].ToString()).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery3);
                }
                #endregion

                #region Jurnal diskon penjualan
                // The discount is debited to AKUNDISKON when it is above zero.
                if (MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()) > 0)
                {
                    string strQuery4 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["AKUNDISKON"].ToString() + "', " + deptid + ", " + MyConvert.ToDouble(dr["DISKON_NOMINAL"].ToString()).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery4);
                }
                #endregion

                #region Jurnal apt tuslah
                // Tuslah and embalase are credited on a sale when positive.
                if (MyConvert.ToDouble(dr["APOTEK_TOTALTUSLAH"].ToString()) > 0)
                {
                    string strQuery5 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["APOTEK_AKUNTUSLAH"].ToString() + "', " + deptid + ", 0, " + MyConvert.ToDouble(dr["APOTEK_TOTALTUSLAH"].ToString()).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery5);
                }
                #endregion

                #region Jurnal apt embalase
                if (MyConvert.ToDouble(dr["APOTEK_TOTALEMBALASE"].ToString()) > 0)
                {
                    string strQuery6 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["APOTEK_AKUNEMBALASE"].ToString() + "', " + deptid + ", 0, " + MyConvert.ToDouble(dr["APOTEK_TOTALEMBALASE"].ToString()).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery6);
                }
                #endregion

                #region Jurnal total pendapatan dan charge penjualan
                // The charge is a percentage of TOTAL_PENJUALAN. 200000 with PERSEN_CHARGE 2 gives
                // 4000, which is credited to AKUN_CHARGE and debited to AKUNPENJUALAN on top of
                // the total debited below. The pair adds the same amount to both sides.
                if (MyConvert.ToDouble(dr["PERSEN_CHARGE"].ToString()) > 0)
                {
                    double totalCharge = MyConvert.ToDouble(dr["TOTAL_PENJUALAN"].ToString()) * MyConvert.ToDouble(dr["PERSEN_CHARGE"].ToString()) / 100;

                    string strQuery7 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["AKUN_CHARGE"].ToString() + "', " + deptid + ", 0, " + totalCharge.ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery7);

                    string strQuery8 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["AKUNPENJUALAN"].ToString() + "', " + deptid + ", " + totalCharge.ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery8);
                }
                #endregion

                #region Jurnal apt Markup
                // Markup and doctor commission amounts, when positive, are credited to the
                // accounts stored on the sales row.
                if (MyConvert.ToDouble(dr["APOTEK_MARKUP"].ToString()) > 0)
                {
                    string strQuery9 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["APOTEK_AKUNMARKUP"].ToString() + "', " + deptid + ", 0, " + MyConvert.ToDouble(dr["APOTEK_MARKUP"].ToString()).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery9);
                }
                #endregion

                #region Jurnal apt komisi dokter
                if (MyConvert.ToDouble(dr["APOTEK_DOKTERNOMINAL"].ToString()) > 0)
                {
                    string strQuery9 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + dr["APOTEK_AKUNKOMISIDOKTER"].ToString() + "', " + deptid + ", 0, " + MyConvert.ToDouble(dr["APOTEK_DOKTERNOMINAL"].ToString()).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                    ArrSQL.Add(strQuery9);
                }
                #endregion

                #region Jurnal total pendapatan penjualan
                // Debits the full TOTAL_PENJUALAN to AKUNPENJUALAN, even when it is zero. It
                // balances the credits only when the stored total matches them.
                string strQuery10 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                       "values ('" + GenJurID + "','" + dr["AKUNPENJUALAN"].ToString() + "', " + deptid + ", " + MyConvert.ToDouble(dr["TOTAL_PENJUALAN"].ToString()).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                ArrSQL.Add(strQuery10);
                #endregion
            }
            
            if (ArrSQL.Count > 0)
            {
                string strToSQL = "";
                foreach (string strSQL in ArrSQL)
                {
                    strToSQL += strSQL;
                }

                FirebirdAccess.RunSQLScript(strToSQL);
            }
        }

        /// <summary>
        /// Posts inventory movements from JURNAL_PERSEDIAAN for one journal. The genjur header's
        /// keltrans picks the branch: 5 and 51 post a two-sided entry between the row's AKUN and
        /// the item's inventory account, 52 posts only the inventory side, and any other value
        /// posts nothing. The amount is always the absolute value of JUMLAH times HARGA; the sign
        /// of JUMLAH chooses which side is debited.
        /// </summary>
        public static void PostingJurnalKhususPersediaan(string GenJurID)
        {
            int KelTransID = -1;
            int bulan = 0;
            int tahun = 0;
            int deptid = -1;
            int thnbln = 0;

            List<string> ArrSQL = new List<string>();

            // The inner joins leave out rows whose journal header or item is missing.
            string strSQL = "Select jp.*, inv.AKUNPERSEDIAAN, " +
                " extract(month from g.tanggal) as bulan, extract(year from g.tanggal) as tahun, g.keltrans, g.deptid " +
                " from JURNAL_PERSEDIAAN jp " +
                " inner join genjur g on jp.genjurid=g.noindex " +
                " inner join inventory inv on jp.kodebarang=inv.noindex " +
                " where jp.GENJURID = '" + GenJurID + "'";
            DataTable dtJurnalPersediaan = FirebirdAccess.GetDataTable(strSQL);
            foreach (DataRow dr2 in dtJurnalPersediaan.Rows)
            {
                bulan = MyConvert.ToInt32(dr2["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr2["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr2["deptid"].ToString());
                thnbln = Accounting.GetTahunBulan(tahun, bulan);
                // keltrans comes from the journal header, so every row of one journal takes the
                // same branch.
                KelTransID = MyConvert.ToInt32(dr2["keltrans"].ToString());

                switch (KelTransID)
                {
                    case 5:
                    case 51:
                        // A positive quantity credits the row's AKUN and debits the item's
                        // inventory account. JUMLAH 3 with HARGA 2000 puts 6000 on both rows.
                        if (MyConvert.ToDouble(dr2["jumlah"].ToString()) > 0)
                        {
                            string strAkun_Persediaan = dr2["AKUN"].ToString();
                            double strJumlah = System.Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString()) * MyConvert.ToDouble(dr2["HARGA"].ToString()));

                            // A row with an empty AKUN is skipped entirely, so neither side is
                            // posted.
                            if (strAkun_Persediaan != null && strAkun_Persediaan != "")
                            {
                                string strQuery = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                    "values ('" + GenJurID + "','" + strAkun_Persediaan + "', " + deptid + ", 0, " + strJumlah.ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                                ArrSQL.Add(strQuery);

                                // The item's inventory account is read here through MyLookup by
                                // KODEBARANG, which costs one query per row.
                                string strQuery2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                    "values ('" + GenJurID + "','" + FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", dr2["KODEBARANG"].ToString()) + "', " + deptid + ", " + strJumlah.ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                                ArrSQL.Add(strQuery2);
                            }
                        }
                        else
                        {
                            // A zero or negative quantity swaps the sides. JUMLAH -3 with HARGA
                            // 2000 debits AKUN 6000 and credits the inventory account 6000. A
                            // quantity of 0 also lands here and posts two rows of 0.
                            string strAkun_Persediaan = dr2["AKUN"].ToString();
                            double strJumlah = System.Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString()) * MyConvert.ToDouble(dr2["HARGA"].ToString()));

                            if (strAkun_Persediaan != null && strAkun_Persediaan != "")
                            {
                                string strQuery = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                    "values ('" + GenJurID + "','" + strAkun_Persediaan + "', " + deptid + ", " + strJumlah.ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                                ArrSQL.Add(strQuery);

                                string strQuery2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                    "values ('" + GenJurID + "','" + FirebirdAccess.MyLookup("AKUNPERSEDIAAN", "INVENTORY", "NOINDEX", dr2["KODEBARANG"].ToString()) + "', " + deptid + ", 0, " + strJumlah.ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                                ArrSQL.Add(strQuery2);
                            }
                        }
                        break;
                    case 52:
                        // Keltrans 52 touches only the item's inventory account: it is debited for
                        // a positive quantity and credited otherwise. This method writes no other
                        // side for the entry.
                        if (MyConvert.ToDouble(dr2["jumlah"].ToString()) > 0)
                        {
                            string strAkun_Persediaan = dr2["AKUNPERSEDIAAN"].ToString();
                            double strJumlah = System.Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString()) * MyConvert.ToDouble(dr2["HARGA"].ToString()));

                            if (strAkun_Persediaan != null || strAkun_Persediaan != "")
                            {
                                string strQuery = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                    "values ('" + GenJurID + "','" + strAkun_Persediaan + "', " + deptid + ", " + strJumlah.ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + "); ";
                                ArrSQL.Add(strQuery);
                            }
                        }
                        else
                        {
                            string strAkun_Persediaan = dr2["AKUNPERSEDIAAN"].ToString();
                            double strJumlah = System.Math.Abs(MyConvert.ToDouble(dr2["JUMLAH"].ToString()) * MyConvert.ToDouble(dr2["HARGA"].ToString()));

                            if (strAkun_Persediaan != null || strAkun_Persediaan != "")
                            {
                                string strQuery = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                                    "values ('" + GenJurID + "','" + strAkun_Persediaan + "', " + deptid + ", 0, " + strJumlah.ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + "); ";
                                ArrSQL.Add(strQuery);
                            }
                        }
                        break;

                }
            }
            // Sends all collected statements as one concatenated script, but only if any were
            // built.
            if (ArrSQL.Count > 0)
            {
                string strToSQL = "";
                foreach (string _strSQL in ArrSQL)
                {
                    strToSQL += _strSQL;
                }

                FirebirdAccess.RunSQLScript(strToSQL);
            }
        }

        /// <summary>
        /// Builds the netted journal jurnal2 for one genjur id from its jurnal rows. Existing
        /// jurnal2 rows for the id are detached first by nulling their id, account and amounts
        /// rather than deleted. Then one row per account, department and period is inserted,
        /// holding the net amount on one side only. PostingNeraca reads these rows, so this must
        /// run after the PostingJurnalKhusus step and before PostingNeraca.
        /// </summary>
        public static void PostingJurnal2(string GenJurID)
        {
            Debug.DebugTime("PostingJurnal2 1");
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();
            // The clearing statement starts the same script, so it is sent together with the new
            // inserts. Because it is always present, the script runs even when jurnal has no rows
            // for the id, which leaves jurnal2 cleared for it.
            strSQL.Append("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + GenJurID + "'; ");

            // Groups by account, department and period, summing the raw debit and credit columns.
            string strSQL2 = "select " +
            " genjurid, acc_code, deptid, sum(debit) as debit, sum(kredit) as kredit, sum(debita) as debita, sum(kredita) as kredita, tahun, bulan, tahunbulan " +
            " from jurnal " +
            " where genjurid is not null and genjurid='" + GenJurID + "' " +
            " group by genjurid, acc_code, deptid, tahun, bulan, tahunbulan";

            DataTable dtJurnal = FirebirdAccess.GetDataTable(strSQL2);

            string acc_code;
            int deptid = -1;
            double debit;
            double kredit;
            int Mydata = 0;
            double Saldo;
            foreach (DataRow dr in dtJurnal.Rows)
            {
                acc_code = dr["acc_code"].ToString();
                deptid = MyConvert.ToInt32(dr["deptid"].ToString());

                debit = MyConvert.ToDouble(dr["debit"].ToString());
                kredit = MyConvert.ToDouble(dr["kredit"].ToString());
                // Each group's net goes to one side. Debit 150000 and kredit 50000 give a debit of
                // 100000; debit 20000 and kredit 70000 give a kredit of 50000. A net of exactly 0
                // is written as a debit of 0.
                Saldo = debit - kredit;
                if (Saldo >= 0)
                {
                    // tahun, bulan and tahunbulan are copied as text from the grouped row, not
                    // rebuilt with GetTahunBulan.
                    strSQL.Append("Insert Into Jurnal2(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + acc_code + "', " + deptid + ", " + Math.Abs(Saldo).ToString(CultureInfo.InvariantCulture) + ", 0, " + dr["tahun"].ToString() + ", " + dr["bulan"].ToString() + ", " + dr["tahunbulan"].ToString() + "); ");
                }
                else
                {
                    strSQL.Append("Insert Into Jurnal2(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) " +
                        "values ('" + GenJurID + "','" + acc_code + "',"+ deptid +", 0, " + Math.Abs(Saldo).ToString(CultureInfo.InvariantCulture) + ", " + dr["tahun"].ToString() + ", " + dr["bulan"].ToString() + ", " + dr["tahunbulan"].ToString() + "); ");
                }
                Mydata++;
            }
            Debug.DebugTime("PostingJurnal2 2");
            if (strSQL.ToString() != "")
            {
                FirebirdAccess.RunSQLScript(strSQL.ToString());
            }
            Debug.DebugTime("PostingJurnal2 3");
        }

        /// <summary>
        /// Refreshes neraca for every account one journal touched, then recomputes profit and loss.
        /// For each jurnal2 row of the id, it re-sums all jurnal2 rows of that account in that
        /// period and writes the net into neraca's debit or kredit, with an upsert keyed on
        /// acc_code and tahunbulan. Afterwards it calls PostingLabaRugi per department for the
        /// period of the last row read.
        /// </summary>
        public static void PostingNeraca(string GenjurID)
        {
            Debug.DebugTime("PostingNeraca 1");
            string acc_code;
            int tahun = 0;
            int bulan = 0;
            int deptid = -1;
            int thnbln = 0;
            double debit = 0;
            double kredit = 0;
            double Saldo = 0;

            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();

            // Only account codes and periods are read here; the amounts are re-summed below.
            string strSQL4 = "select acc_code, deptid, tahun, bulan, tahunbulan from jurnal2 where genjurid = '" + GenjurID + "'";
            DataTable dtTahunBulanAkun = FirebirdAccess.GetDataTable(strSQL4);

            foreach (DataRow dr2 in dtTahunBulanAkun.Rows)
            {
                bulan = MyConvert.ToInt32(dr2["bulan"].ToString());
                tahun = MyConvert.ToInt32(dr2["tahun"].ToString());
                deptid = MyConvert.ToInt32(dr2["deptid"].ToString());
                thnbln = Accounting.GetTahunBulan(tahun, bulan);
                acc_code = dr2["acc_code"].ToString();

                // The totals take in every journal and department of the period, not just this
                // journal, so neraca holds the month's full movement and running again gives the
                // same values. An account listed twice just produces two identical upserts.
                string strSQL3 = "select sum(debit) as debit, sum(kredit) as kredit from jurnal2 where acc_code='"+ acc_code +"' and tahunbulan=" + thnbln + "";
                DataTable dtJurnal = FirebirdAccess.GetDataTable(strSQL3);
                foreach (DataRow dr3 in dtJurnal.Rows)
                {
                    debit = MyConvert.ToDouble(dr3["Debit"].ToString());
                    kredit = MyConvert.ToDouble(dr3["Kredit"].ToString());
                    Saldo = debit - kredit;
                    // Same netting rule as PostingJurnal2: a net of 0 or more goes to debit, and a
                    // negative net goes to kredit as its absolute value.
                    if (Saldo >= 0)
                    {
                        // UPDATE OR INSERT sets only the listed columns. An existing row therefore
                        // keeps the opening amounts in debita and kredita that
                        // PostingSaldoAwalNeraca wrote.
                        strSQL.Append("UPDATE OR INSERT INTO neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) " +
                            "values ('" + acc_code + "', " + Math.Abs(Saldo).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln + ") " +
                            "MATCHING (acc_code, tahunbulan); ");
                    }
                    else
                    {
                        strSQL.Append("UPDATE OR INSERT INTO neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) " +
                           "values ('" + acc_code + "', 0, " + Math.Abs(Saldo).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + ") " +
                           "MATCHING (acc_code, tahunbulan); ");
                    }
                }
            }
            Debug.DebugTime("PostingNeraca 2");
            // Skipped when the journal has no jurnal2 rows. The profit recompute below still runs
            // in that case, with tahun and bulan still 0.
            if (strSQL.ToString() != "")
            {
                FirebirdAccess.RunSQLScript(strSQL.ToString());
            }
            Debug.DebugTime("PostingNeraca 3");

            // tahun and bulan here hold the period of the last jurnal2 row read.
            DataTable dtDepartment = FirebirdAccess.GetDataTable("select * From DEPARTMENT");
                        
            foreach (DataRow dr in dtDepartment.Rows)
            {
                // With more than one department, only rows whose issubdept is not 0 are
                // recomputed. A single department is recomputed whatever its issubdept is.
                if (dtDepartment.Rows.Count > 1)
                {
                    if (MyConvert.ToInt32(dr["issubdept"].ToString()) != 0)
                    {
                        int deptid2 = MyConvert.ToInt32(dr["deptid"].ToString());
                        PostingLabaRugi(tahun, bulan, deptid2);
                    }
                }
                else
                {
                    int deptid2 = MyConvert.ToInt32(dr["deptid"].ToString());
                    PostingLabaRugi(tahun, bulan, deptid2);
                }
            }
            Debug.DebugTime("PostingNeraca 4");
        }

        /// <summary>
        /// Rebuilds neraca movements for one period out of jurnal2, account by account, then
        /// recomputes profit and loss for every department whose issubdept is not 0. Unlike
        /// PostingNeraca, it covers every account of the period rather than one journal's accounts.
        /// It uses separate count, insert and update statements per account and updates the loading
        /// form as it goes.
        /// </summary>
        public static void HitungUlangSaldoAkun(int tahun, int bulan)
        {
            int jmlakun;
            int thnbln2 = GetTahunBulan(tahun, bulan);

            // count(distinct) does not count null account codes, which matches the null filter in
            // the per-index query below.
            jmlakun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(distinct acc_code) as jumlah from jurnal2 where tahunbulan = " + thnbln2 + "", "jumlah"));

            for (int i = 0; i <= (jmlakun - 1); i++)
            {
                // FIRST 1 SKIP i fetches the i-th distinct account code, so each account costs one
                // query just to find its code.
                string strSQL = "select first 1 skip " + i + " distinct acc_code from jurnal2 where jurnal2.acc_code is not null and  tahunbulan = " + thnbln2 + "";
                string acc_code = FirebirdAccess.GetFieldResult(strSQL, "acc_code");

                #region loading
                // The progress labels are updated only when the loading form exists. Refresh
                // forces an immediate repaint of each label while the loop keeps running.
                if (frm.Loading2 != null)
                {
                    frm.Loading2.lbHeader.Text = "Hitung Ulang Saldo Akun " + (i + 1) + " dari " + jmlakun + " Akun";
                    frm.Loading2.lbDetail.Text = "Harap Tunggu - Sedang Melakukan Hitung Ulang Saldo Akun '" + acc_code + "'";
                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();
                }
                #endregion

                double debit = 0;
                double kredit = 0;

                // Sums every jurnal2 row of the account in the period in code, not in SQL.
                DataTable dttampung = FirebirdAccess.GetDataTable("Select * from Jurnal2 where Acc_Code= '" + acc_code + "' and TahunBulan = " + thnbln2);

                foreach (DataRow dr in dttampung.Rows)
                {
                    debit = debit + MyConvert.ToDouble(dr["Debit"].ToString());
                    kredit = kredit + MyConvert.ToDouble(dr["Kredit"].ToString());
                }

                double saldo = debit - kredit;
                // A net of 0 or more is stored as debit with kredit reset to 0. A negative net is
                // stored as kredit with debit reset. Debit 30000 and kredit 45000 give kredit
                // 15000.
                if (saldo >= 0)
                {
                    // Inserts when the period has no neraca row for the account; otherwise it
                    // overwrites debit and kredit and leaves debita and kredita as they are.
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + acc_code + "' and tahunbulan = " + thnbln2, "jumlah")) == 0)
                    {
                        string strSQL2 = "Insert Into neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + acc_code + "', " + Math.Abs(saldo).ToString(CultureInfo.InvariantCulture) + ", 0, " + tahun + ", " + bulan + ", " + thnbln2 + ")";
                        FirebirdAccess.RunQuery(strSQL2);
                    }
                    else
                    {
                        string strSQL3 = "Update neraca set debit = " + Math.Abs(saldo).ToString(CultureInfo.InvariantCulture) + ", kredit = 0 where acc_code = '" + acc_code + "' and tahunbulan = " + thnbln2;
                        FirebirdAccess.RunQuery(strSQL3);
                    }
                }
                else
                {
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + acc_code + "' and tahunbulan = " + thnbln2, "jumlah")) == 0)
                    {
                        string strSQL4 = "Insert Into neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + acc_code + "', 0, " + Math.Abs(saldo).ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln2 + ")";
                        FirebirdAccess.RunQuery(strSQL4);
                    }
                    else
                    {
                        string strSQL5 = "Update neraca set debit = 0, kredit = " + Math.Abs(saldo).ToString(CultureInfo.InvariantCulture) + " where acc_code = '" + acc_code + "' and tahunbulan = " + thnbln2;
                        FirebirdAccess.RunQuery(strSQL5);
                    }
                }
            }

            // Unlike PostingNeraca, this filters on issubdept even when only one department
            // exists.
            DataTable dtDepartment = FirebirdAccess.GetDataTable("select * From DEPARTMENT where issubdept != 0");
            foreach (DataRow dr in dtDepartment.Rows)
            {
                int deptid = MyConvert.ToInt32(dr["deptid"].ToString());
                PostingLabaRugi(tahun, bulan, deptid);
            }
        }

        /// <summary>
        /// Stores an opening balance for an account and period in debita and kredita, inserting the
        /// row if none exists. An update leaves debit and kredit alone, so posted movements stay;
        /// an insert gives them no values. Both sides are stored exactly as passed.
        /// </summary>
        public static void PostingSaldoAwalNeraca(string KodeAkun, double SaldoD, double SaldoK, int tahun, int bulan)
        {
            int thnbln = GetTahunBulan(tahun, bulan);
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from neraca where acc_code = '" + KodeAkun + "' and tahunbulan = " + thnbln, "jumlah")) == 0)
            {
                string strSQL = "Insert Into neraca(acc_code, debita, kredita, tahun, bulan, tahunbulan) values ('" + KodeAkun + "', " + SaldoD.ToString(CultureInfo.InvariantCulture) + ", " + SaldoK.ToString(CultureInfo.InvariantCulture) + ", " + tahun + ", " + bulan + ", " + thnbln + ")";
                FirebirdAccess.RunQuery(strSQL);
            }
            else
            {
                string strSQL = "Update neraca set debita = " + SaldoD.ToString(CultureInfo.InvariantCulture) + ", kredita = " + SaldoK.ToString(CultureInfo.InvariantCulture) + " where acc_code = '" + KodeAkun + "' and tahunbulan = " + thnbln;
                FirebirdAccess.RunQuery(strSQL);
            }
        }

        /// <summary>
        /// Computes a department's result for a period from neraca movements only. Accounts whose
        /// codes start with 4 or 8 form TotalPendapatan, and codes starting with 5, 6 or 7 form
        /// TotalBiaya, each summed as debit minus kredit. The result is |TotalPendapatan| -
        /// |TotalBiaya| minus the jurnal2 net of the given account, so -800000 and 500000 with a
        /// net of 0 give 300000. Accounts are picked by code prefix here, while PostingLabaRugi
        /// uses acc_class.
        /// </summary>
        public static double GetSaldoLabaRugi(string Akun, int deptid, int tahunbulan)
        {
            double TotalPendapatan = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(debit-kredit) as TotalPendapatan from neraca, acc " +
                "where neraca.acc_code=acc.acc_code and acc.deptid=" + deptid + " and (neraca.acc_code like '4%' or neraca.acc_code like '8%') and neraca.tahunbulan = " + tahunbulan, "TotalPendapatan"));
            double TotalBiaya = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(neraca.debit-neraca.kredit) as TotalBiaya from neraca, acc " +
                "where neraca.acc_code=acc.acc_code and acc.deptid=" + deptid + " and (neraca.acc_code like '5%' or neraca.acc_code like '6%' or neraca.acc_code like '7%') and neraca.tahunbulan = " + tahunbulan, "TotalBiaya"));
            double Result = Math.Abs(TotalPendapatan) - Math.Abs(TotalBiaya);

            // tahunbulan is passed here as a quoted string. This jurnal2 net is not filtered by
            // department.
            double SaldoTransLR = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(debit - kredit) as saldoTransLR from jurnal2 where acc_code='" + Akun + "' and tahunbulan='" + tahunbulan + "'", "saldoTransLR"));

            Result -= SaldoTransLR;

            return Result;
        }

        /// <summary>
        /// Recomputes the current-year profit account for one department and period. The
        /// department's neraca movements for acc_class 4 and up are summed: classes 4 and 8 go into
        /// TotalPendapatan, 5, 6 and 7 go into TotalBiaya, and other classes are ignored. The
        /// result, less the current-year account's own jurnal2 net for the period, is upserted into
        /// neraca for that account.
        /// </summary>
        public static void PostingLabaRugi(int Tahun, int Bulan, int Deptid)
        {
            int thnbln = GetTahunBulan(Tahun, Bulan);

            string AkunLRPeriode = "";
            string AkunLRTahunBerjalan = "";
            System.Text.StringBuilder strSQL = new System.Text.StringBuilder();

            DataTable dtAccConfig = FirebirdAccess.GetDataTable("select * from acc_config where deptid=" + Deptid + "");
            // Both account codes are picked from the loaded acc_config rows by the keterangan
            // labels held in AkunPenting.
            AkunLRPeriode = MyFunction.FilterDataTableString(dtAccConfig, "keterangan", AkunPenting.KetLRPeriode, "acc_code");
            AkunLRTahunBerjalan = MyFunction.FilterDataTableString(dtAccConfig, "keterangan", AkunPenting.KetLRTahunBerjalan, "acc_code");

            // Both labels must resolve to a code. If either is empty, a warning is shown and the
            // method stops before any neraca query or write.
            if (AkunLRTahunBerjalan == "" || AkunLRPeriode == "")
            {
                MessageBox.Show("Akun Laba Rugi Belum Di Tentukan.\n\rTentukan Dulu Akun Laba Rugi Untuk Melanjutkan Posting.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            double TotalPendapatan = 0d;
            double TotalBiaya = 0d;
            double Result = 0d;
            double Saldolast = 0d;

            // Only debit and kredit are summed, so opening amounts in debita and kredita do not
            // enter the result.
            string strSQL2 = "select n.acc_code, a.deptid, a.acc_class, " +
            " sum(n.debit) as debit, sum(n.kredit) as kredit, " +
            " n.tahun, n.bulan, n.tahunbulan " +
            " from neraca n " +
            " inner join acc a on n.acc_code = a.acc_code " +
            " where n.tahunbulan=" + thnbln + " and a.deptid=" + Deptid + " and a.acc_class >= 4 " +
            " group by n.acc_code, a.deptid, a.acc_class, " +
            " n.tahun, n.bulan, n.tahunbulan";

            DataTable dtLabaRugi = FirebirdAccess.GetDataTable(strSQL2);

            foreach (DataRow dr2 in dtLabaRugi.Rows)
            {
                double debit = MyConvert.ToDouble(dr2["debit"].ToString());
                double kredit = MyConvert.ToDouble(dr2["kredit"].ToString());
                double totalsaldo = debit - kredit;

                if (MyConvert.ToInt32(dr2["acc_class"].ToString()) == 4 || MyConvert.ToInt32(dr2["acc_class"].ToString()) == 8)
                    TotalPendapatan = TotalPendapatan + totalsaldo;
                if (MyConvert.ToInt32(dr2["acc_class"].ToString()) == 5 || MyConvert.ToInt32(dr2["acc_class"].ToString()) == 6
                    || MyConvert.ToInt32(dr2["acc_class"].ToString()) == 7)
                    TotalBiaya = TotalBiaya + totalsaldo;
            }

            // Taking absolute values makes each total's sign irrelevant: TotalPendapatan -800000
            // and TotalBiaya 500000 give 300000.
            Result = Math.Abs(TotalPendapatan) - Math.Abs(TotalBiaya) - Math.Abs(Saldolast);

            // Entries posted to the current-year account itself in this period come off the
            // result. 300000 above with a jurnal2 net of 50000 leaves 250000.
            double SaldoTransLR = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(debit - kredit) as saldoTransLR from jurnal2 where acc_code='" + AkunLRTahunBerjalan + "' and tahunbulan='" + thnbln + "'", "saldoTransLR"));

            Result -= SaldoTransLR;

            // A result of 0 or more is written as a credit on the current-year account and a loss
            // as a debit, the reverse of the netting used for other accounts. 250000 gives kredit
            // 250000, and -40000 gives debit 40000.
            if (Result >= 0)
            {
                strSQL.Append("UPDATE OR INSERT INTO neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) " +
                          "values ('" + AkunLRTahunBerjalan + "', 0, " + Math.Abs(Result).ToString(CultureInfo.InvariantCulture) + ", " + Tahun + ", " + Bulan + ", " + thnbln + ") " +
                          "MATCHING (acc_code, tahunbulan); ");
            }
            else
            {
                strSQL.Append("UPDATE OR INSERT INTO neraca(acc_code, debit, kredit, tahun, bulan, tahunbulan) " +
                       "values ('" + AkunLRTahunBerjalan + "', " + Math.Abs(Result).ToString(CultureInfo.InvariantCulture) + ", 0, " + Tahun + ", " + Bulan + ", " + thnbln + ") " +
                       "MATCHING (acc_code, tahunbulan); ");
            }


            if (strSQL.ToString() != "")
            {
                FirebirdAccess.RunSQLScript(strSQL.ToString());
            }

        }

        public static void PostingLRdiTahan()
        {

        }

        /// <summary>
        /// Returns the current-year profit account's net (debit minus kredit) in neraca for a
        /// department and period. A profit posted by PostingLabaRugi therefore comes back negative:
        /// kredit 250000 gives -250000. When the lookup returns an empty string, the user is warned
        /// and 0 is returned.
        /// </summary>
        public static double SaldoLR(int tahun, int bulan, int deptid)
        {
            double neraca = 0;

            int tahunbulan = GetTahunBulan(tahun, bulan);

            // keterangan is matched exactly here, while SettingAkunPenting compares it without
            // regard to case.
            string result = FirebirdAccess.GetFieldResult("Select acc_code from ACC_CONFIG where keterangan = '" + AkunPenting.KetLRTahunBerjalan + "' and deptid=" + deptid, "acc_code");

            if (result == "")
            {
                MessageBox.Show("Akun Laba Rugi Belum Di Tentukan.\n\rTentukan Dulu Akun Laba Rugi Untuk Melanjutkan Posting.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return neraca;
            }
            else
            {
                neraca = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select sum(debit - kredit) as SaldoLR from neraca where acc_code = '" + result + "' and tahunbulan = " + tahunbulan, "SaldoLR"));
            }
            return neraca;
        }

        /// <summary>
        /// Fills the static AkunPenting account fields for one department and the default currency
        /// from acc_config. Each row's keterangan is compared, upper-cased, with every label, and a
        /// match copies its ACC_CODE into that field. Fields with no matching row keep their
        /// previous value, even one from another department, and when two rows share a label the
        /// later one wins. The giro postings read these fields.
        /// </summary>
        public static void SettingAkunPenting(int deptid)
        {
            int mydata = 0;
            DataTable dt;

            // Rows are filtered by Variables.DefaultCurrencyID as well as by department.
            dt = FirebirdAccess.GetDataTable("select * from acc_config where currencyid ='" + Variables.DefaultCurrencyID + "' and deptid=" + deptid + "");
            foreach (DataRow dr in dt.Rows)
            {
                // Both sides are upper-cased with the current culture, so the match ignores case
                // for ordinary letters.
                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetLRTahunBerjalan.ToUpper())
                    AkunPenting.AkunLRTahunBerjalan = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetLRDiTahan.ToUpper())
                    AkunPenting.AkunLRDiTahan = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetPenyeimbangNeraca.ToUpper())
                    AkunPenting.AkunPenyeimbangNeraca = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetHutangUsaha.ToUpper())
                    AkunPenting.AkunHutangUsaha = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetHutangGiro.ToUpper())
                    AkunPenting.AkunHutangGiro = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetPiutangUsaha.ToUpper())
                    AkunPenting.AkunPiutangUsaha = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetPiutangGiro.ToUpper())
                    AkunPenting.AkunPiutangGiro = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetPembelianTunai.ToUpper())
                    AkunPenting.AkunPembelianTunai = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetPenjualanTunai.ToUpper())
                    AkunPenting.AkunPenjualanTunai = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetAkunKas.ToUpper())
                    AkunPenting.AkunKas = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetDiskonPembelian.ToUpper())
                    AkunPenting.AkunDiskonPembelian = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetDiskonPenjualan.ToUpper())
                    AkunPenting.AkunDiskonPenjualan = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetUangMukaPembelian.ToUpper())
                    AkunPenting.AkunUangMukaPembelian = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetUangMukaPenjualan.ToUpper())
                    AkunPenting.AkunUangMukaPenjualan = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetOngkosKirimPembelian.ToUpper())
                    AkunPenting.AkunOngkosKirimPembelian = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetOngkosKirimPenjualan.ToUpper())
                    AkunPenting.AkunOngkosKirimPenjualan = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetApotekTuslah.ToUpper())
                    AkunPenting.AkunApotekTuslah = dr["ACC_CODE"].ToString();

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetApotekEmbalase.ToUpper())
                    AkunPenting.AkunApotekEmbalase = dr["ACC_CODE"].ToString();

                mydata++;
            }
        }

        /// <summary>
        /// Returns the Indonesian long month name for 1 to 12; any other number gives an empty
        /// string.
        /// </summary>
        public static string GetNamaBulanPanjang(int Bulan)
        {
            string result = "";
            switch (Bulan)
            {
                case 1:
                    result = "Januari";
                    break;
                case 2:
                    result = "Februari";
                    break;
                case 3:
                    result = "Maret";
                    break;
                case 4:
                    result = "April";
                    break;
                case 5:
                    result = "Mei";
                    break;
                case 6:
                    result = "Juni";
                    break;
                case 7:
                    result = "Juli";
                    break;
                case 8:
                    result = "Agustus";
                    break;
                case 9:
                    result = "September";
                    break;
                case 10:
                    result = "Oktober";
                    break;
                case 11:
                    result = "November";
                    break;
                case 12:
                    result = "Desember";
                    break;
            }
            return result;
        }

        /// <summary>
        /// Returns the last day of the month through DateTime.DaysInMonth, which handles leap
        /// years, so February gives 29 or 28. It throws ArgumentOutOfRangeException for a month
        /// outside 1 to 12. The parameters take the month first, while DaysInMonth takes the year
        /// first.
        /// </summary>
        public static int GetTanggalAkhirBulan(int bulan, int tahun)
        {
            return DateTime.DaysInMonth(tahun, bulan);
        }

        public static void PostingNeracaHarian(string GenjurID)
        {
        }

    }
}
