/*
 * Builds the SQL query text behind the program's list and lookup screens: names, accounts, cash
 * and bank, stock, guarantees, service, payables and receivables, journals, purchases and sales.
 * Every method is static, keeps no shared state and returns one finished SELECT string that the
 * caller runs itself, so the methods can be called in any order. Numeric inputs are written in
 * with ToString, and string inputs go through EscapeSql and are placed inside single quotes. Date
 * ranges become year-month-day literals compared inclusively against the stored date column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;


namespace BriviVan
{
    /// <summary>
    /// Stateless holder of query builders. Most methods collect SQL fragments in a list and join
    /// them in order, so each fragment has to carry its own leading or trailing space to keep
    /// keywords from running together.
    /// </summary>
    class sqlFrontData
    {
        /// <summary>
        /// Lists cards of one TIPE with their GOLONGAN code and optional classification name. It
        /// applies an optional caller predicate and an optional search text, then a sort order read
        /// from program setup.
        /// </summary>
        public static string qryDataNama(int CardTipe, String filter, string cari)
        {
            var limitationText = "";
            // When MizanEdition.MizanViaService is set, the text "first 5000" is placed right
            // after SELECT so at most 5000 rows come back; otherwise it adds nothing and the
            // SELECT list follows directly.
            if (MizanEdition.MizanViaService)
            {
                limitationText = "first 5000";
            }
            // The setup value picks the ORDER BY in the switch below. Any value outside 0 to 3
            // adds no ORDER BY, which leaves row order to the database.
            int KriteriaUrut = MyConvert.ToInt32(SetupProgram.GetIntValueSetupProgram("Global_PopupPelangganBy"));
            List<string> stringsData = new List<string>();
            // CARDS is inner-joined to GOLONGAN, so a card whose GOLONGAN has no matching row is
            // left out. The classification uses a left join, so NAMA_KLASIFIKASI is null when
            // CARDS.KLASIFIKASI has no match.
            stringsData.Add("SELECT " + limitationText + " CARDS.NOINDEX, CARDS.INDEXTABLE, CARDS.DEPTID, CARDS.KODE, CARDS.NAMA, GOLONGAN.KODE_GOL, CARDS.KLASIFIKASI, CARDS.ISAKTIF, CK.NAMA AS NAMA_KLASIFIKASI ");
            stringsData.Add("FROM            CARDS INNER JOIN ");
            stringsData.Add("GOLONGAN ON CARDS.GOLONGAN = GOLONGAN.NOINDEX ");
            stringsData.Add("LEFT OUTER JOIN CARDS_KLASIFIKASI CK ON CARDS.KLASIFIKASI = CK.NOINDEX ");
            stringsData.Add("WHERE        (CARDS.TIPE = "+ CardTipe.ToString() +")");
            // An empty filter adds nothing. Otherwise the text is inserted unchanged inside
            // parentheses and ANDed to the TIPE test, so the caller must pass a complete SQL
            // condition.
            if (filter != "")
            {
                stringsData.Add(" and (" + filter + ") ");
            }
            // A non-empty search text matches cards whose KODE or NAMA contains it anywhere,
            // ignoring case, because both sides are upper-cased. For example, "ab" matches a NAMA
            // of "XABY".
            if (cari != "")
            {
                stringsData.Add(" and (upper(cards.kode) like upper('%" + EscapeSql(cari) + "%') or upper(cards.nama) like upper('%" + EscapeSql(cari) + "%')) ");
            }
            switch(KriteriaUrut)
            {
                case 0:
                    stringsData.Add(" ORDER BY NAMA ASC");
                    break;
                case 1:
                    stringsData.Add(" ORDER BY KODE ASC");
                    break;
                case 2:
                    stringsData.Add(" ORDER BY NAMA_GOL ASC");
                    break;
                case 3:
                    stringsData.Add(" ORDER BY INDEXTABLE ASC");
                    break;
            }
            // Joins the fragments in the order they were added, so the ORDER BY added last always
            // ends the statement.
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists active accounts with their parent's name and two balances for the given
        /// tahunbulan. The INNER JOIN on PARENTACCOUNT leaves out any account whose parent code has
        /// no ACC row.
        /// </summary>
        public static String qryDaftarAkun(int tahunbulan)
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT ACC.ACC_CODE, ACC.ACC_NAME, ACC_1.ACC_NAME AS SUBACC, ACC.ISPARENT, ACC.ACC_CLASS, ");
            // The account's own balance is the sum of (debit + debita) - (kredit + kredita) over
            // its neraca rows in that period. For example, debit 100, debita 20, kredit 30 and
            // kredita 0 give 90. With no rows the SUM is null.
            stringsData.Add("(SELECT SUM((neraca.debit + neraca.debita) - (neraca.kredit + neraca.kredita)) FROM neraca WHERE neraca.tahunbulan = " + tahunbulan.ToString() + " AND neraca.acc_code = acc.acc_code) AS SALDOAKUN, ");
            // Sums the same debit-minus-credit amount over every account that shares this
            // account's PARENTACCOUNT, the account itself included, so all siblings show the same
            // saldosubakun.
            stringsData.Add("(select sum((debit + debita) - (kredit + kredita)) as SALDO from neraca where acc_code in (select ACC_SUB.acc_code from acc ACC_SUB where ACC_SUB.PARENTACCOUNT = acc.parentaccount) and tahunbulan = " + tahunbulan.ToString() + ") as saldosubakun ");
            stringsData.Add("FROM ACC INNER JOIN ");
            stringsData.Add("ACC ACC_1 ON ACC.PARENTACCOUNT = ACC_1.ACC_CODE ");
            stringsData.Add("WHERE        (ACC.ISACTIVE = 1) ");
            stringsData.Add("ORDER BY ACC.ACC_CODE");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists active cash/bank accounts that are not parent accounts, with bank details,
        /// currency code and the balance for the given tahunbulan.
        /// </summary>
        public static string qryDataKasBank(int tahunbulan)
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT ACC.ACC_CODE, ACC.ACC_NAME, ACC.DEPTID, DATABANK.NOMOR_REKENING_BANK, DATABANK.ATAS_NAMA_REKENING, DATABANK.KANTOR_CABANG, currency.CURRENCYCODE as MATAUANG, ");
            // Each column is coalesced to 0 before the arithmetic, so one null debit or kredit
            // does not null the whole row. The outer coalesce turns "no neraca rows" into 0 rather
            // than null.
            stringsData.Add("ACC.CURRENCYID, (select coalesce(sum((coalesce(debit, null, 0) + coalesce(debita, null, 0)) - (coalesce(kredit, null, 0) + coalesce(kredita, null, 0))), 0) as SALDO from neraca where acc_code = acc.acc_code and tahunbulan = " + tahunbulan.ToString() + ") as SALDO ");
            // Both joins are left joins, so an account with no DATABANK row or no currency row
            // still appears, with those columns null.
            stringsData.Add("FROM ACC left JOIN DATABANK ON ACC.ACC_CODE = DATABANK.ACC_CODE ");
            stringsData.Add("left outer join currency on acc.currencyid=currency.noindex ");
            stringsData.Add("WHERE     (ACC.ISKASBANK = 1) AND (ACC.ISPARENT = 0) and (acc.isactive=1) ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists inventory groups with their unit name and the name of their KELOMPOK2 category. A
        /// group whose SATUAN has no UOM row is dropped by the inner join, while a missing category
        /// only leaves kategori null.
        /// </summary>
        public static string qryInventoryGroup()
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT INVENTORY_GROUP.NOINDEX, INVENTORY_GROUP.INDEXTABLE, INVENTORY_GROUP.DEPTID, INVENTORY_GROUP.KODE, INVENTORY_GROUP.NAMA, invg2.nama as kategori, UOM.NAMA AS NAMASATUAN ");
            stringsData.Add("FROM INVENTORY_GROUP INNER JOIN ");
            stringsData.Add("UOM ON INVENTORY_GROUP.SATUAN = UOM.NOINDEX ");
            stringsData.Add("left outer join INVENTORY_GROUP2 invg2 on inventory_group.KELOMPOK2 = invg2.noindex ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Returns the unit-of-measure rows as one fixed statement that takes no inputs.
        /// </summary>
        public static string qryDaftarSatuan()
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT NOINDEX, INDEXTABLE, KODE, NAMA, ISSATUANDASAR FROM UOM WHERE KODE IS NOT NULL OR KODE <> ''");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Returns every INV_LOCATION column plus the card name of the location's PENANGGUNGJAWAB,
        /// fetched by a correlated subquery. The name is null when no card has that NOINDEX.
        /// </summary>
        public static string qryLokasiPersediaan()
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT INV_LOCATION.*, (select nama from cards where noindex=inv_location.PENANGGUNGJAWAB) as NAMAPENANGGUNGJAWAB FROM INV_LOCATION ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists active stock items with a non-zero minimum whose total stock across warehouses is
        /// at or below that minimum.
        /// </summary>
        public static string qryDaftarStockMinimum()
        {
            // SUM(stg.stock) adds the item's STOCKPERGUDANG rows, and HAVING keeps the item when
            // stockminimum >= that sum. With minimum 10 and rows of 4 and 5, the total is 9 and
            // the item is listed; with rows of 7 and 5 the total is 12 and it is not. Items with
            // no STOCKPERGUDANG row are dropped by the inner join. qtyorder is the constant '0' in
            // every row.
            var baris = "select inv.noindex, inv.kode, inv.nama, uom.kode as satuan, c.nama as nama_supplier, SUM(stg.stock) AS stock, inv.stockminimum, '0' as qtyorder " +
                " from inventory inv" +
                " inner join uom on inv.satuan = uom.noindex" +
            " inner join stockpergudang stg on stg.kodebarang = inv.noindex" +
            " left outer join cards c on inv.supplierutama = c.noindex " +
            "where inv.isactive=1 and inv.ISPERSEDIAAN =1 and inv.satuan = uom.noindex and inv.stockminimum <> 0 and stg.kodebarang = inv.noindex" +
            " group by inv.noindex, inv.kode, inv.nama, uom.kode, c.nama, inv.stockminimum, stg.kodebarang having inv.stockminimum >= SUM(stg.stock) ";
            return baris;
        }
        /// <summary>
        /// Lists all items with prices, on-hand stock and their id and flag columns, sorted by item
        /// name.
        /// </summary>
        public static string qryDaftarHargaJual()
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT INV.NOINDEX, INV.INDEXTABLE, INV.KODE, INV.NAMA, UOM.KODE AS SATUAN, INV_GROUP.NAMA AS KELOMPOK,  ");
            stringsData.Add("INVBRAND.NAMA AS MEREK, INV.HARGABELI, INV.HARGAPOKOK, INV.HARGAJUAL, INV.QTYONHAND AS STOCK,  ");
            stringsData.Add("INV.KELOMPOK AS IDKELOMPOK, INV.SATUAN AS IDSATUAN, INV.ISPERSEDIAAN, INV.ISNONPERSEDIAAN, INV.ISJASA, ");
            stringsData.Add("INV.GUDANG AS IDGUDANG, INV.DEPTID, INV.METODEHPP, INV.ISRAKITAN, INV.ISKONSINYASI, INV.ISSERIAL, ");
            stringsData.Add("INV.KODERAKITAN, INV.ISACTIVE, INV.LOCATION AS IDLOKASI, INV.IDMEREK, INV.PAJAKPENJUALAN, INV.PAJAKPEMBELIAN ");
            // UOM and INV_GROUP are inner joins, so an item lacking a matching unit or group is
            // not listed. The brand is a left join, so MEREK is simply null when IDMEREK has no
            // match.
            stringsData.Add("FROM INVENTORY INV INNER JOIN UOM ON INV.SATUAN = UOM.NOINDEX ");
            stringsData.Add("INNER JOIN INV_GROUP ON INV.KELOMPOK = INV_GROUP.NOINDEX  ");
            stringsData.Add("LEFT OUTER JOIN INVBRAND ON INV.IDMEREK = INVBRAND.NOINDEX ");
            stringsData.Add("ORDER BY INV.NAMA ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists guarantees recorded on sales journals dated within the inclusive range, with the
        /// customer and the user who entered the journal.
        /// </summary>
        public static string qryDaftarGaransi(DateTime tgldari, DateTime tglhingga)
        {
            // Dates are built from Year, Month and Day without zero padding. Month 3 and day 7
            // become "3" and "7", not "03" and "07", and the result is compared as a quoted
            // literal.
            string tglAwal = tgldari.Year.ToString() + "-" + tgldari.Month.ToString() + "-" + tgldari.Day.ToString();
            string tglHingga = tglhingga.Year.ToString() + "-" + tglhingga.Month.ToString() + "-" + tglhingga.Day.ToString();

            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT        g.noindex, j.tanggal, j.noref, cards.nama, g.nogaransi, g.noseri, g.garansi_dari, g.garansi_hingga, g.keterangan, users.username ");
            stringsData.Add("FROM            garansi g inner join genjur j on g.nojurnal = j.noindex ");
            // The users join is a left join, so a journal without a matching user still appears
            // with a null username. The joins to penjualan and cards are inner joins, so a
            // guarantee is listed only when its journal has a sale with a known customer.
            stringsData.Add("left join users on j.userinput = users.noindex ");
            stringsData.Add("inner join penjualan on penjualan.nojurnal = j.noindex ");
            stringsData.Add("inner join cards on penjualan.idcustomer = cards.noindex ");
            stringsData.Add("where j.tanggal >= '" + tglAwal + "' and j.tanggal <= '" + tglHingga + "' ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists service records with item, customer and status names.
        /// </summary>
        public static string qryDaftarService( DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT service.noindex, service.indextable, service.no_service, service.idbarang, inv.kode AS kodebarang, inv.nama AS namabarang, service.idcust, ");
            stringsData.Add("CARDS.KODE AS kodecust, CARDS.NAMA AS namacust, service.noseri, service.tglservice, service.waktuservice, service.ketservice, service.statusservice,  ");
            stringsData.Add("service_status.namastatus, service.keluhan, service.kelengkapan, service.isselesai ");
            stringsData.Add("FROM service ");
            stringsData.Add("left outer join inventory inv on service.idbarang = inv.noindex ");
            stringsData.Add("inner join CARDS on service.idcust = CARDS.NOINDEX ");
            stringsData.Add("inner join service_status on service.statusservice = service_status.noindex ");
            // The OR makes every record with isselesai = 0 appear whatever its date. Only finished
            // records are limited to the inclusive tglservice range.
            stringsData.Add("WHERE (service.tglservice >= '" + TanggalDari + "' and service.tglservice <= '" + TanggalHingga + "') or service.isselesai = 0 ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists the purchase history of one item: the journal, supplier, quantity received and
        /// cost price from the stock movements.
        /// </summary>
        public static string qryCekHargaBeli(string KodeBarang)
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("select genjur.noindex as genjurid, genjur.tanggal, genjur.noref, cards.nama as Supplier, ");
            stringsData.Add("inventory.nama as NamaBarang, mutasipersediaan.masuk, mutasipersediaan.hargapokok ");
            // The tables are joined through WHERE conditions, so a movement is listed only when it
            // has a genjur row with KELTRANS 3, a pembelian row on the same journal, a supplier
            // card and an inventory row.
            stringsData.Add("from mutasipersediaan, genjur, pembelian, cards, inventory ");
            stringsData.Add("where kodebarang is not null and mutasipersediaan.kodebarang=inventory.noindex ");
            stringsData.Add("and genjur.keltrans=3 and mutasipersediaan.nojurnal=genjur.noindex and ");
            stringsData.Add("mutasipersediaan.nojurnal=pembelian.nojurnal and pembelian.idsupplier=cards.noindex ");
            // The item key is compared as a quoted string after EscapeSql doubles any single quote
            // in it.
            stringsData.Add("and mutasipersediaan.kodebarang='" + EscapeSql(KodeBarang) + "' ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }

        /// <summary>
        /// Totals debt, payments and remaining balance per card and department, filtered by the
        /// ISHUTANG value passed in.
        /// </summary>
        public static string qryDaftarHutangPiutang(int ishutang, string filter)
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT cards.noindex, cards.kode, cards.nama, cards.tipe, d.deptid, d.deptname,SUM(hutangpiutang.Total) AS Total_Hutang, ");
            stringsData.Add("SUM(HutangPiutang.Cicilan) AS Total_Cicilan, SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS Sisa_Hutang ");
            stringsData.Add("FROM hutangpiutang inner join cards on hutangpiutang.idcards = cards.noindex ");
            stringsData.Add("inner join genjur g on hutangpiutang.masterjurnal = g.noindex ");
            stringsData.Add("inner join department d on g.deptid = d.deptid ");
            // If a file named TampilkanHutpiNonAktif.dll exists in Variables.appPath, every card
            // is included. Otherwise only cards with ISAKTIF = 1 or a null ISAKTIF are included.
            // The check runs on every call.
            if (System.IO.File.Exists(Variables.appPath + "\\TampilkanHutpiNonAktif.dll"))
            {
                stringsData.Add("WHERE HUTANGPIUTANG.ISHUTANG = " + ishutang.ToString() + " ");
            }
            else
            {
                stringsData.Add("WHERE HUTANGPIUTANG.ISHUTANG = " + ishutang.ToString() + " and (CARDS.ISAKTIF = 1 OR CARDS.ISAKTIF IS NULL) ");
            }
            stringsData.Add("GROUP BY cards.noindex, cards.kode, cards.nama, cards.tipe, d.deptid, d.deptname ");
            // The filter text only decides whether HAVING is added and is never put into the SQL.
            // When it is empty, cards whose remaining balance rounds to 0 at one decimal are
            // hidden: 0.04 rounds to 0.0 and is hidden, while 0.2 stays.
            if (filter == "")
            {
                stringsData.Add("having round(SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN), 1) <> 0 ");
            }
            stringsData.Add("ORDER BY cards.nama ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists each open or settled invoice of one card in one department with its due date and
        /// totals. isHutang 0 reads sales and any other value reads purchases.
        /// </summary>
        public static string qryHutangUsahaPerSupplier(string IDCards, int deptid, int tampilkan, int isHutang)
        {
            var baris = ""; 
            if (isHutang==0)
            {
                // Sales branch: PENJUALAN supplies ISPOS and the cash flag. p.istunai and
                // TOP.duedays are in GROUP BY because the due-date expression uses them outside an
                // aggregate.
                baris = "SELECT genjur.noindex, genjur.Noref, genjur.Tanggal, genjur.keltrans as IDKELTRANS, p.ISPOS, "+
                "iif(p.istunai=0, dateadd(top.duedays day to genjur.tanggal), genjur.tanggal) as jatuhtempo, "+
                "genjur.deptid, d.deptname, genjur.keterangan, SUM(hutangpiutang.Total) AS Total_Hutang,  " + 
                "SUM(HutangPiutang.Cicilan) AS Total_Cicilan, SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS Sisa_Hutang, " + 
                "hutangpiutang.idcards " +
                "FROM hutangpiutang inner join genjur on hutangpiutang.masterjurnal = genjur.noindex " +
                "inner join department d on genjur.deptid = d.deptid " +
                "LEFT OUTER JOIN PENJUALAN P ON P.nojurnal = GENJUR.noindex " +
                "LEFT OUTER JOIN termofpaymen TOP ON P.TOP = TOP.noindex " +
                "WHERE ishutang = " + isHutang.ToString() + " and genjur.deptid = " + deptid.ToString() + " and (hutangpiutang.masterjurnal = genjur.noindex) " +
                "AND (hutangpiutang.idcards = '" + EscapeSql(IDCards) + "') " +
                "GROUP BY genjur.Tanggal, genjur.noindex, genjur.deptid, d.deptname, genjur.Noref, genjur.keterangan, genjur.keltrans, p.ISPOS, p.istunai, TOP.duedays, hutangpiutang.idcards ";
            }
            else
            {
                // Purchase branch: the same shape joined to pembelian, but ISPOS is the constant 0
                // and p.ISPOS is absent from GROUP BY.
                baris = "SELECT genjur.noindex, genjur.Noref, genjur.Tanggal, genjur.keltrans as IDKELTRANS, 0 as ISPOS, " +
                "iif(p.istunai=0, dateadd(top.duedays day to genjur.tanggal), genjur.tanggal) as jatuhtempo, " +
                "genjur.deptid, d.deptname, genjur.keterangan, SUM(hutangpiutang.Total) AS Total_Hutang,  " +
                "SUM(HutangPiutang.Cicilan) AS Total_Cicilan, SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS Sisa_Hutang, " +
                "hutangpiutang.idcards " +
                "FROM hutangpiutang inner join genjur on hutangpiutang.masterjurnal = genjur.noindex " +
                "inner join department d on genjur.deptid = d.deptid " +
                "LEFT OUTER JOIN pembelian P ON P.nojurnal = GENJUR.noindex " +
                "LEFT OUTER JOIN termofpaymen TOP ON P.TOP = TOP.noindex " +
                "WHERE ishutang = " + isHutang.ToString() + " and genjur.deptid = " + deptid.ToString() + " and (hutangpiutang.masterjurnal = genjur.noindex) " +
                "AND (hutangpiutang.idcards = '" + EscapeSql(IDCards) + "') " +
                "GROUP BY genjur.Tanggal, genjur.noindex, genjur.deptid, d.deptname, genjur.Noref, genjur.keterangan, genjur.keltrans, p.istunai, TOP.duedays, hutangpiutang.idcards ";
            }
            // The HAVING clause is appended directly after GROUP BY, which both branches end with.
            // Any tampilkan other than 0 or 1 adds nothing, so every invoice is returned. There is
            // no ORDER BY.
            switch (tampilkan)
            {
                case 0: //hutang yang belum lunas
                    baris += "having sum(hutangpiutang.TOTAL-hutangpiutang.CICILAN) > 0 ";
                    break;
                case 1: //faktur yang sudah lunas
                    baris += "having sum(hutangpiutang.TOTAL-hutangpiutang.CICILAN) = 0 ";
                    break;
            }
            return baris;
        }
        /// <summary>
        /// Lists the payment journals posted against one invoice journal of one card, newest first.
        /// </summary>
        public static string qryCicilanHutangPerSupplier(string IDCards, string masterJurnal)
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT genjur.noindex, genjur.deptid, genjur.Noref, genjur.Tanggal, ");
            stringsData.Add("SUM(hutangpiutang.Total) AS Total_Hutang, SUM(HutangPiutang.Cicilan) AS Total_Cicilan, ");
            stringsData.Add("SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS Sisa_Hutang, hutangpiutang.idcards ");
            stringsData.Add("FROM hutangpiutang, genjur ");
            stringsData.Add("WHERE (hutangpiutang.indexjurnal = genjur.noindex) AND (hutangpiutang.idcards ='" + EscapeSql(IDCards) + "') and ");
            // indexjurnal <> masterjurnal excludes the invoice's own row, so only the separate
            // payment journals remain. Each row joins genjur on indexjurnal, the payment journal,
            // not the invoice.
            stringsData.Add("(hutangpiutang.masterjurnal='" + EscapeSql(masterJurnal) + "') and (hutangpiutang.indexjurnal <> hutangpiutang.masterjurnal) ");
            // Grouping by indexjurnal gives one row per payment journal. genjur.indextable is
            // grouped so it can be used in the ORDER BY.
            stringsData.Add("GROUP BY genjur.noindex, genjur.indextable, genjur.deptid, genjur.Tanggal, genjur.Noref, hutangpiutang.idcards, hutangpiutang.indexjurnal ");
            stringsData.Add("ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC  ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists journals with KELTRANS 1 in the inclusive date range that are not pending. SALDO
        /// is the sum of DEBIT over that journal's JURNAL lines, or null when it has none.
        /// </summary>
        public static string qryDaftarJurnalUmum(DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT        G.NOINDEX, G.INDEXTABLE, G.TANGGAL, G.NOREF, G.KETERANGAN, (SELECT SUM(DEBIT) as SALDO FROM JURNAL WHERE GENJURID = G.NOINDEX) AS SALDO ");
            stringsData.Add("FROM            GENJUR G ");
            stringsData.Add("WHERE        (KELTRANS = 1) AND (TANGGAL >= '" + TanggalDari + "' AND TANGGAL <= '" + TanggalHingga + "') AND ISPENDING = 0 ");
            stringsData.Add("ORDER BY G.TANGGAL DESC, G.INDEXTABLE DESC  ");

            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists the journal lines posted to one account code within the inclusive date range.
        /// </summary>
        public static string qryBukuBesarAkun(string KodeAkun, DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            // DISTINCT merges rows that match in every selected column, so two lines of the same
            // journal with equal DEBIT and KREDIT come back as one row. No ORDER BY is given, so
            // row order is left to the database.
            stringsData.Add("SELECT DISTINCT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.NOREF, GENJUR.KETERANGAN, JURNAL.DEBIT, JURNAL.KREDIT ");
            stringsData.Add("FROM GENJUR INNER JOIN JURNAL ON GENJUR.NOINDEX = JURNAL.GENJURID ");
            stringsData.Add("WHERE (JURNAL.ACC_CODE = '" + EscapeSql(KodeAkun) + "') AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') ");

            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists KELTRANS 4 journals in the inclusive date range with their KASMASUK amount and the
        /// card named by TERIMADARI, newest first. The inner joins drop journals lacking a KASMASUK
        /// row or a matching card.
        /// </summary>
        public static string qryDaftarKasMasuk(DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT GENJUR.NOINDEX, GENJUR.INDEXTABLE, GENJUR.DEPTID, GENJUR.KELTRANS, GENJUR.TANGGAL, GENJUR.NOREF, GENJUR.KETERANGAN,  ");
            stringsData.Add("CARDS.NAMA, KASMASUK.JUMLAH, KASMASUK.TERIMADARI ");
            stringsData.Add("FROM GENJUR INNER JOIN KASMASUK ON GENJUR.NOINDEX = KASMASUK.NOJURNAL ");
            stringsData.Add("INNER JOIN CARDS ON KASMASUK.TERIMADARI = CARDS.NOINDEX ");
            stringsData.Add("WHERE (GENJUR.KELTRANS = 4) AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') ");
            stringsData.Add("ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC  ");
            
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Same shape as qryDaftarKasMasuk, reading KASKELUAR and KELTRANS 41, with the same
        /// inner-join and ordering rules.
        /// </summary>
        public static string qryDaftarKasKeluar(DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT        GENJUR.NOINDEX, GENJUR.INDEXTABLE, GENJUR.DEPTID, GENJUR.KELTRANS, GENJUR.TANGGAL, GENJUR.NOREF, GENJUR.KETERANGAN, CARDS.NAMA, KASKELUAR.JUMLAH, KASKELUAR.TERIMADARI  ");
            stringsData.Add("FROM GENJUR INNER JOIN KASKELUAR ON GENJUR.NOINDEX = KASKELUAR.NOJURNAL  ");
            stringsData.Add("INNER JOIN CARDS ON KASKELUAR.TERIMADARI = CARDS.NOINDEX ");
            stringsData.Add("WHERE (GENJUR.KELTRANS = 41) AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') ");
            stringsData.Add("ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC  ");

            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists KELTRANS 44 journals with the source and destination account codes and names of
        /// their TRANSFERKAS row.
        /// </summary>
        public static string qryTransferKas(DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT GENJUR.NOINDEX, GENJUR.INDEXTABLE, GENJUR.DEPTID, GENJUR.KELTRANS, GENJUR.TANGGAL, GENJUR.NOREF, GENJUR.KETERANGAN, TRANSFERKAS.DARI AS AKUNDARI,  ");
            stringsData.Add("TRANSFERKAS.TUJUAN AS AKUNTUJUAN, ACC1.ACC_NAME AS NAMADARI, ACC2.ACC_NAME AS NAMATUJUAN, TRANSFERKAS.JUMLAH ");
            stringsData.Add("FROM GENJUR INNER JOIN TRANSFERKAS ON GENJUR.NOINDEX = TRANSFERKAS.NOJURNAL ");
            // ACC is joined twice under ACC1 and ACC2 so the DARI and TUJUAN codes each get their
            // own name. A transfer whose either code has no ACC row is dropped.
            stringsData.Add("INNER JOIN ACC ACC1 ON TRANSFERKAS.DARI = ACC1.ACC_CODE ");
            stringsData.Add("INNER JOIN ACC ACC2 ON TRANSFERKAS.TUJUAN = ACC2.ACC_CODE ");
            stringsData.Add("WHERE (GENJUR.KELTRANS = 44) AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') ");
            stringsData.Add("ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC  ");

            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists every KASKELUAR row marked as giro and not yet cashed, with the payee card name
        /// and the name of the AKUNKELUARDARI account. There is no date limit.
        /// </summary>
        public static string qryGiroKeluar()
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT kaskeluar.noindex, kaskeluar.nojurnal,kaskeluar.terimadari, kaskeluar.jumlah, kaskeluar.isgiro, kaskeluar.nogiro, ");
            stringsData.Add("kaskeluar.tglgirojthtempo, kaskeluar.isgirocair, kaskeluar.akungiro, cards.nama AS NamaPenerima, acc.acc_name AS NamaAkunPenerima ");
            stringsData.Add("FROM kaskeluar, cards, acc ");
            stringsData.Add("WHERE (isgiro = 1) AND (isgirocair = 0) AND (kaskeluar.TERIMADARI = cards.noindex) AND (kaskeluar.AKUNKELUARDARI = acc.acc_code) ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Same as qryGiroKeluar for KASMASUK, where the account name comes from AKUNPENERIMA.
        /// </summary>
        public static string qryGiroMasuk()
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT kasmasuk.noindex, kasmasuk.nojurnal,kasmasuk.terimadari, kasmasuk.jumlah, kasmasuk.isgiro, kasmasuk.nogiro,  ");
            stringsData.Add("kasmasuk.tglgirojthtempo, kasmasuk.isgirocair, kasmasuk.akungiro, cards.nama AS NamaPenerima, acc.acc_name AS NamaAkunPenerima ");
            stringsData.Add("FROM kasmasuk, cards, acc ");
            stringsData.Add("WHERE (isgiro = 1) AND (isgirocair = 0) AND (kasmasuk.TERIMADARI = cards.noindex) AND (kasmasuk.AKUNPENERIMA = acc.acc_code) ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists KELTRANS 48 journals in the inclusive date range with the KASMASUK amount and the
        /// paying card's name, newest first.
        /// </summary>
        public static string qryUangMukaPenjualan(DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.DEPTID, GENJUR.NOREF, CARDS.NAMA AS TERIMADARI, GENJUR.KETERANGAN, ");
            stringsData.Add("KASMASUK.JUMLAH ");
            stringsData.Add("FROM GENJUR INNER JOIN KASMASUK ON KASMASUK.NOJURNAL = GENJUR.NOINDEX ");
            stringsData.Add("INNER JOIN CARDS ON KASMASUK.TERIMADARI = CARDS.NOINDEX ");
            stringsData.Add("WHERE GENJUR.KELTRANS = " + 48.ToString() + " AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') ");
            stringsData.Add("ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC  ");

            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists purchase journals of the given KELTRANS within the inclusive date range, with
        /// department, supplier, total, ORDERCLOSE and a 'Y' posting mark. The SELECT list depends
        /// on the journal kind.
        /// </summary>
        public static string qryDaftarPembelian(int keltrans, DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            // For KelTrans.PenerimaanBarang the description gets " - " plus the salesman of the
            // linked order. The chain is PEMBELIAN.nomorpo, the order's genjur, the order's
            // pembelian, then salesman_beli, all left joins so a receipt without an order still
            // appears.
            if (keltrans == KelTrans.PenerimaanBarang)//nota pembelian direct nama supplier harus ditampilkan juga
            {
                // coalesce turns a missing salesman name into '' so appending it with || does not
                // make KETERANGAN null.
                stringsData.Add("SELECT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.DEPTID, GENJUR.NOREF, D.DEPTNAME, CARDS.NAMA  AS NAMASUPPLIER, GENJUR.KETERANGAN || ' - ' || coalesce(sbpo.NAMA, '') as KETERANGAN, ");
                stringsData.Add("PEMBELIAN.TOTAL_PEMBELIAN AS TOTAL_PEMBELIAN, PEMBELIAN.ORDERCLOSE, PEMBELIAN.IDSUPPLIER, IIF(GENJUR.ISPOSTED = 1, 'Y', '') AS ISPOSTING ");
                stringsData.Add("FROM GENJUR ");
                stringsData.Add("INNER JOIN PEMBELIAN ON GENJUR.NOINDEX = PEMBELIAN.NOJURNAL ");
                stringsData.Add("INNER JOIN CARDS ON PEMBELIAN.IDSUPPLIER = CARDS.NOINDEX ");
                stringsData.Add("INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID ");
                stringsData.Add("left outer join genjur gpo on PEMBELIAN.nomorpo = gpo.noindex ");
                stringsData.Add("left outer join pembelian ppo on ppo.nojurnal = gpo.noindex ");
                stringsData.Add("left outer join salesman_beli sbpo on ppo.idsalesman_beli = sbpo.noindex ");
                stringsData.Add("WHERE GENJUR.KELTRANS = " + keltrans.ToString()
                    + " AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') ");
            }
            else
            {
                // Every other kind shows the supplier name, '-', and the purchase salesman's name.
                // coalesce gives the salesman an empty string when IDSALESMAN_BELI has no match.
                stringsData.Add("SELECT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.DEPTID, GENJUR.NOREF, D.DEPTNAME, CARDS.NAMA || '-' || COALESCE(CSALES.NAMA, '') AS NAMASUPPLIER, GENJUR.KETERANGAN, ");
                stringsData.Add("PEMBELIAN.TOTAL_PEMBELIAN AS TOTAL_PEMBELIAN, PEMBELIAN.ORDERCLOSE, PEMBELIAN.IDSUPPLIER, IIF(GENJUR.ISPOSTED = 1, 'Y', '') AS ISPOSTING ");
                stringsData.Add("FROM GENJUR INNER JOIN PEMBELIAN ON GENJUR.NOINDEX = PEMBELIAN.NOJURNAL  ");
                stringsData.Add("INNER JOIN CARDS ON PEMBELIAN.IDSUPPLIER = CARDS.NOINDEX ");
                stringsData.Add("LEFT OUTER JOIN SALESMAN_BELI CSALES ON PEMBELIAN.IDSALESMAN_BELI = CSALES.NOINDEX ");
                stringsData.Add("INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID ");
                stringsData.Add("WHERE GENJUR.KELTRANS = " + keltrans.ToString()
                    + " AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') ");
            }

            // For order kinds, the OR is appended after the date condition. AND binds tighter than
            // OR, so open orders (ORDERCLOSE = 0) of the same KELTRANS appear even when dated
            // outside the range.
            if (keltrans == KelTrans.OrderPembelian || keltrans == KelTrans.OrderSupplier)
            {
                stringsData.Add("OR (ORDERCLOSE = 0 AND GENJUR.KELTRANS = "+ keltrans.ToString() +") ");
            }
            stringsData.Add("ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC  ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists sales journals of the given KELTRANS that are not pending and have a non-null
        /// TOTAL_PENJUALAN. The date rule depends on keltrans and a setup flag.
        /// </summary>
        public static string qryDaftarPenjualan(int keltrans, DateTime tglDari, DateTime tglHingga, bool isFilter)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();
            // Built from the local machine clock, and used only by the today-only branch below.
            string TanggalNow = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();

            bool setupDaftarPenjualanTgl = SetupProgram.GetBoolValueSetupProgram("Penjualan_DaftarPenjualanPerTanggal");
            string baris = "";


            switch (keltrans)
            {
                // KELTRANS 22: rows in the date range, plus every row whose orderclose is 0
                // whatever its date. Sorting by orderclose first puts the 0 rows ahead of the
                // rest.
                case 22:
                    baris = "SELECT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.DEPTID, D.DEPTNAME, GENJUR.NOREF, CARDS.NAMA AS NAMACUSTOMER, GENJUR.KETERANGAN, " +
                        "PENJUALAN.TOTAL_PENJUALAN, PENJUALAN.ORDERCLOSE, PENJUALAN.IDCUSTOMER, GENJUR.KELTRANS AS IDKELTRANS, PENJUALAN.ISPOS, " +
                        "IIF(GENJUR.ISPOSTED = 1, 'Y', '') AS ISPOSTING " +
                        "FROM GENJUR INNER JOIN PENJUALAN ON PENJUALAN.NOJURNAL = GENJUR.NOINDEX INNER JOIN CARDS ON CARDS.NOINDEX =  PENJUALAN.IDCUSTOMER INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID " +
                        "WHERE GENJUR.KELTRANS = " + keltrans.ToString() + " AND GENJUR.ISPENDING = 0 AND ((GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') OR penjualan.orderclose = 0 ) AND " +
                        " PENJUALAN.TOTAL_PENJUALAN IS NOT NULL " +
                        "ORDER BY penjualan.orderclose, GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC ";
                    break;
                case 2:
                    // KELTRANS 2 with the setup flag on and isFilter false: only journals dated
                    // today are listed, and tglDari and tglHingga are ignored. Passing isFilter
                    // true falls back to the normal date range.
                    if (setupDaftarPenjualanTgl && !isFilter)
                    {
                        baris = "SELECT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.DEPTID, D.DEPTNAME, GENJUR.NOREF, CARDS.NAMA AS NAMACUSTOMER, GENJUR.KETERANGAN, " +
                        "PENJUALAN.TOTAL_PENJUALAN, PENJUALAN.ORDERCLOSE, PENJUALAN.IDCUSTOMER, GENJUR.KELTRANS AS IDKELTRANS, PENJUALAN.ISPOS, " +
                        "IIF(GENJUR.ISPOSTED = 1, 'Y', '') AS ISPOSTING " +
                        "FROM GENJUR INNER JOIN PENJUALAN ON PENJUALAN.NOJURNAL = GENJUR.NOINDEX INNER JOIN CARDS ON CARDS.NOINDEX =  PENJUALAN.IDCUSTOMER INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID " +
                        "WHERE GENJUR.KELTRANS = " + keltrans.ToString() + " AND GENJUR.ISPENDING = 0 AND GENJUR.TANGGAL = '" + TanggalNow + "' AND " +
                        " PENJUALAN.TOTAL_PENJUALAN IS NOT NULL " +

                        "ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC ";
                    }
                    else
                    {
                        baris = "SELECT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.DEPTID, D.DEPTNAME, GENJUR.NOREF, CARDS.NAMA AS NAMACUSTOMER, GENJUR.KETERANGAN, " +
                        "PENJUALAN.TOTAL_PENJUALAN, PENJUALAN.ORDERCLOSE, PENJUALAN.IDCUSTOMER, GENJUR.KELTRANS AS IDKELTRANS, PENJUALAN.ISPOS, " +
                        "IIF(GENJUR.ISPOSTED = 1, 'Y', '') AS ISPOSTING " +
                        "FROM GENJUR INNER JOIN PENJUALAN ON PENJUALAN.NOJURNAL = GENJUR.NOINDEX INNER JOIN CARDS ON CARDS.NOINDEX =  PENJUALAN.IDCUSTOMER INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID " +
                        "WHERE GENJUR.KELTRANS = " + keltrans.ToString() + " AND GENJUR.ISPENDING = 0 AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') AND " +
                        " PENJUALAN.TOTAL_PENJUALAN IS NOT NULL " +

                        "ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC ";
                    }
                    break;
                // Every other KELTRANS uses the plain inclusive date range.
                default:
                    baris = "SELECT GENJUR.NOINDEX, GENJUR.TANGGAL, GENJUR.DEPTID, D.DEPTNAME, GENJUR.NOREF, CARDS.NAMA AS NAMACUSTOMER, GENJUR.KETERANGAN, " +
                    "PENJUALAN.TOTAL_PENJUALAN, PENJUALAN.ORDERCLOSE, PENJUALAN.IDCUSTOMER, GENJUR.KELTRANS AS IDKELTRANS, PENJUALAN.ISPOS, " +
                    "IIF(GENJUR.ISPOSTED = 1, 'Y', '') AS ISPOSTING " +
                    "FROM GENJUR INNER JOIN PENJUALAN ON PENJUALAN.NOJURNAL = GENJUR.NOINDEX INNER JOIN CARDS ON CARDS.NOINDEX =  PENJUALAN.IDCUSTOMER INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID " +
                    "WHERE GENJUR.KELTRANS = " + keltrans.ToString() + " AND GENJUR.ISPENDING = 0 AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') AND " +
                    " PENJUALAN.TOTAL_PENJUALAN IS NOT NULL " +

                    "ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC ";
                    break;
            }

            return baris;
        }
        /// <summary>
        /// Totals debt, payments and remaining balance per card, choosing cards by TIPE: true gives
        /// 1 and false gives 0. The -1 start value is always replaced before use.
        /// </summary>
        public static string qryHutangPiutangTotal(bool isHutang)
        {
            int i = -1;
            if (isHutang)
                i = 1;
            else
                i = 0;
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT        cards.kode, cards.nama, SUM(hutangpiutang.Total) AS Total_Hutang, SUM(HutangPiutang.Cicilan) AS Total_Cicilan, SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS Sisa_Hutang ");
            stringsData.Add("FROM            hutangpiutang, cards ");
            stringsData.Add("WHERE        (hutangpiutang.idcards = cards.noindex) ");
            // The choice filters on cards.tipe, not on hutangpiutang.ishutang, and the query has
            // no HAVING, so cards with a zero balance are listed too.
            stringsData.Add("and cards.tipe = "+ i.ToString() +" ");
            stringsData.Add("GROUP BY cards.kode, cards.nama ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }

        /// <summary>
        /// Totals each invoice journal of one card. Rows are grouped by masterjurnal, so an invoice
        /// row of Total 1000 and a payment row of Cicilan 300 give Sisa_Hutang 700.
        /// </summary>
        public static string qryHutangPiutangPerNama(string CardsID)
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT        genjur.noindex, genjur.Tanggal, genjur.Noref, SUM(hutangpiutang.Total) AS Total_Hutang, SUM(HutangPiutang.Cicilan) AS Total_Cicilan, SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS Sisa_Hutang, hutangpiutang.idcards ");
            stringsData.Add("FROM            hutangpiutang, genjur ");
            stringsData.Add("WHERE        (hutangpiutang.masterjurnal = genjur.noindex) AND (hutangpiutang.idcards = '" + EscapeSql(CardsID) + "') ");
            stringsData.Add("GROUP BY genjur.noindex, genjur.Tanggal, genjur.Noref, hutangpiutang.idcards ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists the payment journals against one invoice journal, one row per payment journal,
        /// like qryCicilanHutangPerSupplier but for any card and in no set order.
        /// </summary>
        public static string qryHutangPiutangCicilanPerFaktur(string NoJurnal)
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT        genjur.noindex, genjur.Tanggal, genjur.Noref, SUM(hutangpiutang.Total) AS Total_Hutang, SUM(HutangPiutang.Cicilan) AS Total_Cicilan, SUM(hutangpiutang.TOTAL-hutangpiutang.CICILAN) AS Sisa_Hutang, hutangpiutang.idcards ");
            stringsData.Add("FROM            hutangpiutang, genjur ");
            stringsData.Add("WHERE        (hutangpiutang.indexjurnal = genjur.noindex) AND (hutangpiutang.masterjurnal='" + EscapeSql(NoJurnal) + "') and (hutangpiutang.indexjurnal <> hutangpiutang.masterjurnal) ");
            stringsData.Add("GROUP BY genjur.noindex, genjur.Tanggal, genjur.Noref, hutangpiutang.idcards, hutangpiutang.indexjurnal ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists KELTRANS 5 and 52 journals in the inclusive date range with department, warehouse
        /// and value.
        /// </summary>
        public static string qryPenyesuaianPersediaan(DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT GENJUR.NOINDEX, GENJUR.INDEXTABLE, genjur.deptid, GENJUR.TANGGAL, GENJUR.NOREF, GENJUR.KETERANGAN, D.DEPTNAME, GD.NAMAGUDANG, ");
            // TOTAL1 sums quantity times price over the journal's lines. For example, 3 × 2500
            // plus 2 × 1000 gives 9500. Because NAMAGUDANG is grouped, a journal touching two
            // warehouses returns one row per warehouse.
            stringsData.Add("SUM(JURNAL_PERSEDIAAN.JUMLAH * JURNAL_PERSEDIAAN.HARGA) AS TOTAL1 ");
            stringsData.Add("FROM GENJUR INNER JOIN JURNAL_PERSEDIAAN ON GENJUR.NOINDEX = JURNAL_PERSEDIAAN.GENJURID ");
            stringsData.Add("INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID ");
            stringsData.Add("INNER JOIN GUDANG GD ON JURNAL_PERSEDIAAN.GUDANG = GD.NOINDEX ");
            stringsData.Add("WHERE (GENJUR.KELTRANS = 5 OR GENJUR.KELTRANS = 52) AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') ");
            stringsData.Add("GROUP BY GENJUR.NOINDEX, GENJUR.INDEXTABLE, genjur.deptid, GENJUR.TANGGAL, GENJUR.NOREF, GENJUR.KETERANGAN, D.DEPTNAME, GD.NAMAGUDANG ");
            stringsData.Add("ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC ");

            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Same shape and grouping as qryPenyesuaianPersediaan, for KELTRANS 51 only.
        /// </summary>
        public static string qryDaftarStockOpname(DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT GENJUR.NOINDEX, GENJUR.INDEXTABLE, genjur.deptid, GENJUR.TANGGAL, GENJUR.NOREF, GENJUR.KETERANGAN, D.DEPTNAME, GD.NAMAGUDANG, ");
            stringsData.Add("SUM(JURNAL_PERSEDIAAN.JUMLAH * JURNAL_PERSEDIAAN.HARGA) AS TOTAL1 ");
            stringsData.Add("FROM GENJUR INNER JOIN JURNAL_PERSEDIAAN ON GENJUR.NOINDEX = JURNAL_PERSEDIAAN.GENJURID ");
            stringsData.Add("INNER JOIN DEPARTMENT D ON GENJUR.DEPTID = D.DEPTID ");
            stringsData.Add("INNER JOIN GUDANG GD ON JURNAL_PERSEDIAAN.GUDANG = GD.NOINDEX ");
            stringsData.Add("WHERE GENJUR.KELTRANS = 51 AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') ");
            stringsData.Add("GROUP BY GENJUR.NOINDEX, GENJUR.INDEXTABLE, genjur.deptid, GENJUR.TANGGAL, GENJUR.NOREF, GENJUR.KETERANGAN, D.DEPTNAME, GD.NAMAGUDANG ");
            stringsData.Add("ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists KELTRANS 53 journals in the inclusive date range with their source and destination
        /// warehouses. DISTINCT collapses the per-line rows into one row per journal and warehouse
        /// pair.
        /// </summary>
        public static string qryDaftarTransferBarang(DateTime tglDari, DateTime tglHingga)
        {
            string TanggalDari = tglDari.Year.ToString() + "-" + tglDari.Month.ToString() + "-" + tglDari.Day.ToString();
            string TanggalHingga = tglHingga.Year.ToString() + "-" + tglHingga.Month.ToString() + "-" + tglHingga.Day.ToString();

            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT DISTINCT GENJUR.NOINDEX, GENJUR.INDEXTABLE, GENJUR.TANGGAL, GENJUR.NOREF, GENJUR.KETERANGAN, GDG1.KODEGUDANG AS NAMAGUDANG, ");
            stringsData.Add("GDG2.KODEGUDANG AS NAMAGUDANG2, JURNAL_PERSEDIAAN.GUDANG, JURNAL_PERSEDIAAN.GUDANG2, GENJUR.DEPTID ");
            stringsData.Add("FROM GENJUR INNER JOIN JURNAL_PERSEDIAAN ON GENJUR.NOINDEX = JURNAL_PERSEDIAAN.GENJURID ");
            // Both warehouse joins are left joins, so an unknown GUDANG or GUDANG2 leaves its code
            // null without dropping the row. The columns aliased NAMAGUDANG and NAMAGUDANG2 hold
            // KODEGUDANG.
            stringsData.Add("LEFT OUTER JOIN GUDANG GDG1 ON JURNAL_PERSEDIAAN.GUDANG = GDG1.NOINDEX ");
            stringsData.Add("LEFT OUTER JOIN GUDANG GDG2 ON JURNAL_PERSEDIAAN.GUDANG2 = GDG2.NOINDEX ");
            stringsData.Add("WHERE GENJUR.KELTRANS = 53 AND (GENJUR.TANGGAL >= '" + TanggalDari + "' AND GENJUR.TANGGAL <= '" + TanggalHingga + "') ");
            stringsData.Add("ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Lists items with ISRAKITAN = 1 and their stock in one warehouse.
        /// </summary>
        public static string qryStockRakitanPerGudang(string idGudang)
        {
            List<string> stringsData = new List<string>();
            stringsData.Add("SELECT INVENTORY.NOINDEX, INVENTORY.KODE, INVENTORY.NAMA, STOCKPERGUDANG.STOCK, STOCKPERGUDANG.GUDANG ");
            stringsData.Add("FROM STOCKPERGUDANG RIGHT OUTER JOIN INVENTORY ON STOCKPERGUDANG.KODEBARANG = INVENTORY.NOINDEX ");
            // Because the warehouse test is on a STOCKPERGUDANG column, only items that have a
            // stock row for that warehouse are returned. The id is compared as a quoted string
            // after escaping.
            stringsData.Add("WHERE (STOCKPERGUDANG.GUDANG = '" + EscapeSql(idGudang) + "') AND (INVENTORY.ISRAKITAN=1) ");
            string baris = "";
            foreach (string item in stringsData)
            {
                baris = baris + item;
            }
            return baris;
        }
        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by doubling each single
        /// quote, so ab'c becomes ab''c. The callers add the surrounding quotes themselves.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null is returned as null. Concatenating null in C# adds nothing, so the calling
            // query ends up with an empty literal ''.
            if (value == null)
                return null;
            return value.Replace("'", "''");
        }
    }

}
