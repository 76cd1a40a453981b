/*
 * Builds and runs inventory lookup queries against a Firebird database and returns the rows as
 * DataTables for a list or search screen. Each of the three static methods does the same steps in
 * order. It normalises the search text and warehouse id, then picks between an all-warehouse query
 * and a per-warehouse query. It appends an optional caller filter and the user's department and
 * warehouse limits from UserAkses, and passes one concatenated SQL string to
 * FirebirdAccess.GetDataTable. PersediaanAll returns every match with no row cap. Persediaan and
 * PersediaanOLD cap the rows and, when searching, stack prefix matches and contains-only matches
 * with UNION ALL.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan
{
    /// <summary>
    /// Holds static query builders and no fields, so calls do not depend on each other and may run
    /// in any order. The Fitur and UserAkses flags are read afresh on every call.
    /// </summary>
    class CariData
    {
        // Cari Persediaan
        public static DataTable PersediaanAll(string IDGudang, String Cari, String filter)
        {
            // addsp holds SELECT and FROM, addleftover holds the WHERE clause, and leftover2 holds
            // the search tail and ORDER BY. strsql joins the three in that order at the end.
            string strsql = "",
                addleftover = "",
                addsp = "",
                leftover2 = "";
            // The literal prompt string 'Cari. . .' is treated as an empty search, so it never
            // reaches the LIKE patterns.
            if (Cari == "Cari. . .")
                Cari = "";

            // Without the multi-warehouse feature, any warehouse id passed in is replaced with
            // '-1', which selects the all-warehouse query below.
            if (!Fitur.MultiGudang)
                IDGudang = "-1";

            // Doubles single quotes so the id fits inside the quoted literal in the per-warehouse
            // WHERE. A null id is left unchanged.
            if (IDGudang != null)
                IDGudang = IDGudang.Replace("'", "''");

            // Spaces become % wildcards, so any text may sit between the words. 'red shoe' becomes
            // 'red%shoe', and with the trailing % added below, the pattern 'red%shoe%' matches
            // 'RED CANVAS SHOE'. Quotes are doubled after the join. Two spaces in a row give an
            // empty piece and so '%%', which still matches.
            var getSplit = Cari.Split(' ');
            var result = string.Join("%", getSplit).Replace("'", "''");


            // '-1' means all warehouses. Stock is summed per item across STOCKPERGUDANG, and the
            // search condition goes straight into the WHERE clause.
            if (IDGudang == "-1")
            {
                // Both branches build the same SELECT. The empty and non-empty search cases differ
                // only in the WHERE built afterwards.
                if (Cari == "")
                {
                    // QTYONHAND is a correlated SUM over every STOCKPERGUDANG row of the item, so
                    // it is NULL for an item with no stock rows. The inner joins to
                    // INVENTORY_GROUP and UOM drop items that lack a group or a unit. The other
                    // joins are outer and leave their columns NULL.
                    addsp = "SELECT  INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                            " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, " +
                            " (SELECT SUM(stg.stock) FROM STOCKPERGUDANG STG WHERE STG.KODEBARANG = INVENTORY.NOINDEX) AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, " +
                            " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, " +
                            " CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN " +
                            " FROM INVENTORY " +
                            " INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX " +
                            " INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX " +
                            " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex " +
                            " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX " +
                            " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex" +
                            " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                }
                else
                {
                    addsp = "SELECT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                            " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, " +
                            " (SELECT SUM(stg.stock) FROM STOCKPERGUDANG STG WHERE STG.KODEBARANG = INVENTORY.NOINDEX) AS " +
                            " QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, " +
                            " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, " +
                            " CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN " +
                            " FROM INVENTORY " +
                            " INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX " +
                            " INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX " +
                            " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex " +
                            " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX " +
                            " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex" +
                            " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                }

                // The search clause is applied even when Cari is empty. result is then '' and each
                // pattern is just '%', which matches every non-null code or name. A non-empty
                // filter replaces the isactive = 1 condition rather than adding to it.
                if (filter == "")
                {
                    addleftover = " where inventory.isactive = 1 and ( upper(INVENTORY.kode) like upper('" + result + "%') or upper(INVENTORY.nama) like upper('" + result + "%') ) ";
                }
                else
                    addleftover = " where " + filter + " and ( upper(INVENTORY.kode) like upper('" + result + "%') or upper(INVENTORY.nama) like upper('" + result + "%') ) ";

                // LimitDept is spliced verbatim inside IN (...), so it has to be a comma-separated
                // list already in SQL form, such as 3,7,12.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    addleftover += " AND INVENTORY.DEPTID IN ("+ UserAkses.LimitDept+")";

                // Items with equal names are ordered by ascending sale price.
                leftover2 = " order by inventory.nama asc, inventory.hargajual asc";
            }
            else
            {
                // Per-warehouse case. STOCKPERGUDANG is inner-joined, so an item is listed only if
                // it has a stock row, and QTYONHAND is that row's STOCK.
                if (Cari == "")
                {
                    // The inner join gives one row per item per stock row. With no filter, the
                    // WHERE below narrows it to the row for IDGudang.
                    addsp = "SELECT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                            " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                            + " STOCKPERGUDANG.STOCK AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, "
                            + " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, "
                            + " CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN "
                            + " FROM INVENTORY "
                            + " INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                            + " INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                            + " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                            + " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                            + " INNER JOIN STOCKPERGUDANG ON STOCKPERGUDANG.KODEBARANG = INVENTORY.NOINDEX "
                            + " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex"
                            + " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                }
                else
                {
                    addsp = "SELECT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                            " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                            + " STOCKPERGUDANG.STOCK AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, "
                            + " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, "
                            + " CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN "
                            + " FROM INVENTORY "
                            + " INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                            + " INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                            + " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                            + " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                            + " INNER JOIN STOCKPERGUDANG ON STOCKPERGUDANG.KODEBARANG = INVENTORY.NOINDEX "
                            + " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex"
                            + " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                }

                // With no filter, the WHERE keeps active items in the chosen warehouse. A caller
                // filter replaces both conditions, so unless the filter tests the warehouse
                // itself, an item comes back once for each stock row it has.
                if (filter == "")
                    addleftover = " WHERE inventory.isactive = 1 and STOCKPERGUDANG.gudang = '" + IDGudang + "' ";
                else
                    addleftover = " WHERE " + filter + " ";
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    addleftover += " AND INVENTORY.DEPTID IN (" + UserAkses.LimitDept + ")";

                // The warehouse limit tests STOCKPERGUDANG.GUDANG, the joined stock row.
                // LimitGudang is spliced as a raw SQL list, just like LimitDept.
                if (UserAkses.DataMaster_LimitGudang && UserAkses.LimitGudang != "")
                    addleftover += " AND STOCKPERGUDANG.GUDANG IN (" + UserAkses.LimitGudang + ")";

                // Here the search condition follows the WHERE with AND and must come before ORDER
                // BY, which is why it shares leftover2 with the sort clause. An empty search adds
                // no condition and sorts by name only.
                if (Cari == "")
                {
                    leftover2 = " order by inventory.nama asc ";
                }
                else
                {
                    leftover2 = " and ((upper(INVENTORY.kode) like upper('" + result + "%') or upper(INVENTORY.nama) like upper('" + result + "%') ))  order by inventory.nama asc, inventory.hargajual asc ";
                }
            }

            // The parts must be joined in this order (SELECT/FROM, WHERE, then search and ORDER
            // BY) for the SQL to parse.
            strsql = addsp + addleftover + leftover2;
            // The whole statement runs in one call. The returned table's column names follow the
            // SELECT aliases, such as SATUAN, KELOMPOK, QTYONHAND and MEREK.
            DataTable dt = FirebirdAccess.GetDataTable(strsql);
            return dt;
        }
        /// <summary>
        /// Returns a capped, paged list. With an empty search, it skips Halaman rows and returns up
        /// to 500, sorted by name then price. With a search term, it returns two blocks joined by
        /// UNION ALL. The first holds up to 500 items whose code, name, description or extra-unit
        /// barcode starts with the term; the second holds up to 500 where the term appears later in
        /// the field. Halaman goes straight to SKIP, so it counts rows, not pages: the third block
        /// of 500 needs Halaman = 1000.
        /// </summary>
        public static DataTable Persediaan(string IDGudang, int Halaman, String Cari, String filter)
        {
            // uKodeStart collects the prefix query, uLikeTemp the contains query, and leftover3
            // the final statement. addleftover2 holds the per-warehouse search clause and stays
            // empty otherwise.
            string addleftover = "",
                    addleftover2 = "",
                    addsp = "",
                    leftover3 = "",
                    addsp2 = "",
                    addsp3 = "",
                    addsp4 = "",
                    uKodeStart = "",
                    uLikeTemp = "",
                    union = "";

            if (!Fitur.MultiGudang)
                IDGudang = "-1";


            if (Cari == "Cari. . .")
                Cari = "";

            if (IDGudang != null)
                IDGudang = IDGudang.Replace("'", "''");

            var getSplit = Cari.Split(' ');
            // Unlike PersediaanAll, the words are joined with '% ', keeping the space. 'red shoe'
            // becomes 'red% shoe', so the pattern 'red% shoe%' needs a space right before 'shoe'.
            // 'RED CANVAS SHOE' matches, but 'RED-SHOE' does not.
            var result = string.Join("% ", getSplit).Replace("'", "''");

            // The all-warehouse case reads the INVENTORY.QTYONHAND column directly instead of
            // summing STOCKPERGUDANG.
            if (IDGudang == "-1")
            {
                if (Cari == "")
                {
                    // The outer join to UOM_MULTI gives one row per extra unit of an item. No
                    // UOM_MULTI column is selected, so those copies are identical, and DISTINCT
                    // folds them into one before FIRST/SKIP counts rows.
                    addsp = "SELECT FIRST 500 SKIP " + Halaman + " DISTINCT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, "
                        + "INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                        + "INVENTORY.QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN "
                        + "FROM INVENTORY "
                        + "INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                        + "INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                        + "LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                        + "LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                        + "LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                        + "LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex"
                        + " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                }
                else
                {
                    // A search drops SKIP, so Halaman has no effect and the first 500 prefix
                    // matches are returned.
                    addsp = "SELECT FIRST 500 DISTINCT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, "
                        + "INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                        + "INVENTORY.QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN "
                        + "FROM INVENTORY "
                        + "INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                        + "INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                        + "LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                        + "LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                        + "LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                        + "LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex"
                        + " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                }

                // The prefix test covers four fields. um.barcode lets a search hit any of an
                // item's extra-unit barcodes. With an empty search every pattern is '%', which
                // still leaves out rows whose four fields are all NULL.
                if (filter == "")
                {
                    addleftover = " where inventory.isactive = 1 and ( upper(INVENTORY.kode) like upper('" + result + "%') or upper(INVENTORY.nama) like upper('" + result + "%') or upper(INVENTORY.keterangan) like upper('" + result + "%') or upper(um.barcode) like upper('" + result + "%') ) ";
                }
                else
                    addleftover = " where " + filter + " and ( upper(INVENTORY.kode) like upper('" + result + "%') or upper(INVENTORY.nama) like upper('" + result + "%') or upper(INVENTORY.keterangan) like upper('" + result + "%') or upper(um.barcode) like upper('" + result + "%') ) ";

                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    addleftover += " AND INVENTORY.DEPTID IN (" + UserAkses.LimitDept + ")";

                // STOCKPERGUDANG is not joined here, so the warehouse limit tests
                // INVENTORY.GUDANG.
                if (UserAkses.DataMaster_LimitGudang && UserAkses.LimitGudang != "")
                    addleftover += " AND INVENTORY.GUDANG IN (" + UserAkses.LimitGudang + ")";
            }
            else
            {
                // Per-warehouse case. QTYONHAND is a scalar subquery that takes the first STOCK
                // row for the item in IDGudang. An item with no stock row there still appears,
                // with a NULL quantity.
                if (Cari == "")
                {
                    // This empty-search SELECT has no UOM_MULTI join. That matches the WHERE built
                    // below, which adds no um.barcode condition when Cari is empty.
                    addsp = "SELECT FIRST 500 SKIP " + Halaman + " DISTINCT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                        " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, " +
                        " (select first 1 STOCK from STOCKPERGUDANG where KODEBARANG = INVENTORY.NOINDEX AND STOCKPERGUDANG.gudang = '" + IDGudang + "') AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, " +
                        " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, " +
                        " CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN " +
                        " FROM INVENTORY " +
                        " INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX " +
                        " INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX " +
                        " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex " +
                        " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX " +
                        " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex" +
                        " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                }
                else
                {
                    addsp = "SELECT FIRST 500 DISTINCT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, "
                        + "INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                        + "(select first 1 STOCK from STOCKPERGUDANG where KODEBARANG = INVENTORY.NOINDEX AND STOCKPERGUDANG.gudang = '" + IDGudang + "') AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, "
                        + "INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, "
                        + "CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN "
                        + "FROM INVENTORY "
                        + "INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                        + "INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                        + "LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                        + "LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                        + "LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                        + "LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex"
                        + " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                }

                // The WHERE has no warehouse condition, so every active item is listed whatever
                // its stock in IDGudang. The warehouse only shapes QTYONHAND.
                if (filter == "")
                    addleftover = " WHERE inventory.isactive = 1 ";
                else
                    addleftover = " WHERE " + filter + " ";

                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    addleftover += " AND INVENTORY.DEPTID IN (" + UserAkses.LimitDept + ")";

                if (UserAkses.DataMaster_LimitGudang && UserAkses.LimitGudang != "")
                    addleftover += " AND INVENTORY.GUDANG IN (" + UserAkses.LimitGudang + ")";

                // An empty search adds nothing. Otherwise the prefix test is ANDed onto the WHERE
                // above; it refers to um, which the search SELECT joins.
                if (Cari == "")
                {
                }
                else
                {
                    addleftover2 = " and ((upper(INVENTORY.kode) like upper('" + result + "%') or upper(INVENTORY.nama) like upper('" + result + "%') or upper(INVENTORY.keterangan) like upper('" + result + "%') or upper(um.barcode) like upper('" + result + "%') )) ";
                }
            }

            // uKodeStart is the complete prefix query without ORDER BY. The ORDER BY is added
            // differently depending on whether the query stands alone or sits inside the union.
            uKodeStart = addsp + addleftover + addleftover2;


            if (Cari.Equals("")) // kondisi jika textbox kosong
            {
                // With no search the query stands alone, so ORDER BY goes straight at its end.
                leftover3 = uKodeStart + " order by inventory.nama asc, inventory.hargajual asc";
            }
            // tampilin yg 'mengandung' kata di samping yg awalnya itu
            else
            {
                // UNION ALL appends the second block's rows to the first without removing
                // duplicates between the two blocks.
                union = "UNION ALL ";

                // The contains query follows the same warehouse choice as the prefix query. Both
                // halves then have the same columns in the same order, which UNION ALL needs.
                if (IDGudang == "-1")
                {
                    if (Cari == "")
                    {
                        addsp2 = "SELECT FIRST 500 SKIP " + Halaman + " DISTINCT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, "
                        + "INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                        + "INVENTORY.QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, "
                        + "INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN "
                        + "FROM INVENTORY "
                        + "INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                        + "INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                        + "LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                        + "LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                        + "LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                        + "LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex"
                        + " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                    }
                    else
                    {
                        addsp2 = "SELECT FIRST 500 DISTINCT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, "
                        + "INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                        + "INVENTORY.QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, "
                        + "INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN "
                        + "FROM INVENTORY "
                        + "INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                        + "INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                        + "LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                        + "LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                        + "LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                        + "LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex"
                        + " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                    }

                    // Builds the second block's WHERE the same way as the first: active-only or
                    // the caller filter, then the department and warehouse limits.
                    if (filter == "")
                        addsp3 = " where inventory.isactive = 1 ";
                    else
                        addsp3 = " WHERE " + filter + " ";

                    if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                        addsp3 += " AND INVENTORY.DEPTID IN (" + UserAkses.LimitDept + ")";

                    if (UserAkses.DataMaster_LimitGudang && UserAkses.LimitGudang != "")
                        addsp3 += " AND INVENTORY.GUDANG IN (" + UserAkses.LimitGudang + ")";

                    // Keeps values that contain the term but do not start with it, so a field's
                    // prefix hits from the first block are not repeated. For 'bolt', the name 'HEX
                    // BOLT' passes ('%BOLT%' matches, 'BOLT%' does not), while 'BOLT M8' is left
                    // to the first block.
                    addsp4 = " and ( (upper(INVENTORY.kode) like upper('%" + result + "%') and upper(INVENTORY.kode) not like upper('" + result + "%'))"
                        + "or (upper(INVENTORY.nama) like upper('%" + result + "%') and upper(INVENTORY.nama) not like upper('" + result + "%')) "
                        + "or (upper(INVENTORY.keterangan) like upper('%" + result + "%') and upper(INVENTORY.keterangan) not like upper('" + result + "%')) "
                        + "or (upper(um.barcode) like upper('%" + result + "%') and upper(um.barcode) not like upper('" + result + "%')) ) ";
                }
                else
                {
                    // QTYONHAND uses the same per-warehouse subquery as the first block, so the
                    // unioned columns line up.
                    if (Cari == "")
                    {
                        addsp2 = "SELECT FIRST 500 SKIP " + Halaman + " DISTINCT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, "
                        + "INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                         + "(select first 1 STOCK from STOCKPERGUDANG where KODEBARANG = INVENTORY.NOINDEX AND STOCKPERGUDANG.gudang = '" + IDGudang + "') AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, "
                        + "INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, "
                        + "CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN "
                        + "FROM INVENTORY "
                        + "INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                        + "INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                        + "LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                        + "LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                        + "LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                        + "LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex"
                        + " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";
                    }
                    else
                    {
                        addsp2 = "SELECT FIRST 500 DISTINCT INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, "
                        + "INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                        + "(select first 1 STOCK from STOCKPERGUDANG where KODEBARANG = INVENTORY.NOINDEX AND STOCKPERGUDANG.gudang = '" + IDGudang + "') AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, "
                        + "INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, "
                        + "CARDS.nama AS NAMASUPPLIER, SB.KODE AS KODE_SALESMANBELI, SB.NAMA AS NAMA_SALESMANBELI, INVENTORY.KETERANGAN "
                        + "FROM INVENTORY "
                        + "INNER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                        + "INNER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                        + "LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                        + "LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                        + "LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                        + "LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex"
                        + " LEFT OUTER JOIN SALESMAN_BELI SB ON INVENTORY.IDSALESMAN_BELI = SB.NOINDEX ";

                    }

                    if (filter == "")
                        addsp3 = " WHERE inventory.isactive = 1 ";
                    else
                        addsp3 = " WHERE " + filter + " ";

                    if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                        addsp3 += " AND INVENTORY.DEPTID IN (" + UserAkses.LimitDept + ")";

                    if (UserAkses.DataMaster_LimitGudang && UserAkses.LimitGudang != "")
                        addsp3 += " AND INVENTORY.GUDANG IN (" + UserAkses.LimitGudang + ")";

                    // Same contains-but-not-prefix test. The outer pair of parentheses keeps the
                    // OR chain from escaping the AND that joins it to the WHERE conditions above.
                    addsp4 = " and (( (upper(INVENTORY.kode) like upper('%" + result + "%') and upper(INVENTORY.kode) not like upper('" + result + "%')) "
                        + " or (upper(INVENTORY.nama) like upper('%" + result + "%') and upper(INVENTORY.nama) not like upper('" + result + "%')) "
                        + "or (upper(INVENTORY.keterangan) like upper('%" + result + "%') and upper(INVENTORY.keterangan) not like upper('" + result + "%')) "
                        + "or (upper(um.barcode) like upper('%" + result + "%') and upper(um.barcode) not like upper('" + result + "%')) ))";
                }

                // uLikeTemp is the full contains query before ordering.
                uLikeTemp = addsp2 + addsp3 + addsp4;
                // Each block is wrapped as a derived table with its own ORDER BY, so FIRST 500
                // picks rows by name and price within that block. The outer SELECT adds no
                // ordering of its own.
                leftover3 = "select * from (" + uKodeStart + " order by inventory.nama asc, inventory.hargajual asc) " + union + "select * from (" + uLikeTemp + " order by inventory.nama asc, inventory.hargajual asc) ";
            }

            // leftover3 holds the final statement on both paths. Column names in the result come
            // from the first block's aliases.
            DataTable dt = FirebirdAccess.GetDataTable(leftover3);
            return dt;
        }
        /// <summary>
        /// Uses the same prefix-then-contains union as Persediaan, with these differences: caps of
        /// 50 rows unsearched and 200 searching, no salesman columns, outer joins throughout, and
        /// the term matched as one whole string rather than split into words. It always builds the
        /// union. With an empty Cari, the second block's test becomes like '%%' and not like '%',
        /// which no non-null value passes, so only the first block returns rows.
        /// </summary>
        public static DataTable PersediaanOLD(string IDGudang, int Halaman, String Cari, String filter)
        {
            string addleftover = "";

            if (!Fitur.MultiGudang)
                IDGudang = "-1";

            if (Cari == "Cari. . .")
                Cari = "";

            // The term is quote-escaped as a whole, not split, so 'red shoe' must appear with
            // exactly that spacing. A null Cari gets past this check, compares unequal to '', and
            // is concatenated as an empty string. It therefore behaves like an empty search with
            // the 200-row cap.
            if (Cari != null)
                Cari = Cari.Replace("'", "''");

            if (IDGudang != null)
                IDGudang = IDGudang.Replace("'", "''");

            // selain kode dan nama, juga barcode
            string addsp, leftover = "";
            // All-warehouse case. INVENTORY.QTYONHAND is read directly, and every join is LEFT
            // OUTER, so items missing a group or unit are still listed with NULL names.
            if (IDGudang == "-1")
            {
                if (Cari == "")
                {
                    // Unsearched lists use FIRST 50 SKIP Halaman, and searches use FIRST 200 with
                    // no skip. Halaman is again a row count, not a page number.
                    addsp = "SELECT FIRST 50 SKIP " + Halaman.ToString() + " distinct INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                            " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, " +
                            " INVENTORY.QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, " +
                            " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, " +
                            " CARDS.nama AS NAMASUPPLIER, INVENTORY.KETERANGAN " +
                            " FROM INVENTORY " +
                            " LEFT OUTER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX " +
                            " LEFT OUTER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX " +
                            " LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX " +
                            " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex " +
                            " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX " +
                            " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex";
                }
                else
                {
                    addsp = "SELECT FIRST 200 distinct INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                            " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, " +
                            " INVENTORY.QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, " +
                            " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, " +
                            " CARDS.nama AS NAMASUPPLIER, INVENTORY.KETERANGAN " +
                            " FROM INVENTORY " +
                            " LEFT OUTER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX " +
                            " LEFT OUTER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX " +
                            " LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX " +
                            " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex " +
                            " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX " +
                            " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex";
                }

                // The prefix condition is added even when Cari is empty; each pattern is then '%'.
                if (filter == "")
                    addleftover = " where inventory.isactive = 1 and ( upper(INVENTORY.kode) like upper('" + Cari + "%') or upper(INVENTORY.nama) like upper('" + Cari + "%') or upper(INVENTORY.keterangan) like upper('" + Cari + "%') or upper(um.barcode) like upper('" + Cari + "%') ) ";
                else
                    addleftover = " where " + filter + " and ( upper(INVENTORY.kode) like upper('" + Cari + "%') or upper(INVENTORY.nama) like upper('" + Cari + "%') or upper(INVENTORY.keterangan) like upper('" + Cari + "%') or upper(um.barcode) like upper('" + Cari + "%') ) ";

                // This all-warehouse branch applies only the department limit; LimitGudang is not
                // checked.
                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    addleftover += " AND INVENTORY.DEPTID IN (" + UserAkses.LimitDept + ")";
            }
            else
            {
                // jika dipilih gudang yang mana, join ke stok per gudang.

                if (Cari == "")
                {
                    // The per-warehouse case outer-joins STOCKPERGUDANG, giving one row per stock
                    // row. The WHERE below keeps the row for IDGudang, and DISTINCT folds the
                    // copies caused by UOM_MULTI.
                    addsp = "SELECT FIRST 50 SKIP " + Halaman.ToString() + " distinct INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                            " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                            + " STOCKPERGUDANG.STOCK AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, "
                            + " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, "
                            + " CARDS.nama AS NAMASUPPLIER, INVENTORY.KETERANGAN "
                            + " FROM INVENTORY "
                            + " LEFT OUTER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                            + " LEFT OUTER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                            + " LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                            + " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                            + " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                            + " LEFT OUTER JOIN STOCKPERGUDANG ON STOCKPERGUDANG.KODEBARANG = INVENTORY.NOINDEX "
                            + " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex";
                }
                else
                {
                    addsp = "SELECT FIRST 200 distinct INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                        " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                        + " STOCKPERGUDANG.STOCK AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, "
                        + " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, "
                        + " CARDS.nama AS NAMASUPPLIER, INVENTORY.KETERANGAN "
                        + " FROM INVENTORY "
                        + " LEFT OUTER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                        + " LEFT OUTER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                        + " LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                        + " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                        + " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                        + " LEFT OUTER JOIN STOCKPERGUDANG ON STOCKPERGUDANG.KODEBARANG = INVENTORY.NOINDEX "
                        + " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex";
                }

                // Putting STOCKPERGUDANG.gudang = IDGudang in the WHERE makes the outer join act
                // as a filter, so items with no stock row for that warehouse are left out. A
                // caller filter replaces this condition.
                if (filter == "")
                    addleftover = " WHERE inventory.isactive = 1 and STOCKPERGUDANG.gudang = '" + IDGudang + "' ";
                else
                    addleftover = " WHERE " + filter + " ";

                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    addleftover += " AND INVENTORY.DEPTID IN (" + UserAkses.LimitDept + ")";

                if (UserAkses.DataMaster_LimitGudang && UserAkses.LimitGudang != "")
                    addleftover += " AND STOCKPERGUDANG.GUDANG IN (" + UserAkses.LimitGudang + ")";

                // The search clause is added only for a non-empty term. The assignment two lines
                // down is the body of this if; the blank line between them does not change that.
                if (Cari != "")

                    leftover = " and ((upper(INVENTORY.kode) like upper('" + Cari + "%') or upper(INVENTORY.nama) like upper('" + Cari + "%') or upper(INVENTORY.keterangan) like upper('" + Cari + "%') or upper(um.barcode) like upper('" + Cari + "%') )) ";
            }

            // strsql is the prefix block; its ORDER BY is added when it is wrapped in the final
            // statement.
            string strsql = addsp + addleftover + leftover;

            // In this method leftover3 is just the UNION ALL keyword that joins the two blocks.
            string leftover3 = "UNION ALL ";
            string addsp2, addleftover2;
            // The second block repeats the first block's warehouse choice and caps, so both halves
            // have matching columns.
            if (IDGudang == "-1")
            {
                if (Cari == "")
                {
                    addsp2 = "SELECT FIRST 50 SKIP " + Halaman.ToString() + " distinct INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                            " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, " +
                            " INVENTORY.QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, " +
                            " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, " +
                            " CARDS.nama AS NAMASUPPLIER, INVENTORY.KETERANGAN " +
                            " FROM INVENTORY " +
                            " LEFT OUTER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX " +
                            " LEFT OUTER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX " +
                            " LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX " +
                            " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex " +
                            " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX " +
                            " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex";
                }
                else
                {
                    addsp2 = "SELECT FIRST 200 distinct INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                            " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, " +
                            " INVENTORY.QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, " +
                            " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, " +
                            " CARDS.nama AS NAMASUPPLIER, INVENTORY.KETERANGAN " +
                            " FROM INVENTORY " +
                            " LEFT OUTER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX " +
                            " LEFT OUTER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX " +
                            " LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX " +
                            " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex " +
                            " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX " +
                            " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex";
                }

                if (filter == "")
                    addleftover2 = " where inventory.isactive = 1 ";
                else
                    addleftover2 = " WHERE " + filter + " ";

                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    addleftover2 += " AND INVENTORY.DEPTID IN (" + UserAkses.LimitDept + ")";

                // The contains-but-not-prefix test is always appended, unlike the first block's
                // search clause. This is what empties the second block when Cari is empty.
                addleftover2 +=
                                " and ( (upper(INVENTORY.kode) like upper('%" + Cari + "%') and upper(INVENTORY.kode) not like upper('" + Cari + "%')) " +
                                "or (upper(INVENTORY.nama) like upper('%" + Cari + "%') and upper(INVENTORY.nama) not like upper('" + Cari + "%')) " +
                                "or (upper(INVENTORY.keterangan) like upper('%" + Cari + "%') and upper(INVENTORY.keterangan) not like upper('" + Cari + "%')) " +
                                "or (upper(um.barcode) like upper('%" + Cari + "%') and upper(um.barcode) not like upper('" + Cari + "%')) ) ";
            }
            else
            {
                if (Cari == "")
                {
                    addsp2 = "SELECT FIRST 50 SKIP " + Halaman.ToString() + " distinct INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                            " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                            + " STOCKPERGUDANG.STOCK AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, "
                            + " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, "
                            + " CARDS.nama AS NAMASUPPLIER, INVENTORY.KETERANGAN  "
                            + " FROM INVENTORY "
                            + " LEFT OUTER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                            + " LEFT OUTER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                            + " LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                            + " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                            + " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                            + " LEFT OUTER JOIN STOCKPERGUDANG ON STOCKPERGUDANG.KODEBARANG = INVENTORY.NOINDEX "
                            + " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex";
                }
                else
                {
                    addsp2 = "SELECT FIRST 200 distinct INVENTORY.NOINDEX, INVENTORY.INDEXTABLE, INVENTORY.KODE, INVENTORY.NAMA, INVENTORY.BARCODE, UOM.KODE AS SATUAN, " +
                        " INVENTORY_GROUP.NAMA AS KELOMPOK, INV_LOCATION.NAMALOKASI, INVENTORY.HARGABELI, INVENTORY.HARGAPOKOK, INVENTORY.HARGAJUAL, "
                        + " STOCKPERGUDANG.STOCK AS QTYONHAND, INVENTORY.KELOMPOK AS IDKELOMPOK, "
                        + " INVENTORY.LOCATION AS IDLOKASI, INVENTORY.ISPERSEDIAAN, INVENTORY.ISJASA, INVENTORY.ISACTIVE, INVBRAND.NAMA AS MEREK, CARDS.kode AS KODESUPPLIER, "
                        + " CARDS.nama AS NAMASUPPLIER, INVENTORY.KETERANGAN "
                        + " FROM INVENTORY "
                        + " LEFT OUTER JOIN INVENTORY_GROUP ON INVENTORY.KELOMPOK = INVENTORY_GROUP.NOINDEX "
                        + " LEFT OUTER JOIN UOM ON INVENTORY.SATUAN = UOM.NOINDEX "
                        + " LEFT OUTER JOIN UOM_MULTI UM ON UM.IDBARANG = INVENTORY.NOINDEX "
                        + " LEFT OUTER JOIN inv_location ON INVENTORY.LOCATION = inv_location.noindex "
                        + " LEFT OUTER JOIN INVBRAND ON INVENTORY.IDMEREK = INVBRAND.NOINDEX "
                        + " LEFT OUTER JOIN STOCKPERGUDANG ON STOCKPERGUDANG.KODEBARANG = INVENTORY.NOINDEX "
                        + " LEFT OUTER JOIN CARDS ON INVENTORY.supplierutama = CARDS.noindex";
                }

                // Same warehouse condition as the first block, so the second block also lists only
                // items that have a stock row in IDGudang.
                if (filter == "")
                    addleftover2 = " WHERE inventory.isactive = 1 and STOCKPERGUDANG.gudang = '" + IDGudang + "' ";
                else
                    addleftover2 = " WHERE " + filter + " ";

                if (UserAkses.DataMaster_LimitDept && UserAkses.LimitDept != "")
                    addleftover2 += " AND INVENTORY.DEPTID IN (" + UserAkses.LimitDept + ")";

                if (UserAkses.DataMaster_LimitGudang && UserAkses.LimitGudang != "")
                    addleftover2 += " AND STOCKPERGUDANG.GUDANG IN (" + UserAkses.LimitGudang + ")";

                // The extra outer parentheses keep the four OR alternatives inside a single AND
                // term.
                addleftover2 +=
                            " and (( (upper(INVENTORY.kode) like upper('%" + Cari + "%') and upper(INVENTORY.kode) not like upper('" + Cari + "%'))  " +
                            "or (upper(INVENTORY.nama) like upper('%" + Cari + "%') and upper(INVENTORY.nama) not like upper('" + Cari + "%')) " +
                            "or (upper(INVENTORY.keterangan) like upper('%" + Cari + "%') and upper(INVENTORY.keterangan) not like upper('" + Cari + "%')) " +
                            "or (upper(um.barcode) like upper('%" + Cari + "%') and upper(um.barcode) not like upper('" + Cari + "%')) ))";
            }

            // strsql2 is the contains block, still without ORDER BY.
            string strsql2 = addsp2 + addleftover2;

            // Each block is sorted inside its own derived table, so FIRST takes the top 50 or 200
            // of that block by name and price before UNION ALL appends the second block to the
            // first.
            DataTable dt = FirebirdAccess.GetDataTable("select * from (" + strsql + " order by inventory.nama asc, inventory.hargajual asc) " + leftover3 + "select * from (" + strsql2 + " order by inventory.nama asc, inventory.hargajual asc) ");
            return dt;
        }
    }
}
