/*
 * Builds the SQL SELECT text behind the application's lookup and picker lists. Every public static
 * method returns a query string and never opens a connection or runs it, so the caller executes
 * the text elsewhere. Text arguments go through EscapeSqlText, which doubles single quotes, before
 * they are spliced into quoted literals; integers are appended through ToString and dates as
 * year-month-day strings. A few methods read global settings (SetupProgram,
 * BraviviaEdition.BraviviaViaService, UserAkses) while building their text, but nothing is kept
 * between calls, so the methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Most methods collect clause fragments in a List&lt;string&gt; and join them by plain
    /// concatenation with no separator. Each fragment must therefore end, or the next one begin,
    /// with a space, or two keywords run together. A fragment added only under a condition, such as
    /// a search filter, must fit after whatever WHERE clause is already in place.
    /// </summary>
    class sqlDataPopUp
    {
        /// <summary>
        /// Lists general journal headers with KELTRANS 1 and ISPENDING 1, newest date first and
        /// highest INDEXTABLE first within a date. SALDO is a correlated subquery that sums only
        /// the DEBIT column of the JURNAL lines whose GENJURID matches the header, so a header with
        /// no lines gets a null SALDO rather than zero.
        /// </summary>
        public static string qryDaftarJurnalUmumPeriodik()
        {
            string query = "SELECT G.NOINDEX, G.INDEXTABLE, G.TANGGAL, G.NOREF, G.KETERANGAN, (SELECT SUM(DEBIT) as SALDO FROM JURNAL WHERE GENJURID = G.NOINDEX) AS SALDO " +
                            "FROM GENJUR G WHERE KELTRANS = 1 AND ISPENDING = 1 ORDER BY G.TANGGAL DESC, G.INDEXTABLE DESC  ";
            return query;
        }

        /// <summary>
        /// Returns each open master billing (status_master 0) for one customer with its outstanding
        /// balance. Each tagihan_piutang detail contributes the sum of total minus cicilan of the
        /// hutangpiutang rows attached to its idgenjur_detail, and these are summed per master. For
        /// example, two details still owing 300 and 0 give saldo 300 and the master is listed; if
        /// both were paid, the HAVING clause, which compares the integer-cast sum with zero, drops
        /// it.
        /// </summary>
        public static string qryDaftarTagihanPiutang(string idPelanggan)
        {
            idPelanggan = EscapeSqlText(idPelanggan);
            string query = "select tp.idgenjur_master as idgenjur, g.noref, g.tanggal, g.keterangan, " +
                "sum((select sum(h.total - h.cicilan) from hutangpiutang h where h.masterjurnal = tp.idgenjur_detail)) as saldo from tagihan_piutang tp " +
                "inner join genjur g on tp.idgenjur_master = g.noindex " +
                "where tp.idcards = '" + idPelanggan + "' and tp.status_master = 0 group by tp.idgenjur_master, g.tanggal, g.noref, g.keterangan " +
                "having cast(sum((select sum(h.total - h.cicilan) from hutangpiutang h where h.masterjurnal = tp.idgenjur_detail)) as integer)" +
                " > 0";
            return query;
        }

        /// <summary>
        /// Lists the items on one sales transaction. The subquery finds the PENJUALAN row whose
        /// NOJURNAL equals idGenjur, and that sale's detail lines are joined to INVENTORY and the
        /// item group name. The subquery is compared with =, so it must yield at most one PENJUALAN
        /// row per journal. An item that appears on several lines is returned once per line.
        /// </summary>
        public static string qryDaftarBarangPerTransaksi(string idGenjur)
        {
            idGenjur = EscapeSqlText(idGenjur);
            List<string> sql = new List<string>();
            sql.Add("SELECT INVENTORY.NOINDEX, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY_GROUP.NAMA AS KELOMPOK ");
            sql.Add("FROM PENJUALAN_DETAIL INNER JOIN INVENTORY ON PENJUALAN_DETAIL.KODEBARANG = INVENTORY.NOINDEX ");
            sql.Add("INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX ");
            sql.Add("WHERE (PENJUALAN_DETAIL.INDEXPENJUALAN = (SELECT NOINDEX FROM PENJUALAN WHERE NOJURNAL='" + idGenjur + "')) ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Sales list for a date range: GENJUR rows of KELTRANS 2 joined to their PENJUALAN row and
        /// the customer's CARDS row. ISPOSTING shows 'Y' when ISPOSTED is 1 and is empty otherwise.
        /// Both bounds are inclusive, and the time of day of the arguments is ignored.
        /// </summary>
        public static string qryDaftarPenjualan(DateTime tglDari, DateTime tglHingga)
        {
            // The date is written as year-month-day with no zero padding, so a single-digit month
            // or day produces a single digit. The database must accept that form when it converts
            // the quoted literal for comparison with TANGGAL.
            string StglDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string StglHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> sql = new List<string>();
            sql.Add("SELECT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.NOREF, CARDS.NAMA AS NAMACUSTOMER, ");
            sql.Add("GENJUR.KETERANGAN, PENJUALAN.TOTAL_PENJUALAN, PENJUALAN.ORDERCLOSE, PENJUALAN.IDCUSTOMER, IIF(GENJUR.ISPOSTED = 1, 'Y', '') AS ISPOSTING ");
            sql.Add("FROM GENJUR INNER JOIN PENJUALAN ON GENJUR.NOINDEX = PENJUALAN.NOJURNAL ");
            sql.Add("INNER JOIN CARDS ON PENJUALAN.IDCUSTOMER = CARDS.NOINDEX ");
            sql.Add("WHERE (GENJUR.KELTRANS = 2) AND GENJUR.TANGGAL >= '" + StglDari + "' AND GENJUR.TANGGAL <= '" + StglHingga + "' ORDER BY PENJUALAN.INDEXTABLE DESC");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Same columns as the date-range overload, but filtered to one customer, skipping sales
        /// whose TOTAL_PENJUALAN is null. Results are ordered newest date first, then by descending
        /// INDEXTABLE within a date.
        /// </summary>
        public static string qryDaftarPenjualan(string idCustomer)
        {
            idCustomer = EscapeSqlText(idCustomer);
            List<string> sql = new List<string>();
            sql.Add("SELECT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.NOREF, CARDS.NAMA AS NAMACUSTOMER, ");
            sql.Add("GENJUR.KETERANGAN, PENJUALAN.TOTAL_PENJUALAN, PENJUALAN.ORDERCLOSE, PENJUALAN.IDCUSTOMER, IIF(GENJUR.ISPOSTED = 1, 'Y', '') AS ISPOSTING ");
            sql.Add("FROM GENJUR INNER JOIN PENJUALAN ON GENJUR.NOINDEX = PENJUALAN.NOJURNAL ");
            sql.Add("INNER JOIN CARDS ON PENJUALAN.IDCUSTOMER = CARDS.NOINDEX ");
            sql.Add("WHERE (GENJUR.KELTRANS = 2) and penjualan.idcustomer = '" + idCustomer + "' and penjualan.total_penjualan is not null ORDER BY genjur.tanggal DESC, genjur.indextable desc");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Sales in a date range that carry warranty records. The inner join to GARANSI on NOJURNAL
        /// drops sales that have none and repeats a sale once per GARANSI row, each with its own
        /// number and end date. Ordering follows the GARANSI INDEXTABLE, not the sale date.
        /// </summary>
        public static string qryDaftarPenjualanByGaransi(DateTime tglDari, DateTime tglHingga)
        {

            string StglDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string StglHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> sql = new List<string>();
            sql.Add("SELECT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.NOREF, GARANSI.NOINDEX AS NOINDEXGARANSI, GARANSI.NOGARANSI, GARANSI.GARANSI_HINGGA, ");
            sql.Add("CARDS.NAMA AS NAMACUSTOMER, GENJUR.KETERANGAN, PENJUALAN.TOTAL_PENJUALAN, PENJUALAN.ORDERCLOSE, PENJUALAN.IDCUSTOMER, IIF(GENJUR.ISPOSTED = 1, 'Y', '') AS ISPOSTING ");
            sql.Add("FROM GENJUR INNER JOIN PENJUALAN ON GENJUR.NOINDEX = PENJUALAN.NOJURNAL ");
            sql.Add("INNER JOIN CARDS ON PENJUALAN.IDCUSTOMER = CARDS.NOINDEX ");
            sql.Add("INNER JOIN GARANSI ON GENJUR.NOINDEX = GARANSI.NOJURNAL ");
            sql.Add("WHERE (GENJUR.KELTRANS = 2) and (GENJUR.TANGGAL >= '" + StglDari + "' AND GENJUR.TANGGAL <= '" + StglHingga + "')" +
                    "ORDER BY GARANSI.INDEXTABLE DESC");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Lists the batches and expiry days of one item in one warehouse that still hold positive
        /// stock, computed as MASUK minus KELUAR. EXDATE is cast to date in every comparison and
        /// grouping, so entries on the same day with different times fall into one batch line.
        /// </summary>
        public static string qryDaftarExpired(string KodeBarang, string KodeGudang, int metode)
        {
            KodeBarang = EscapeSqlText(KodeBarang);
            KodeGudang = EscapeSqlText(KodeGudang);
            string Query1 = "";
            switch (metode)
            {
                // Method 1 groups only rows that have a NOJURNAL. The correlated STOCK subquery,
                // however, sums every EXPIREDATE row with the same batch, day, item and warehouse,
                // with or without a journal, and the HAVING clause repeats that subquery instead
                // of using the alias. Example: a batch with 10 in and 4 out gives STOCK 6 and is
                // listed; 10 in and 10 out gives 0 and is hidden. No ORDER BY is set on this path.
                case 1: //pengeluaran expdate
                    Query1 = "select COALESCE(ed.batchno, '') as batchno, cast(ed.EXDATE as date) as exdate, " +
                        "(select sum(masuk-keluar) from expiredate ex where batchno = ed.batchno and cast(exdate as date) = cast(ed.exdate as date) and kodebarang = ed.kodebarang " +
                        " and gudang = ed.gudang) as STOCK " +
                        "from expiredate ed " +
                        "where ed.nojurnal is not null and ed.kodebarang = '" + KodeBarang + "' and ed.gudang = '" + KodeGudang + "' " +
                        "group by ed.batchno, cast(ed.exdate as date),ed.kodebarang, ed.gudang " +
                        "having (select sum(masuk-keluar) from expiredate ex where batchno = ed.batchno and cast(exdate as date) = cast(ed.exdate as date) and kodebarang = ed.kodebarang  " +
                        "and gudang = ed.gudang) > 0 ";
                    break;
                // Any metode other than 1 sums directly over all rows of the item and warehouse,
                // with no NOJURNAL condition. It orders by expiry day and then batch, so the
                // earliest-expiring stock comes first.
                default: //koreksi minus
                    Query1 = "SELECT COALESCE(ed.batchno, '') as batchno, cast(EXDATE as date) as EXDATE,SUM(MASUK-KELUAR) AS STOCK " +
                            "FROM EXPIREDATE ed WHERE KODEBARANG='" + KodeBarang + "' AND GUDANG = '" + KodeGudang + "'" +
                            "GROUP BY BATCHNO, CAST(EXDATE AS DATE) HAVING SUM(MASUK-KELUAR) > 0 ORDER BY CAST(EXDATE AS DATE), BATCHNO";
                    break;
            }

            return Query1;
        }
        /// <summary>
        /// Uses the same two query shapes as qryDaftarExpired, but both HAVING clauses test for a
        /// nonzero balance instead of a positive one, so batches driven below zero are listed too.
        /// For example, 10 in and 12 out gives STOCK -2, which this method returns and
        /// qryDaftarExpired hides. The default path orders by expiry day only.
        /// </summary>
        public static string qryDaftarExpiredKoreksi(string KodeBarang, string KodeGudang, int metode)
        {
            KodeBarang = EscapeSqlText(KodeBarang);
            KodeGudang = EscapeSqlText(KodeGudang);
            string Query1 = "";
            switch (metode)
            {
                case 1: //pengeluaran expdate
                    Query1 = "select COALESCE(ed.batchno, '') as batchno, cast(ed.EXDATE as date) as exdate, " +
                        "(select sum(masuk-keluar) from expiredate ex where batchno = ed.batchno and cast(exdate as date) = cast(ed.exdate as date) and kodebarang = ed.kodebarang " +
                        " and gudang = ed.gudang) as STOCK " +
                        "from expiredate ed " +
                        "where ed.nojurnal is not null and ed.kodebarang = '" + KodeBarang + "' and ed.gudang = '" + KodeGudang + "' " +
                        "group by ed.batchno, cast(ed.exdate as date),ed.kodebarang, ed.gudang " +
                        "having (select sum(masuk-keluar) from expiredate ex where batchno = ed.batchno and cast(exdate as date) = cast(ed.exdate as date) and kodebarang = ed.kodebarang  " +
                        "and gudang = ed.gudang) <> 0 ";
                    break;
                default: //koreksi minus
                    Query1 = "SELECT COALESCE(ed.batchno, '') as batchno, cast(EXDATE as date) as EXDATE,SUM(MASUK-KELUAR) AS STOCK " +
                            "FROM EXPIREDATE ed WHERE KODEBARANG='" + KodeBarang + "' AND GUDANG = '" + KodeGudang + "'" +
                            "GROUP BY BATCHNO, CAST(EXDATE AS DATE) HAVING SUM(MASUK-KELUAR) <> 0 ORDER BY CAST(EXDATE AS DATE) ";
                    break;
            }

            return Query1;
        }

        /// <summary>
        /// Finds every item that has journal-linked EXPIREDATE rows under the given batch number,
        /// with item code, name, unit code and net stock. Grouping uses the raw exdate, not a day
        /// cast, so the same batch with two different expiry timestamps yields two rows.
        /// </summary>
        public static string qryDaftarBatch(string batch)
        {
            batch = EscapeSqlText(batch);
            string query = "SELECT INV.NOINDEX, INV.KODE, INV.NAMA, U.kode AS SATUAN, ED.batchno, ED.exdate, SUM(ED.MASUK-ED.KELUAR) AS STOCK FROM EXPIREDATE ED " +
                "INNER JOIN INVENTORY INV ON ED.kodebarang = INV.NOINDEX " +
                "INNER JOIN UOM U " +
                "ON INV.satuan = U.NOINDEX WHERE ED.NOJURNAL IS NOT NULL AND ED.batchno = '" + batch + "' " +
                "GROUP BY INV.NOINDEX, INV.KODE, INV.NAMA, U.kode, ED.batchno, ED.exdate";
            return query;

        }

        /// <summary>
        /// Open receivables or payables of one card in one department, one row per journal.
        /// isHutang 0 joins the journal to PENJUALAN and any other value joins it to PEMBELIAN; the
        /// value is also matched against the ishutang column. Journals already referenced as
        /// IDGENJUR_DETAIL in TAGIHAN_PIUTANG are excluded.
        /// </summary>
        public static string qryHutangPerSupplier(string idCards, int isHutang, int DeptID)
        {
            idCards = EscapeSqlText(idCards);
            string query = "";
            if (isHutang == 0)
            {
                // jatuhtempo is the journal date for cash documents and the journal date plus the
                // term's DUEDAYS otherwise; with DUEDAYS 30, a credit sale falls due 30 days after
                // its date. The join to the term is an outer join, so a sale with no matching term
                // keeps its row. A row stays only while the sum of integer-cast TOTAL minus
                // CICILAN is above zero.
                query = "SELECT genjur.noindex, genjur.Noref, genjur.Tanggal, genjur.keterangan, iif(p.istunai=0, dateadd(top.duedays day to genjur.tanggal), genjur.tanggal) as jatuhtempo, SUM(hutangpiutang.Total) AS Total_Hutang,  SUM(HutangPiutang.Cicilan) AS Total_Cicilan, SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS Sisa_Hutang, hutangpiutang.idcards " +
                    "FROM hutangpiutang inner join genjur on hutangpiutang.masterjurnal = genjur.noindex " +
                    " INNER JOIN PENJUALAN P ON P.nojurnal = GENJUR.noindex " +
                    "LEFT OUTER JOIN termofpaymen TOP ON P.TOP = TOP.noindex " +
                    "WHERE hutangpiutang.idcards = '" + idCards + "' and ishutang = " + isHutang.ToString() + " and genjur.deptid = " + DeptID.ToString() + " " +
                    "AND HUTANGPIUTANG.MASTERJURNAL NOT IN (SELECT IDGENJUR_DETAIL FROM TAGIHAN_PIUTANG) " +
                    "GROUP BY genjur.noindex, genjur.Tanggal, genjur.Noref, genjur.keterangan, p.istunai, TOP.duedays, hutangpiutang.idcards HAVING SUM(cast(hutangpiutang.TOTAL as integer) - " +
                    "cast(hutangpiutang.CICILAN as integer)) > 0 ";

            }
            else
            {
                // The purchase branch repeats the sales query with PEMBELIAN in place of
                // PENJUALAN. A change to the columns or filters must be made in both branches so
                // that callers get the same result shape for either value of isHutang.
                query = "SELECT genjur.noindex, genjur.Noref, genjur.Tanggal, genjur.keterangan, iif(p.istunai=0, dateadd(top.duedays day to genjur.tanggal), genjur.tanggal) as jatuhtempo, SUM(hutangpiutang.Total) AS Total_Hutang,  SUM(HutangPiutang.Cicilan) AS Total_Cicilan, SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS Sisa_Hutang, hutangpiutang.idcards " +
                   "FROM hutangpiutang inner join genjur on hutangpiutang.masterjurnal = genjur.noindex " +
                   " INNER JOIN PEMBELIAN P ON P.nojurnal = GENJUR.noindex " +
                   "LEFT OUTER JOIN termofpaymen TOP ON P.TOP = TOP.noindex " +
                    "WHERE hutangpiutang.idcards = '" + idCards + "' and ishutang = " + isHutang.ToString() + " and genjur.deptid = " + DeptID.ToString() + " " +
                    "AND HUTANGPIUTANG.MASTERJURNAL NOT IN (SELECT IDGENJUR_DETAIL FROM TAGIHAN_PIUTANG) " +
                   "GROUP BY genjur.noindex, genjur.Tanggal, genjur.Noref, genjur.keterangan, p.istunai, TOP.duedays, hutangpiutang.idcards HAVING SUM(cast(hutangpiutang.TOTAL as integer) - " +
                   "cast(hutangpiutang.CICILAN as integer)) > 0 ";

            }
            return query;
        }
        /// <summary>
        /// Summarises one journal's JURNAL2 lines per account into DEBIT and KREDIT through two
        /// UNION ALL branches. The first branch keeps accounts with a nonzero debit total and the
        /// second keeps those with a nonzero credit total. Both require debit minus credit to be
        /// nonzero, so fully offsetting accounts drop out. Example: debit 100 with credit 0 comes
        /// from the first branch as DEBIT 100, KREDIT 0; debit 0 with credit 50 comes from the
        /// second branch as DEBIT 0, KREDIT 50. The IIF expressions are repeated in both branches
        /// and must change together.
        /// </summary>
        public static string qryDaftarJurnalTransaksi(string idGenjur)
        {
            idGenjur = EscapeSqlText(idGenjur);
            string query = "SELECT JURNAL2.ACC_CODE, ACC.ACC_NAME, IIF(SUM(JURNAL2.KREDIT) != 0, iif(sum(jurnal2.debit)=0, sum(jurnal2.debit), " +
                "SUM(JURNAL2.DEBIT-JURNAL2.KREDIT)), SUM(JURNAL2.DEBIT)) AS DEBIT, iif(sum(jurnal2.debit) != 0, 0, sum(jurnal2.kredit)) AS KREDIT FROM JURNAL2 INNER JOIN ACC ON JURNAL2.ACC_CODE = ACC.ACC_CODE " +
                "WHERE GENJURID='" + idGenjur + "' GROUP BY JURNAL2.ACC_CODE, ACC.ACC_NAME HAVING ABS((SUM(JURNAL2.DEBIT) - SUM(JURNAL2.KREDIT))) > 0  AND ABS(SUM(JURNAL2.DEBIT)) > 0 UNION ALL " +
                "SELECT JURNAL2.ACC_CODE, ACC.ACC_NAME, IIF(SUM(JURNAL2.KREDIT) != 0, iif(sum(jurnal2.debit)=0, sum(jurnal2.debit), " +
                "SUM(JURNAL2.DEBIT-JURNAL2.KREDIT)), SUM(JURNAL2.DEBIT)) AS DEBIT, iif(sum(jurnal2.debit) != 0, 0, sum(jurnal2.kredit)) AS KREDIT FROM JURNAL2 INNER JOIN ACC ON JURNAL2.ACC_CODE = ACC.ACC_CODE " +
                "WHERE GENJURID='" + idGenjur + "' GROUP BY JURNAL2.ACC_CODE, ACC.ACC_NAME HAVING ABS((SUM(JURNAL2.DEBIT) - SUM(JURNAL2.KREDIT))) > 0 AND ABS(SUM(JURNAL2.KREDIT)) > 0 ";
            return query;
        }

        /// <summary>
        /// Open purchase orders of one supplier: KELTRANS 32 journals whose PEMBELIAN row has
        /// ORDERCLOSE 0, with the department name, edit audit columns and total. No ORDER BY is
        /// set.
        /// </summary>
        public static string qryDaftarOrderPembelian(string idSupplier)
        {
            idSupplier = EscapeSqlText(idSupplier);
            List<string> sql = new List<string>();
            sql.Add("SELECT GENJUR.NOINDEX, GENJUR.INDEXTABLE, GENJUR.KELTRANS, GENJUR.DEPTID, GENJUR.TANGGAL, GENJUR.NOREF, D.DEPTNAME, GENJUR.KETERANGAN, ");
            sql.Add("GENJUR.ISEDITED, GENJUR.USERINPUT, GENJUR.USEREDIT, GENJUR.TANGGAL_EDIT, PEMBELIAN.TOTAL_PEMBELIAN ");
            sql.Add("FROM GENJUR INNER JOIN PEMBELIAN ON GENJUR.NOINDEX = PEMBELIAN.NOJURNAL ");
            sql.Add("INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID ");
            sql.Add("WHERE (GENJUR.KELTRANS = 32) AND (PEMBELIAN.IDSUPPLIER = '" + idSupplier + "') AND (PEMBELIAN.ORDERCLOSE = 0)");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Branch orders held for one warehouse. The columns match qryDaftarOrderPembelian, but the
        /// filter is on PEMBELIAN.GUDANG with ORDERCLOSE 1. AMBILDARIPESANANCABANG and
        /// ISPESANAN_TRANSFER each pass when null or 0, so a null flag is treated like 0.
        /// </summary>
        public static string qryDaftarPesananCabang(string idGudang)
        {
            idGudang = EscapeSqlText(idGudang);
            List<string> sql = new List<string>();
            sql.Add("SELECT GENJUR.NOINDEX, GENJUR.INDEXTABLE, GENJUR.KELTRANS, GENJUR.DEPTID, GENJUR.TANGGAL, GENJUR.NOREF, D.DEPTNAME, GENJUR.KETERANGAN, ");
            sql.Add("GENJUR.ISEDITED, GENJUR.USERINPUT, GENJUR.USEREDIT, GENJUR.TANGGAL_EDIT, PEMBELIAN.TOTAL_PEMBELIAN ");
            sql.Add("FROM GENJUR INNER JOIN PEMBELIAN ON GENJUR.NOINDEX = PEMBELIAN.NOJURNAL ");
            sql.Add("INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID ");
            sql.Add("WHERE (GENJUR.KELTRANS = 32) AND (PEMBELIAN.GUDANG = '" + idGudang + "') AND (PEMBELIAN.ORDERCLOSE = 1) and (pembelian.AMBILDARIPESANANCABANG is null or pembelian.AMBILDARIPESANANCABANG = 0) " +
                "AND (PEMBELIAN.ISPESANAN_TRANSFER IS NULL OR PEMBELIAN.ISPESANAN_TRANSFER = 0) ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// All purchases (KELTRANS 3) of one supplier, newest first, with the same column list as
        /// the purchase order queries.
        /// </summary>
        public static string qryDaftarPembelian(string idSupplier)
        {
            idSupplier = EscapeSqlText(idSupplier);
            List<string> sql = new List<string>();
            sql.Add("SELECT GENJUR.NOINDEX, GENJUR.INDEXTABLE, GENJUR.KELTRANS, GENJUR.DEPTID, GENJUR.TANGGAL, GENJUR.NOREF, D.DEPTNAME, GENJUR.KETERANGAN, ");
            sql.Add("GENJUR.ISEDITED, GENJUR.USERINPUT, GENJUR.USEREDIT, GENJUR.TANGGAL_EDIT, PEMBELIAN.TOTAL_PEMBELIAN ");
            sql.Add("FROM GENJUR INNER JOIN PEMBELIAN ON GENJUR.NOINDEX = PEMBELIAN.NOJURNAL ");
            sql.Add("INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID ");
            sql.Add("WHERE (GENJUR.KELTRANS = 3) AND (PEMBELIAN.IDSUPPLIER = '" + idSupplier + "') ORDER BY genjur.tanggal DESC, genjur.indextable desc");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Credit purchases (ISTUNAI 0) of one supplier that still owe money. Each purchase is
        /// joined to its HUTANGPIUTANG rows, and SISA is the sum of TOTAL minus CICILAN, kept only
        /// when above zero; TOTAL 1000 with CICILAN 400 gives SISA 600 and the purchase is listed.
        /// Every selected non-aggregate column must also appear in the GROUP BY list below.
        /// </summary>
        public static string qryDaftarPembelianKreditBelumLunas(string idSupplier)
        {
            idSupplier = EscapeSqlText(idSupplier);
            List<string> sql = new List<string>();
            sql.Add("SELECT GENJUR.NOINDEX, GENJUR.INDEXTABLE, GENJUR.KELTRANS, GENJUR.DEPTID, GENJUR.TANGGAL, GENJUR.NOREF, D.DEPTNAME, GENJUR.KETERANGAN, ");
            sql.Add("GENJUR.ISEDITED, GENJUR.USERINPUT, GENJUR.USEREDIT, GENJUR.TANGGAL_EDIT, PEMBELIAN.TOTAL_PEMBELIAN, ");
            sql.Add("SUM(HUTPI.TOTAL-CICILAN) AS SISA ");
            sql.Add("FROM GENJUR INNER JOIN PEMBELIAN ON GENJUR.NOINDEX = PEMBELIAN.NOJURNAL ");
            sql.Add("INNER JOIN HUTANGPIUTANG HUTPI ON HUTPI.MASTERJURNAL = GENJUR.NOINDEX ");
            sql.Add("INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID ");
            sql.Add("WHERE (GENJUR.KELTRANS = 3) AND (PEMBELIAN.ISTUNAI = 0) AND (PEMBELIAN.IDSUPPLIER = '" + idSupplier + "') ");
            sql.Add("GROUP BY GENJUR.NOINDEX, GENJUR.INDEXTABLE, GENJUR.KELTRANS, GENJUR.DEPTID, GENJUR.TANGGAL, GENJUR.NOREF, D.DEPTNAME, GENJUR.KETERANGAN, GENJUR.ISEDITED, GENJUR.USERINPUT, GENJUR.USEREDIT, GENJUR.TANGGAL_EDIT, PEMBELIAN.TOTAL_PEMBELIAN  ");
            sql.Add("HAVING SUM(HUTPI.TOTAL-CICILAN) > 0 ");
            sql.Add("ORDER BY genjur.tanggal DESC, genjur.indextable desc");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Open sales orders of one customer: KELTRANS 22 or 25 journals whose PENJUALAN row is not
        /// closed and has a non-null total.
        /// </summary>
        public static string qryDaftarOrderPenjualan(string idCustomer)
        {
            idCustomer = EscapeSqlText(idCustomer);
            List<string> sql = new List<string>();
            sql.Add("SELECT G.NOINDEX, G.INDEXTABLE, G.KELTRANS, G.DEPTID, G.TANGGAL, G.NOREF, G.KETERANGAN, ");
            sql.Add("G.ISEDITED, G.USERINPUT, G.USEREDIT, G.TANGGAL_EDIT, P.TOTAL_PENJUALAN ");
            sql.Add("FROM GENJUR G INNER JOIN PENJUALAN P ON G.NOINDEX = P.NOJURNAL ");
            sql.Add("WHERE (G.KELTRANS = 22 OR G.KELTRANS = 25) AND (P.IDCUSTOMER = '" + idCustomer + "') AND (P.ORDERCLOSE = 0) AND  (P.TOTAL_PENJUALAN IS NOT NULL)");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Active items flagged with ISRAKITAN 1, together with their group name; the query takes
        /// no parameters.
        /// </summary>
        public static string qryDaftarRakitanPersediaan()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT INV.NOINDEX, INV.INDEXTABLE, INV.KODE, INV.NAMA, INVG.NAMA AS KELOMPOK ");
            sql.Add("FROM INVENTORY INV INNER JOIN INVENTORY_GROUP INVG ON INV.KELOMPOK = INVG.NOINDEX ");
            sql.Add("WHERE (INV.ISACTIVE = 1) AND INV.ISRAKITAN=1 ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Reads the rows returned by GET_DAFTARBARANG_PERGUDANG for one warehouse and keeps those
        /// with isactive 1. DISTINCT collapses identical rows into one.
        /// </summary>
        public static string qryDaftarStockPerGudang(string idGudang)
        {
            idGudang = EscapeSqlText(idGudang);
            List<string> sql = new List<string>();
            sql.Add("SELECT DISTINCT * FROM GET_DAFTARBARANG_PERGUDANG('" + idGudang + "') where isactive=1");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Serial numbers recorded in History_Serial with the given journal as nojurnalout, for one
        /// item.
        /// </summary>
        public static string qryDaftarSerialKeluarPerTransaksi(string NoJurnal, string idBarang)
        {
            NoJurnal = EscapeSqlText(NoJurnal);
            idBarang = EscapeSqlText(idBarang);
            List<string> sql = new List<string>();
            sql.Add("SELECT Serial FROM History_Serial ");
            sql.Add("WHERE (nojurnalout = '" + NoJurnal + "') AND (kodebarang = '" + idBarang + "')");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Room list with its commission settings. The outer join keeps rooms that have no
        /// responsible card, and for those NAMAPENANGGUNGJAWAB is null. That column carries the
        /// card's KODE, not its name.
        /// </summary>
        public static string qryApotekRuangan()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT AR.NOINDEX, AR.INDEXTABLE, AR.KODE, AR.NAMA, AR.PENANGGUNGJAWAB, ");
            sql.Add("AR.KETERANGAN, AR.KOMISIPERSEN, AR.KOMISINOMINAL, AR.KOMISIDALAM, CARDS.KODE AS NAMAPENANGGUNGJAWAB ");
            sql.Add("FROM APOTEK_RUANGAN AR LEFT OUTER JOIN CARDS ON AR.PENANGGUNGJAWAB = CARDS.NOINDEX ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        public static string qryPelangganDetail()
        {
            string subquery = "case CARDS.TIPE when 0 then 'Pelanggan' when 1 then 'Supplier' when 2 then 'Karyawan' when 3 then 'Rekan' else  '-' end as NAMATIPE";
            string results = "";
            return results;
        }

        /// <summary>
        /// Card picker for one card type. TipeCards -1 returns every active card; 0 to 3 return
        /// that type together with type 3; 4 returns types 0, 2 and 3; 5 returns types 1, 2 and 3.
        /// Any other value adds no SELECT and leaves only the trailing clauses, so callers must
        /// stay within -1 to 5.
        /// </summary>
        public static string qryCards(int TipeCards, string cari)
        {
            cari = EscapeSqlText(cari);
            // The sort order comes from the Global_PopupPelangganBy setup value, which is read
            // again on every call.
            int PopupPelangganBy = MyConvert.ToInt32(SetupProgram.GetIntValueSetupProgram("Global_PopupPelangganBy"));
            List<string> sql = new List<string>();
            // NAMATIPE maps TIPE 0 to 3 to a text label and any other value to '-'.
            string subqueryPelanggan = "case CARDS.TIPE when 0 then 'Pelanggan' when 1 then 'Supplier' when 2 then 'Karyawan' when 3 then 'Rekan' else  '-' end as NAMATIPE";
            string top200 = "";
            // When BraviviaEdition.BraviviaViaService is true, the "first 200" text placed right
            // after SELECT caps the result at 200 rows. Otherwise the text is empty and only an
            // extra space remains.
            if (BraviviaEdition.BraviviaViaService == true)
            {
                top200 = "first 200";
            }

            switch (TipeCards)
            {
                case -1:
                    sql.Add("SELECT " + top200 + " CARDS.NOINDEX, CARDS.INDEXTABLE, CARDS.KODE, CARDS.NAMA, CARDS.TIPE, " + subqueryPelanggan + ", GOLONGAN.NAMA_GOL, CARDS.ISAKTIF ");
                    sql.Add("FROM CARDS INNER JOIN GOLONGAN ON CARDS.GOLONGAN = GOLONGAN.NOINDEX ");
                    sql.Add("WHERE CARDS.ISAKTIF = 1 ");
                    break;
                case 0:
                case 1:
                case 2:
                case 3:
                    // Type 3 is always added to the requested type; TipeCards 1, for example,
                    // yields cards of types 1 and 3.
                    sql.Add("SELECT " + top200 + " CARDS.NOINDEX, CARDS.INDEXTABLE, CARDS.KODE, CARDS.NAMA, CARDS.TIPE, " + subqueryPelanggan + ", GOLONGAN.NAMA_GOL, CARDS.ISAKTIF ");
                    sql.Add("FROM CARDS INNER JOIN GOLONGAN ON CARDS.GOLONGAN = GOLONGAN.NOINDEX ");
                    sql.Add("WHERE CARDS.ISAKTIF = 1 AND (CARDS.TIPE = " + TipeCards + " OR CARDS.TIPE = 3) ");
                    break;
                case 4:
                    sql.Add("SELECT " + top200 + " CARDS.NOINDEX, CARDS.INDEXTABLE, CARDS.KODE, CARDS.NAMA, CARDS.TIPE, " + subqueryPelanggan + ", GOLONGAN.NAMA_GOL, CARDS.ISAKTIF ");
                    sql.Add("FROM CARDS INNER JOIN GOLONGAN ON CARDS.GOLONGAN = GOLONGAN.NOINDEX ");
                    sql.Add("WHERE CARDS.ISAKTIF = 1 AND (CARDS.TIPE= 0 or CARDS.TIPE=2 or CARDS.TIPE=3) ");
                    break;
                case 5:
                    sql.Add("SELECT " + top200 + " CARDS.NOINDEX, CARDS.INDEXTABLE, CARDS.KODE, CARDS.NAMA, CARDS.TIPE, " + subqueryPelanggan + ", GOLONGAN.NAMA_GOL, CARDS.ISAKTIF ");
                    sql.Add("FROM CARDS INNER JOIN GOLONGAN ON CARDS.GOLONGAN = GOLONGAN.NOINDEX ");
                    sql.Add("WHERE CARDS.ISAKTIF = 1 AND (CARDS.TIPE= 1 or CARDS.TIPE=2 or CARDS.TIPE=3) ");
                    break;
            }

            // The search is a case-insensitive contains match on code or name. It starts with
            // "and" because every SELECT branch above already ends in a WHERE clause. A null cari
            // passes this check, and because concatenating null adds nothing, the pattern becomes
            // '%%', which matches any non-null code or name.
            if (cari != "")
            {
                sql.Add(" and (upper(cards.kode) like upper('%" + cari + "%') or upper(cards.nama) like upper('%" + cari + "%')) ");
            }

            // Setting 0 sorts by name, 1 by code, 2 by group name and 3 by INDEXTABLE. Any other
            // setting adds no ORDER BY.
            switch (PopupPelangganBy)
            {
                case 0: //order by nama
                    sql.Add(" ORDER BY NAMA ASC");
                    break;
                case 1: //order by kode
                    sql.Add(" ORDER BY KODE ASC");
                    break;
                case 2: //order by golongan
                    sql.Add(" ORDER BY NAMA_GOL ASC");
                    break;
                case 3: //order by tanggal input
                    sql.Add(" ORDER BY INDEXTABLE ASC");
                    break;
            }


            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }

            return results;
        }

        /// <summary>
        /// Card picker driven by a caller-supplied condition. Filter is inserted after WHERE
        /// exactly as given, so it must be a complete SQL condition with its own quoting already
        /// correct. Unlike the typed overload, there is no ISAKTIF check and NAMATIPE is always
        /// '-'. The search clause joins with "and" when Filter is present and opens its own WHERE
        /// when Filter is empty.
        /// </summary>
        public static string qryCards(string Filter, string cari)
        {
            cari = EscapeSqlText(cari);
            List<string> sql = new List<string>();
            string top200 = "";
            if (BraviviaEdition.BraviviaViaService == true)
            {
                top200 = "first 200";
            }
            sql.Add("SELECT " + top200 + " CARDS.NOINDEX, CARDS.INDEXTABLE, CARDS.KODE, CARDS.NAMA, CARDS.TIPE, '-' as NAMATIPE, GOLONGAN.NAMA_GOL, CARDS.ISAKTIF ");
            sql.Add("FROM CARDS INNER JOIN GOLONGAN ON CARDS.GOLONGAN = GOLONGAN.NOINDEX ");

            if (Filter != "")
            {
                sql.Add("WHERE " + Filter);

                if (cari != "")
                {
                    sql.Add(" and (upper(cards.kode) like upper('%" + cari + "%') or upper(cards.nama) like upper('%" + cari + "%')) ");
                }
            }
            else
            {
                if (cari != "")
                {
                    sql.Add(" WHERE (upper(cards.kode) like upper('%" + cari + "%') or upper(cards.nama) like upper('%" + cari + "%')) ");
                }
            }

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Active customers only (TIPE 0) with their group name, optionally narrowed by a contains
        /// match on code or name. The result has no ORDER BY, and the 200-row cap follows the same
        /// edition flag as qryCards.
        /// </summary>
        public static string qryPelanggan(string cari)
        {
            cari = EscapeSqlText(cari);
            string top200 = "";
            if (BraviviaEdition.BraviviaViaService == true)
            {
                top200 = "first 200";
            }
            List<string> sql = new List<string>();
            sql.Add("SELECT " + top200 + " C.NOINDEX, C.INDEXTABLE, C.KODE, C.NAMA, C.TIPE, GOL.NAMA_GOL ");
            sql.Add("FROM CARDS C INNER JOIN GOLONGAN GOL ON C.GOLONGAN=GOL.NOINDEX ");
            sql.Add("WHERE  C.ISAKTIF = 1 AND C.TIPE=0 ");

            if (cari != "")
            {
                sql.Add(" and (upper(c.kode) like upper('%" + cari + "%') or upper(c.nama) like upper('%" + cari + "%')) ");
            }

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// All classification rows with index, code and name, unfiltered and unsorted.
        /// </summary>
        public static string qryCardsKlasifikasi()
        {
            List<string> sql = new List<string>();
            sql.Add("select noindex, kode, nama from CARDS_KLASIFIKASI ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        public static string qryCurrency()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT NOINDEX, INDEXTABLE, CURRENCYCODE, CURRENCYNAME, CURRENCYSYMBOL FROM CURRENCY ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Departments with the name of their parent. The comma join pairs each department with the
        /// row whose DEPTID equals its SUBDEPT, so a department whose SUBDEPT matches no DEPTID is
        /// left out. When UserAkses.DataMaster_LimitDept is on and LimitDept is not empty,
        /// LimitDept is placed as is inside IN (...), so it must already be a comma-separated list
        /// of IDs.
        /// </summary>
        public static string qryDepartment()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT DEPARTMENT.DEPTID, DEPARTMENT.DEPTNAME, DEPARTMENT_1.DEPTNAME AS SUBDEPT ");
            sql.Add("FROM DEPARTMENT, DEPARTMENT DEPARTMENT_1 ");
            sql.Add("WHERE DEPARTMENT.SUBDEPT = DEPARTMENT_1.DEPTID ");
            if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                sql.Add("AND DEPARTMENT.DEPTID IN (" + UserAkses.LimitDept + ")");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Groups for one card type plus the groups with tipe -1, which appear under every type.
        /// </summary>
        public static string qryGolongan(int tipe)
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT NOINDEX, KODE_GOL, NAMA_GOL, TIPE, DISCOUNT, KETERANGAN, DEPTID FROM GOLONGAN where (tipe = -1 or tipe = " + tipe.ToString() + ")");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        public static string qryGudang()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT NOINDEX, INDEXTABLE, KODEGUDANG, NAMAGUDANG FROM GUDANG ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// One page of the item search, returning at most 20 rows from each of the two UNION ALL
        /// branches. Items join STOCKPERGUDANG with an inner join, so an item without any stock row
        /// is never returned. STOK is the summed stock, with COALESCE giving 0 when that sum is
        /// null.
        /// </summary>
        public static string qryPersediaan(int PageInv, string Cari)
        {
            Cari = EscapeSqlText(Cari);
            // PageInv is zero-based: page 0 skips nothing, while page 2 gives SKIP 40, so each
            // branch returns its rows 41 to 60.
            int pagination = PageInv * 20;
            // The first branch matches items whose code, name or group name starts with Cari. The
            // second branch matches items that contain Cari where none of the three fields starts
            // with it. No item can therefore appear in both branches.
            string results = "SELECT FIRST 20 SKIP " + pagination.ToString() + " INV.NOINDEX, INV.KODE, INV.NAMA, INVG.NAMA AS KELOMPOK, UOM.KODE AS SATUAN, INV.HARGAJUAL, COALESCE(SUM(STOCKPERGUDANG.STOCK), NULL, 0) AS STOK " +
                                "FROM INVENTORY INV INNER JOIN INVENTORY_GROUP INVG ON INV.KELOMPOK=INVG.NOINDEX INNER JOIN UOM ON INV.SATUAN = UOM.NOINDEX INNER JOIN STOCKPERGUDANG ON STOCKPERGUDANG.kodebarang = INV.noindex " +
                                "WHERE INV.ISACTIVE = 1 AND (UPPER(INV.KODE) LIKE UPPER('" + Cari + "%') OR UPPER(INV.NAMA) LIKE UPPER('" + Cari + "%') OR UPPER(INVG.NAMA) LIKE UPPER('" + Cari + "%')) " +
                                "GROUP BY INV.NOINDEX, INV.KODE, INV.NAMA, INVG.NAMA, UOM.KODE, INV.HARGAJUAL UNION ALL " +

                                "SELECT FIRST 20 SKIP " + pagination.ToString() + " INV.NOINDEX, INV.KODE, INV.NAMA, INVG.NAMA AS KELOMPOK, UOM.KODE AS SATUAN, INV.HARGAJUAL, COALESCE(SUM(STOCKPERGUDANG.STOCK), NULL, 0) AS STOK " +
                                "FROM INVENTORY INV INNER JOIN INVENTORY_GROUP INVG ON INV.KELOMPOK=INVG.NOINDEX INNER JOIN UOM ON INV.SATUAN = UOM.NOINDEX INNER JOIN STOCKPERGUDANG ON STOCKPERGUDANG.kodebarang = INV.noindex " +
                                "WHERE INV.ISACTIVE = 1 AND (UPPER(INV.KODE) LIKE UPPER('%" + Cari + "%') OR UPPER(INV.NAMA) LIKE UPPER('%" + Cari + "%') OR UPPER(INVG.NAMA) LIKE UPPER('%" + Cari + "%')) " +
                                "AND (UPPER(INV.KODE) NOT LIKE UPPER('" + Cari + "%') AND UPPER(INV.NAMA) NOT LIKE UPPER('" + Cari + "%') AND UPPER(INVG.NAMA) NOT LIKE UPPER('" + Cari + "%')) " +
                                "GROUP BY INV.NOINDEX, INV.KODE, INV.NAMA, INVG.NAMA, UOM.KODE, INV.HARGAJUAL ";
            return results;
        }

        /// <summary>
        /// All locations, each with the name of its responsible card taken from a correlated
        /// subquery, which yields null when no card matches.
        /// </summary>
        public static string qryInvLocation()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT INV_LOCATION.*, (select nama from cards where noindex=inv_location.PENANGGUNGJAWAB) as NAMAPENANGGUNGJAWAB FROM INV_LOCATION ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Locations where one item is stored, one row per INVLOCATION_DETAIL entry, with the
        /// location code and name and the warehouse. The StringBuilder plays the role of the
        /// List&lt;string&gt; used elsewhere, and the same rule applies: each fragment must end in
        /// a space.
        /// </summary>
        public static string qryInvLocation(string idBarang)
        {
            idBarang = EscapeSqlText(idBarang);
            StringBuilder results = new StringBuilder();

            results.Append("select invlokd.noindex, INV.NOINDEX AS IDBARANG, invlok.noindex as IDLOKASI, invlok.kodelokasi, invlok.namalokasi, g.noindex as idgudang, g.namagudang ");
            results.Append("from INVLOCATION_DETAIL invlokd ");
            results.Append("inner join INV_LOCATION invlok on invlokd.idlokasi = invlok.noindex ");
            results.Append("inner join GUDANG g on invlokd.idgudang = g.noindex ");
            results.Append("inner join INVENTORY inv on invlokd.idbarang = inv.noindex ");
            results.Append("where invlokd.idbarang = '" + idBarang + "'");

            return results.ToString();
        }

        public static string qryInvBrand()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT NOINDEX, INDEXTABLE, KODE, NAMA, KETERANGAN FROM INVBRAND ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Item groups with the name of their default unit. Groups whose SATUAN matches no UOM row
        /// are left out by the inner join.
        /// </summary>
        public static string qryInventoryGroup()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT INVG.NOINDEX, INVG.INDEXTABLE, INVG.KODE, INVG.NAMA, UOM.NAMA AS NAMASATUAN ");
            sql.Add("FROM INVENTORY_GROUP INVG INNER JOIN UOM ON INVG.SATUAN = UOM.NOINDEX ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        public static string qryInventoryGroup2()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT noindex, kode, nama ");
            sql.Add("FROM INVENTORY_GROUP2 ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// All columns of job descriptions whose ISSELESAI is 0.
        /// </summary>
        public static string qryJobDesc()
        {
            List<string> sql = new List<string>();
            sql.Add("select * from JOB_DESC where ISSELESAI = 0 ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        public static string qryPajak()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT NOINDEX, INDEXTABLE, KODEPAJAK, NAMAPAJAK, PAJAK FROM PAJAK ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Other cash-out entries of one cashier on one day, with the group name from
        /// POS_KELKASKELUARLAIN through a comma join. The day is formatted as in qryDaftarPenjualan
        /// and compared with =, so only rows whose TANGGAL equals that exact value are returned.
        /// </summary>
        public static string qryPos_KasKeluarLain(string IDKasir, DateTime Tanggal)
        {
            IDKasir = EscapeSqlText(IDKasir);
            string SelDate = Tanggal.Year.ToString() + "-" + Tanggal.Month.ToString() + "-" + Tanggal.Day.ToString();
            List<string> sql = new List<string>();
            sql.Add("SELECT POS_KASKELUARLAIN.*, POS_KELKASKELUARLAIN.NAMA AS KELOMPOK ");
            sql.Add("FROM POS_KASKELUARLAIN, POS_KELKASKELUARLAIN ");
            sql.Add("WHERE POS_KASKELUARLAIN.KELKASKELUAR=POS_KELKASKELUARLAIN.NOINDEX AND IDKASIR='" + IDKasir + "' AND TANGGAL='" + SelDate + "' ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Cash-in counterpart of qryPos_KasKeluarLain, built the same way over POS_KASMASUKLAIN
        /// and POS_KELKASMASUKLAIN.
        /// </summary>
        public static string qryPos_KasMasukLain(string IDKasir, DateTime Tanggal)
        {
            IDKasir = EscapeSqlText(IDKasir);
            string SelDate = Tanggal.Year.ToString() + "-" + Tanggal.Month.ToString() + "-" + Tanggal.Day.ToString();
            List<string> sql = new List<string>();
            sql.Add("SELECT POS_KASMASUKLAIN.*,  POS_KELKASMASUKLAIN.NAMA AS KELOMPOK ");
            sql.Add("FROM POS_KASMASUKLAIN, POS_KELKASMASUKLAIN ");
            sql.Add("WHERE POS_KASMASUKLAIN.KELKASMASUK=POS_KELKASMASUKLAIN.NOINDEX AND IDKASIR='" + IDKasir + "' AND TANGGAL='" + SelDate + "' ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Active, non-parent accounts joined to their class and department, with ACC1 supplying
        /// the parent account through the comma join on PARENTACCOUNT. An account whose parent code
        /// matches no ACC row is left out. An empty cariakun lists all of them; otherwise a
        /// case-insensitive contains match on code or name is added. Results are sorted by account
        /// code.
        /// </summary>
        public static string qryAkun(string cariakun)
        {
            cariakun = EscapeSqlText(cariakun);
            List<string> sql = new List<string>();
            sql.Add("SELECT ACC.ACC_CODE, ACC.ACC_NAME, ACC1.ACC_NAME AS SUBACC, ACC_CLASS.ACC_CLASS_NAME, ");
            sql.Add("ACC.ISPARENT, ACC.ISACTIVE, DEPARTMENT.DEPTNAME, ACC.ISKASBANK, acc.deptid ");
            sql.Add("FROM ACC ACC INNER JOIN ACC_CLASS ON ACC.ACC_CLASS = ACC_CLASS.ACC_CLASS_ID ");
            sql.Add("INNER JOIN DEPARTMENT DEPARTMENT ON ACC.DEPTID = DEPARTMENT.DEPTID, acc ACC1 ");
            if (cariakun == "")
                sql.Add("WHERE (ACC.PARENTACCOUNT = ACC1.ACC_CODE) AND (ACC.ISACTIVE = 1) AND (ACC.ISPARENT = 0) ");
            else
                sql.Add("WHERE (UPPER(acc.acc_code) like upper('%" + cariakun + "%') or upper(acc.acc_name) like upper('%" + cariakun + "%')) and (ACC.PARENTACCOUNT = ACC1.ACC_CODE) AND (ACC.ISACTIVE = 1) AND (ACC.ISPARENT = 0) ");
            sql.Add("ORDER BY ACC.ACC_CODE ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Same as the single-argument qryAkun, but restricted to one department whose ID is
        /// appended as an unquoted integer.
        /// </summary>
        public static string qryAkun(int deptid, string cariakun)
        {
            cariakun = EscapeSqlText(cariakun);
            List<string> sql = new List<string>();
            sql.Add("SELECT ACC.ACC_CODE, ACC.ACC_NAME, ACC1.ACC_NAME AS SUBACC, ACC_CLASS.ACC_CLASS_NAME, ");
            sql.Add("ACC.ISPARENT, ACC.ISACTIVE, DEPARTMENT.DEPTNAME, ACC.ISKASBANK, acc.deptid ");
            sql.Add("FROM ACC ACC INNER JOIN ACC_CLASS ON ACC.ACC_CLASS = ACC_CLASS.ACC_CLASS_ID ");
            sql.Add("INNER JOIN DEPARTMENT DEPARTMENT ON ACC.DEPTID = DEPARTMENT.DEPTID, acc ACC1 ");
            if (cariakun == "")
                sql.Add("WHERE acc.deptid = " + deptid + " and (ACC.PARENTACCOUNT = ACC1.ACC_CODE) AND (ACC.ISACTIVE = 1) AND (ACC.ISPARENT = 0) ");
            else
                sql.Add("WHERE acc.deptid = " + deptid + " and (UPPER(acc.acc_code) like upper('%" + cariakun + "%') or upper(acc.acc_name) like upper('%" + cariakun + "%')) and (ACC.PARENTACCOUNT = ACC1.ACC_CODE) AND (ACC.ISACTIVE = 1) AND (ACC.ISPARENT = 0) ");
            sql.Add("ORDER BY ACC.ACC_CODE ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// All account classes with ID and name; qryAkunSub takes one of these IDs as accKlas.
        /// </summary>
        public static string qryAkunClass()
        {
            List<string> sql = new List<string>();
            sql.Add("select ac.acc_class_id, ac.acc_class_name from acc_class ac ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Active parent accounts in one class at one level. Both numbers are appended unquoted.
        /// </summary>
        public static string qryAkunSub(int accKlas, int accLevel)
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT ACC_CODE, ACC_NAME, ISPARENT, ACC_LEVEL FROM ACC ");
            sql.Add("WHERE ISPARENT = 1 AND ISACTIVE= 1 AND (ACC_CLASS = " + accKlas + ") AND (ACC_LEVEL = " + accLevel + ")");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Active non-parent accounts with ISKASBANK 1, together with their parent's name, which
        /// the left join leaves null when there is no parent. A non-empty Filter is appended after
        /// "and" as is, so it must be a complete condition.
        /// </summary>
        public static string qryAkunKasBank(string Filter)
        {
            List<string> sql = new List<string>();
            sql.Add("select acc.acc_code, acc.acc_name, acc.deptid, acc1.acc_name as subacc ");
            sql.Add("from acc left outer join acc acc1 on acc.parentaccount = acc1.acc_code ");
            sql.Add("where acc.iskasbank=1 and acc.isparent=0 and acc.isactive=1 ");
            if (Filter != "")
                sql.Add("and " + Filter);

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// All columns of every SERVICE_STATUS row.
        /// </summary>
        public static string qryServiceStatus()
        {
            List<string> sql = new List<string>();
            sql.Add("select * from SERVICE_STATUS ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Every shipping method with code, name, PJAWAB and address.
        /// </summary>
        public static string qryShipVia()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT NOINDEX, KODE, NAMA, PJAWAB, ALAMAT FROM SHIPVIA");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Payment terms ordered by DUEDAYS, shortest first, with TERMOFPAYMENT returned under the
        /// alias TOP.
        /// </summary>
        public static string qryTermOfPayment()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT NOINDEX, INDEXTABLE, TERMOFPAYMENT AS TOP, EARLYDISCOUNT, DISCOUNTDAYS, DUEDAYS, LATECHARGE, KETERANGAN FROM TERMOFPAYMEN ORDER BY DUEDAYS");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        public static string qryUOM()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT NOINDEX, INDEXTABLE, KODE, NAMA, ISSATUANDASAR FROM UOM ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// Units an item can be handled in. The first branch gives the base unit with isi 1 and the
        /// item's HARGABELI. The second gives each UOM_MULTI unit with its multiplier as isi and
        /// HARGABELI times that multiplier; HARGABELI 5000 with a multiplier of 12 gives isi 12 and
        /// hargabeli 60000. The literal '1' is cast to integer so both branches expose an integer
        /// isi column.
        /// </summary>
        public static string qryUomMulti(string idBarang)
        {
            idBarang = EscapeSqlText(idBarang);
            string query = "select uom.noindex, uom.kode, uom.nama, cast('1' as integer) as isi, inv.hargabeli from inventory inv " +
                "inner join uom on inv.satuan = uom.noindex where inv.noindex = '" + idBarang +
                "' union all select uom.noindex, uom.kode, uom.nama, u.qtysatuanpengali as isi, (inv.hargabeli * u.qtysatuanpengali) as hargabeli from uom_multi u inner join inventory inv on u.idbarang = inv.noindex " +
                "inner join uom on u.idsatuan = uom.noindex where u.idbarang = '" + idBarang + "'; ";
            return query;
        }

        /// <summary>
        /// Users that have a username, with code and name from the card referenced by U.NAMA and
        /// the position name. Both outer joins keep users whose card or position is missing,
        /// showing nulls for those columns.
        /// </summary>
        public static string qryUsers()
        {
            string query = "SELECT U.NOINDEX, U.INDEXTABLE, C.KODE AS KODEUSER, C.NAMA AS NAMAUSER, U.USERNAME, U.USERPWD, U.PARENT, U.JABATAN AS IDJABATAN, UP.NAMA AS JABATAN " +
                "FROM USERS U LEFT OUTER JOIN USERS_POSITION UP ON U.JABATAN = UP.NOINDEX LEFT OUTER JOIN CARDS C ON U.NAMA = C.NOINDEX " +
                "WHERE (USERNAME IS NOT NULL) ";
            return query;
        }

        public static string qryUsersPosition()
        {
            List<string> sql = new List<string>();
            sql.Add("SELECT NOINDEX, INDEXTABLE, NAMA, KETERANGAN FROM USERS_POSITION ");

            string results = "";
            foreach (string b in sql)
            {
                results += b;
            }
            return results;
        }

        /// <summary>
        /// All vehicles with the owner's name, with no row cap and no ordering.
        /// </summary>
        public static string qryKendaraan()
        {
            string query = "select k.noindex, k.nopol, k.idpemilik, c.nama as nama_pemilik, k.tipe, k.warna, k.km_terakhir from Kendaraan k " +
                "left outer join cards c on k.idpemilik = c.noindex ";
            return query;
        }

        /// <summary>
        /// Vehicle search capped at 200 rows and sorted by NOINDEX descending, so the cap keeps the
        /// 200 highest NOINDEX values. A non-empty cari adds a case-insensitive contains match on
        /// plate, owner name, type or colour.
        /// </summary>
        public static string qryKendaraan(string cari)
        {
            cari = EscapeSqlText(cari);
            string query = "select first 200 k.noindex, k.nopol, k.idpemilik, c.nama as nama_pemilik, k.tipe, k.warna, k.km_terakhir from Kendaraan k " +
                "left outer join cards c on k.idpemilik = c.noindex ";

            if (cari != "")
                query += "where (upper(k.nopol) like upper('%" + cari + "%')) OR (upper(c.nama) like upper('%" + cari + "%')) OR (upper(k.tipe) like upper('%" + cari + "%')) OR (upper(k.warna) like upper('%" + cari + "%')) ";

            query += "order by k.noindex desc";

            return query;
        }

        /// <summary>
        /// Purchase salesmen, optionally limited to one card; an empty idCards lists all of them. A
        /// null idCards passes the check and filters on an empty string, because concatenating null
        /// adds nothing. Rows are sorted by card name and then salesman name.
        /// </summary>
        public static string qrySalesmanBeli(string idCards)
        {
            idCards = EscapeSqlText(idCards);
            string query = "select sb.noindex, sb.kode, sb.nama, sb.telp, sb.alamat, c.nama as nama_supplier from salesman_beli sb " +
                "left outer join cards c on sb.idcards = c.noindex ";

            if (idCards != "")
                query += "where sb.idcards = '" + idCards + "' ";

            query += "order by c.nama, sb.nama";

            return query;
        }

        /// <summary>
        /// Same as qrySalesmanBeli but reads salesman_jual and labels the card name nama_pelanggan.
        /// </summary>
        public static string qrySalesmanJual(string idCards)
        {
            idCards = EscapeSqlText(idCards);
            string query = "select sb.noindex, sb.kode, sb.nama, sb.telp, sb.alamat, c.nama as nama_pelanggan from salesman_jual sb " +
                "left outer join cards c on sb.idcards = c.noindex ";

            if (idCards != "")
                query += "where sb.idcards = '" + idCards + "' ";

            query += "order by c.nama, sb.nama";

            return query;
        }

        /// <summary>
        /// Mobile logins with the linked customer's code and name, sorted by name. The inner join
        /// drops logins whose idcards matches no card.
        /// </summary>
        public static string qryMobileDaftarPengguna()
        {
            string query = "select l.noindex, l.username, c.kode as KODEPELANGGAN, c.nama as NAMAPELANGGAN from MB_LOGIN l " +
                "inner join cards c on l.idcards = c.noindex order by c.nama ";
            return query;
        }

        /// <summary>
        /// Mobile limits that pair a golongan with an item group, restricted to golongan of tipe 0
        /// or 3. Results are sorted by golongan index, tipe and item group name.
        /// </summary>
        public static string qryMobileDaftarLimitKelInvg()
        {
            string query = "select l.noindex, g.kode_gol, g.nama_gol, invg.kode as kode_kelompok, invg.nama as nama_kelompok from MB_LIMIT_INVG l " +
                "inner join golongan g on l.id_gol = g.noindex inner join inventory_group invg on l.id_invg = invg.noindex " +
                "where g.tipe in (0, 3) order by g.noindex, g.tipe, invg.nama ";

            return query;
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' literal without ending
        /// it; for example, ab'c becomes ab''c. Null is returned unchanged and an empty string
        /// stays empty. Only quotes are changed, so % and _ in a search value still act as LIKE
        /// wildcards in the queries above.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            if (value == null)
                return value;
            return value.Replace("'", "''");
        }
    }
}
