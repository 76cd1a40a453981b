/*
 * Builds SQL query text for dashboard-style summaries: each static method appends string fragments
 * to a list, joins them in order and returns the text without running it. The profit and sales
 * queries read the accounting month and year from varAcc, so those must be set before calling.
 * qrySaldoKasBank takes its period as a parameter instead. The other queries are fixed text.
 * Tables are joined by listing them in FROM and matching keys in WHERE, which drops rows without a
 * match, and most sums are cast to DOUBLE PRECISION.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BriviVan
{
    class sqlHome
    {

        /// <summary>
        /// Gives one row per day of the accounting month for journals with keltrans 2, over account
        /// codes starting with 4 to 8. The value is debit minus credit, negated, so debit 100 and
        /// credit 250 give 150, and coalesce turns a null sum into 0.
        /// </summary>
        public static string qryLabaRugi()
        {
            string _return = "";
            List<String> fields = new List<string>();
            fields.Add("select EXTRACT(DAY FROM GENJUR.TANGGAL) AS TANGGAL,coalesce((-1 *  (sum(debit)- sum(kredit))), 0) as LabaRugi from jurnal2, genjur ");
            // The range runs from day 01 to the day Accounting.GetTanggalAkhirBulan returns for
            // that month and year. Month numbers are not zero-padded, so month 3 produces '-3-01'
            // in the literal.
            fields.Add("where jurnal2.genjurid=genjur.noindex and genjur.keltrans=2 and genjur.tanggal>='" + varAcc.PeriodeTahunAcc.ToString()
                + "-" + varAcc.PeriodeBulanAcc.ToString() + "-01' and genjur.tanggal <='"
                + varAcc.PeriodeTahunAcc.ToString() + "-" + varAcc.PeriodeBulanAcc.ToString()
                + "-" + Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc).ToString() + "' ");
            fields.Add("and (acc_code like '4%' or acc_code like '5%'  or acc_code like '6%'  or acc_code like '7%'  or acc_code like '8%' ) ");
            fields.Add("group by EXTRACT(DAY FROM GENJUR.TANGGAL) ");

            // Every fragment ends with a space, so plain concatenation keeps the clauses
            // separated; the list order is the clause order.
            foreach (string tbl in fields)
            {
                _return += tbl;
            }

            return _return;
        }

        /// <summary>
        /// Totals PENJUALAN.TOTAL_PENJUALAN per day for non-pending journals with keltrans 2,
        /// matching month and year with EXTRACT rather than a date range, and sorts the rows by
        /// day.
        /// </summary>
        public static string qryPenjualanPeriode()
        {
            string _return = "";
            List<String> _qry = new List<string>();

            _qry.Add("SELECT EXTRACT(DAY FROM GENJUR.TANGGAL) AS TANGGAL, sum(PENJUALAN.TOTAL_PENJUALAN) AS TOTAL_PENJUALAN ");
            _qry.Add("FROM PENJUALAN, GENJUR ");
            _qry.Add("WHERE PENJUALAN.NOJURNAL = GENJUR.NOINDEX and GENJUR.KELTRANS=2 AND GENJUR.ISPENDING = 0 ");
            _qry.Add("and EXTRACT(MONTH FROM GENJUR.TANGGAL)="+varAcc.PeriodeBulanAcc.ToString()+" AND EXTRACT(YEAR FROM GENJUR.TANGGAL)="+varAcc.PeriodeTahunAcc.ToString()+" ");
            _qry.Add("GROUP BY EXTRACT(DAY FROM GENJUR.TANGGAL) ");
            _qry.Add("ORDER BY EXTRACT(DAY FROM GENJUR.TANGGAL) ");



            foreach (string str in _qry)
            {
                _return += str;
            }

            return _return;
        }

        /// <summary>
        /// Lists incoming cash entries flagged as giro (isgiro = 1) that are not yet cleared
        /// (isgirocair = 0), adding the card name and the receiving account name.
        /// </summary>
        public static string qryGiroMasuk()
        {
            List<string> field = new List<string>();

            field.Add("SELECT        kasmasuk.noindex, kasmasuk.nojurnal,kasmasuk.terimadari, cast(kasmasuk.jumlah AS DOUBLE PRECISION) AS jumlah, kasmasuk.isgiro, kasmasuk.nogiro, kasmasuk.tglgirojthtempo, kasmasuk.isgirocair, kasmasuk.akungiro,  ");
            field.Add("cards.nama AS NamaPenerima, acc.acc_name AS NamaAkunPenerima ");
            field.Add("FROM            kasmasuk, cards, acc ");
            field.Add("WHERE        (isgiro = 1) AND (isgirocair = 0) AND (kasmasuk.TERIMADARI = cards.noindex) AND (kasmasuk.AKUNPENERIMA = acc.acc_code)");

            string _return = "";
            foreach (string fl in field)
            {
                _return += fl;
            }
            return _return;

        }

        /// <summary>
        /// Mirrors qryGiroKeluar's incoming counterpart for kaskeluar, taking the account from
        /// AKUNKELUARDARI but keeping the same column aliases.
        /// </summary>
        public static string qryGiroKeluar()
        {
            List<string> field = new List<string>();

            field.Add("SELECT        kaskeluar.noindex, kaskeluar.nojurnal,kaskeluar.terimadari, cast(kaskeluar.jumlah AS DOUBLE PRECISION) AS jumlah, kaskeluar.isgiro, kaskeluar.nogiro, kaskeluar.tglgirojthtempo, kaskeluar.isgirocair, kaskeluar.akungiro,   ");
            field.Add("cards.nama AS NamaPenerima, acc.acc_name AS NamaAkunPenerima ");
            field.Add("FROM            kaskeluar, cards, acc ");
            field.Add("WHERE        (isgiro = 1) AND (isgirocair = 0) AND (kaskeluar.TERIMADARI = cards.noindex) AND (kaskeluar.AKUNKELUARDARI = acc.acc_code)");

            string _return = "";
            foreach (string fl in field)
            {
                _return += fl;
            }
            return _return;

        }

        /// <summary>
        /// Lists active inventory items with a nonzero stockminimum whose stock summed over all
        /// stockpergudang rows is at or below that minimum. For example, minimum 10 and rows of 4
        /// and 5 give 9, so the item is listed. Items with no stockpergudang rows drop out in the
        /// join.
        /// </summary>
        public static string qryStockMinimum()
        {
            List<string> field = new List<string>();

            field.Add("select inv.kode, inv.nama, uom.kode as satuan, cast(SUM(stg.stock) AS DOUBLE PRECISION) AS stock, inv.stockminimum ");
            field.Add("from inventory inv, uom, stockpergudang stg ");
            field.Add("where inv.isactive=1 and inv.ISPERSEDIAAN =1 and inv.satuan = uom.noindex and inv.stockminimum <> 0 and stg.kodebarang = inv.noindex ");
            field.Add("group by inv.noindex, inv.kode, inv.nama, uom.kode, inv.stockminimum, stg.kodebarang ");
            field.Add("having inv.stockminimum >= SUM(stg.stock) ");

            string _return = "";
            foreach (string fl in field)
            {
                _return += fl;
            }
            return _return;
        }

        /// <summary>
        /// Sums Total and Cicilan per card of tipe 0 and keeps only cards whose remaining balance
        /// is above zero. For example, Total 500 and Cicilan 200 leave 300.
        /// </summary>
        public static string qryPiutangTotal()
        {
            List<string> field = new List<string>();
            
            field.Add("SELECT cards.kode, cards.nama, cast(SUM(hutangpiutang.Total) AS DOUBLE PRECISION) AS Total_Hutang, cast(SUM(HutangPiutang.Cicilan) AS DOUBLE PRECISION) AS Total_Cicilan, cast(SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS DOUBLE PRECISION) AS Sisa_Hutang ");
            field.Add("FROM hutangpiutang, cards ");
            field.Add("WHERE  (hutangpiutang.idcards = cards.noindex) and cards.tipe = 0 ");
            field.Add("GROUP BY cards.kode, cards.nama ");
            field.Add("having SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) > 0 ");

            string _return = "";
            foreach (string fl in field)
            {
                _return += fl;
            }
            return _return;
        }

        /// <summary>
        /// Same sums for cards of tipe 1, but the filter keeps any balance that is nonzero after
        /// rounding to one decimal. Negative balances therefore appear too, while 0.04 rounds to
        /// 0.0 and is dropped.
        /// </summary>
        public static string qryHutangTotal()
        {
            List<string> field = new List<string>();

            field.Add("SELECT cards.kode, cards.nama, cast(SUM(hutangpiutang.Total) AS DOUBLE PRECISION) AS Total_Hutang, cast(SUM(HutangPiutang.Cicilan) AS DOUBLE PRECISION) AS Total_Cicilan, cast(SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS DOUBLE PRECISION) AS Sisa_Hutang ");
            field.Add("FROM hutangpiutang, cards ");
            field.Add("WHERE (hutangpiutang.idcards = cards.noindex) and cards.tipe = 1 ");
            field.Add("GROUP BY cards.kode, cards.nama ");
            field.Add("having round(SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN), 1) <> 0 ");

            string _return = "";
            foreach (string fl in field)
            {
                _return += fl;
            }
            return _return;
        }

        /// <summary>
        /// Returns active, non-parent cash and bank accounts with their currency code and their
        /// balance from neraca rows for the given tahunbulan. The LEFT JOIN keeps accounts with no
        /// DATABANK row, leaving the bank columns null. The inner join drops accounts whose
        /// currencyid has no currency row.
        /// </summary>
        public static string qrySaldoKasBank(int tahunbulan)
        {
            List<string> field = new List<string>();

            field.Add("SELECT ACC.ACC_CODE, ACC.ACC_NAME, DATABANK.NOMOR_REKENING_BANK, DATABANK.ATAS_NAMA_REKENING, DATABANK.KANTOR_CABANG, currency.CURRENCYCODE AS MATAUANG, ");
            // coalesce(x, null, 0) yields x or 0. The balance is (debit + debita) minus (kredit +
            // kredita), and it is 0 when the period has no rows.
            field.Add("ACC.CURRENCYID, cast((select coalesce(sum((coalesce(debit, null, 0) + coalesce(debita, null, 0)) - (coalesce(kredit, null, 0) + coalesce(kredita, null, 0))), 0) as SALDO from neraca where acc_code = acc.acc_code and tahunbulan = " + tahunbulan.ToString()+ ")AS DOUBLE PRECISION) as SALDO ");
            field.Add("FROM ACC left JOIN DATABANK ON ACC.ACC_CODE = DATABANK.ACC_CODE ");
            field.Add("inner join currency on acc.currencyid=currency.noindex ");
            field.Add("WHERE     (ACC.ISKASBANK = 1) AND (ACC.ISPARENT = 0) and (acc.isactive=1) ");

            string _return = "";
            foreach (string fl in field)
            {
                _return += fl;
            }
            return _return;
        }
    }

}
