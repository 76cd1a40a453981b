/*
 * Builds SQL text for opening-balance screens and returns it unexecuted for the caller to run. The
 * saldoawal_hutang and saldoawal_piutang queries come in pairs: a list query gives one total per
 * card and currency, and a detail query takes a card's noindex from that list and returns its
 * individual rows. The SALDOAWAL_PERSEDIAAN query lists rows for one IDGUDANG.
 */
using System;

namespace BriviVan
{
    class sqlSaldoAwal
    {
        /// <summary>
        /// Doubles each single quote so a value placed between quotes stays one SQL literal, e.g.
        /// O'Brien becomes O''Brien; null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region HUTANG

        public static string qryDaftarSaldoAwalHutang()
        {
            // Comma-joined tables act as inner joins, so rows without a matching card or currency
            // drop out. HAVING keeps only groups whose summed total is above zero, e.g. rows of
            // 100 and 50 in one currency give 150, while a group summing to 0 is hidden.
            string qry = "SELECT cards.kode, cards.nama, sa_h.matauang, SUM(sa_h.total_hutang) AS Total_Hutang, " +
                    "sa_h.idsupplier, currency.CURRENCYCODE " +
                    "FROM saldoawal_hutang sa_h, cards, Currency " +
                    "WHERE (sa_h.idsupplier = cards.noindex) " +
                    "AND (sa_h.matauang = currency.noindex) " +
                    "GROUP BY sa_h.idsupplier, sa_h.matauang, cards.kode, cards.nama, currency.CURRENCYCODE " +
                    "HAVING (SUM(sa_h.total_hutang) > 0)";

            return qry;
        }

        public static string qryRincianSaldoAwalHutang(string idSupplier)
        {
            // The id is embedded as a quoted string, not a parameter, so it must pass through
            // EscapeSql. Rows whose genjurid has no genjur match are excluded.
            string qry = "SELECT        genjur.tanggal, genjur.noref, saldoawal_hutang.noindex, saldoawal_hutang.indextable, saldoawal_hutang.idSupplier, " +
                "saldoawal_hutang.genjurid, saldoawal_hutang.total_hutang, saldoawal_hutang.matauang, currency.CURRENCYCODE " +
                "FROM saldoawal_hutang, genjur, currency " +
                "WHERE (saldoawal_hutang.idSupplier = '" + EscapeSql(idSupplier) + "') " +
                "AND (saldoawal_hutang.genjurid = genjur.noindex) " +
                "AND (saldoawal_hutang.matauang = currency.noindex)";

            return qry;
        }

        #endregion

        #region PIUTANG
        
        public static string qryDaftarSaldoAwalPiutang()
        {
            // Mirrors the hutang list query over saldoawal_piutang, grouped by idcust.
            string qry = "SELECT cards.kode, cards.nama, sa_p.matauang, SUM(sa_p.total_piutang) AS Total_Piutang, " +
                "sa_p.idcust, currency.CURRENCYCODE " +
                "FROM            saldoawal_piutang sa_p, cards, Currency " +
                "WHERE        (sa_p.idcust = cards.noindex) " +
                "AND (sa_p.matauang = currency.noindex) " +
                "GROUP BY sa_p.idcust, sa_p.matauang, cards.kode, cards.nama, currency.CURRENCYCODE " +
                "HAVING        (SUM(sa_p.total_piutang) > 0)";

            return qry;
        }

        public static string qryRincianSladoAwalPiutang(string idCustomer)
        {
            // Same shape as the hutang detail query, keyed on idcust.
            string qry = "SELECT genjur.tanggal, genjur.noref, saldoawal_piutang.noindex, saldoawal_piutang.indextable, saldoawal_piutang.idcust, " +
                "saldoawal_piutang.genjurid, saldoawal_piutang.total_piutang, saldoawal_piutang.matauang, currency.CURRENCYCODE " +
                "FROM            saldoawal_piutang, genjur, currency " +
                "WHERE        (saldoawal_piutang.idcust = '" + EscapeSql(idCustomer) + "') " +
                "AND (saldoawal_piutang.genjurid = genjur.noindex) " +
                "AND (saldoawal_piutang.matauang = currency.noindex)";

            return qry;
        }

        #endregion

        #region PERSEDIAAN

        public static string qryDaftarSaldoAwalPersediaan(string idGudang)
        {
            // Unlike the other lists this does no SUM or filtering, so zero balances appear. The
            // inner joins drop rows lacking an INVENTORY or UOM match, and the highest INDEXTABLE
            // comes first.
            string qry = "SELECT        INVENTORY.KODE, INVENTORY.NAMA, UOM.KODE AS SATUAN, SALDOAWAL_PERSEDIAAN.SALDOAWAL, SALDOAWAL_PERSEDIAAN.HPP, " +
                "SALDOAWAL_PERSEDIAAN.HARGAJUAL, SALDOAWAL_PERSEDIAAN.GENJURID, SALDOAWAL_PERSEDIAAN.IDBARANG, SALDOAWAL_PERSEDIAAN.IDLOKASI, " +
                "INVENTORY.KELOMPOK " +
                "FROM            SALDOAWAL_PERSEDIAAN INNER JOIN " +
                "INVENTORY ON SALDOAWAL_PERSEDIAAN.IDBARANG = INVENTORY.NOINDEX INNER JOIN " +
                "UOM ON SALDOAWAL_PERSEDIAAN.IDSATUAN = UOM.NOINDEX " +
                "WHERE        (SALDOAWAL_PERSEDIAAN.IDGUDANG = '" + EscapeSql(idGudang) + "') ORDER BY SALDOAWAL_PERSEDIAAN.INDEXTABLE DESC";

            return qry;
        }

        #endregion

    }
}
