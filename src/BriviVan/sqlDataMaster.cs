/*
 * Builds SQL SELECT strings for master-data lookups: cards with their locations, inventory items,
 * warehouses, service spareparts and technicians, service statuses, vouchers, payment methods,
 * sales bonuses and several selling-price tables. No state is kept between calls. Each method
 * returns text for the caller to execute. Methods that take an id or code place it inside a
 * single-quoted literal after passing it through sqlStr. The parameterless methods return every
 * row of their table or join.
 */
using System;
using System.Linq;

namespace BriviVan
{
    class sqlDataMaster
    {
        /// <summary>
        /// Escapes a value for use inside a single-quoted SQL literal by doubling each apostrophe,
        /// so a'b becomes a''b and the quote cannot close the literal early. Null comes back as
        /// null. C# string concatenation treats null as empty, so a null id ends up as the literal
        /// ''.
        /// </summary>
        private static string sqlStr(string value)
        {
            if (value == null) { return null; }
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns one card's master data, looked up by noindex, together with its address, contact
        /// and licence fields and the display names of linked records. When
        /// BraviviaEdition.BraviviaViaService is set, the text "first 200" is inserted straight
        /// after select as a row-limit clause.
        /// </summary>
        public static string qryDataNama(string idCards)
        {
            // Without the service flag, sel stays empty and the query starts with "select  c."
            // (two spaces), which SQL accepts.
            string sel = "";
            if (BraviviaEdition.BraviviaViaService) { sel = "first 200"; }

            // golongan is the only inner join, so a card whose golongan has no matching row
            // returns nothing. The other joins are left outer, so missing location,
            // classification, account, salesman or payment-term rows give null columns instead.
            // cards is joined to itself as cs to read the salesman's name. Each matching
            // cards_location row produces its own result row.
            string qry = "select " + sel + " c.noindex, c.kode, c.nama, c.tipe, c.kurs as idKurs, c.golongan as idGol, " +
                "g.nama_gol as namaGol, c.gol2 as idgol2, g2.nama_gol as namagol2, " +
                "c.deptid, c.ISAKTIF, c.jabatan, c.klasifikasi as idKlasifikasi, " +
                "ck.nama as namaKlasifikasi, " +
                "c.keterangan, c.bataskredit, c.komisi, c.gunakantabelkomisi, " +
                "c.isindividual, c.sex as jenis_kelamin, c.tanggal_lahir, c.tempat_lahir, c.agama, c.discontdays, c.duedays, c.earlydiscont, " +
                "c.latecharge, c.hargajualdarigolongan, c.istambahkankomisisales, " +
                "c.akunkomisisales, acc.acc_name as namaAkunKomisiSales, " +
                "cl.alamat, cl.kota, cl.zipcode, cl.state, cl.negara, " +
                "cl.telp1_1, cl.telp1_2, cl.telp1_3, cl.fax, cl.email, cl.website, cl.cp1_1, cl.cp1_2, " +
                "cl.alamat2, cl.kota2, cl.zipcode2, cl.state2, cl.negara2,cl.telp2_1, cl.telp2_2, cl.telp2_3, " +
                "cl.fax2, cl.email2, cl.website2, cl.cp2_1, cl.cp2_2, " +
                "cl.alamat3, cl.kota3, cl.zipcode3, cl.state3, cl.negara3, cl.telp3_1, cl.telp3_2, cl.telp3_3, cl.fax3, " +
                "cl.email3, cl.website3, cl.cp3_1, cl.cp3_2, " +
                "c.idsalesman, cs.nama as namasalesman, " +
                "c.c_pin, c.c_idgudang, c.c_deptid, " +
                "c.siup, c.siup_berlaku, c.tdp, c.tdp_berlaku, c.ho, c.ho_berlaku, " +
                "c.npwp, c.npwp_berlaku, c.pjawab_nama, c.pjawab_ktp, c.pjawab_telp, c.pjawab_ttl, " +
                "c.pemilik_nama, c.pemilik_ktp, c.pemilik_telp, c.pemilik_ttl, " +
                "c.id_termofpayment, t.termofpayment as tempo, c.aktifkanlimitasikredit, c.cekhutangpiutangjatuhtempo, " +
                "c.apotek_sia, c.apotek_sia_berlaku, c.apotek_sipa, c.apotek_sipa_berlaku, c.apotek_cekmasaberlaku, " +
                "c.bangunan_status, c.bangunan_usahamulai " +
                "from cards c " +
                "left outer join cards_location cl on cl.cardsid = c.noindex " +
                "left outer join currency cr on c.kurs = cr.noindex " +
                "inner join golongan g on c.golongan = g.noindex " +
                "left outer join golongan g2 on c.gol2 = g2.noindex " +
                "left outer join cards_klasifikasi ck on c.klasifikasi = ck.noindex " +
                "left outer join acc on c.akunkomisisales = acc.acc_code " +
                "left outer join cards cs on c.idsalesman = cs.noindex " +
                "left outer join termofpaymen t on c.id_termofpayment = t.noindex ";
            // The id is compared as a quoted string literal. Any apostrophes are doubled by sqlStr
            // first.
            qry = qry + "where c.noindex = '" + sqlStr(idCards) + "'";
            return qry;
        }

        /// <summary>
        /// Returns one active inventory item (isactive = 1) by noindex, with names for its group,
        /// unit, warehouse, department, accounts, taxes, location, brand, main supplier and
        /// service. The acc table is joined seven times under different aliases, one per account
        /// column. pajak is joined twice, once for the sales tax and once for the purchase tax.
        /// inventory_group, uom and department are inner joins, so an item missing any of them is
        /// not returned. The other joins are left outer.
        /// </summary>
        public static string qryGetDataBarang(string idBarang)
        {
            string qry = "select inv.noindex, inv.kode, inv.nama, inv.kelompok as idKelompok, invg.nama as namaKelompok, " +
                "inv.satuan as idSatuan, uom.kode as kodeSatuan, inv.gudang as idGudang, g.namagudang, inv.deptid as idDept, d.deptname as namaDept, " +
                "inv.metodehpp, inv.ispersediaan, inv.isjasa, inv.israkitan, inv.iskonsinyasi,inv.isserial, " +
                "inv.akunpersediaan, aper.acc_name as namaAkunPersediaan, " +
                "inv.akunpendapatan, apen.acc_name as namaAkunPendapatan, " +
                "inv.akunhpp, ahpp.acc_name as namaAkunHpp, " +
                "inv.akunkonsinyasi, akon.acc_name as namaAkunKonsinyasi, " +
                "inv.akunbeban, aban.acc_name as namaAkunBeban, inv.akunreturpembelian, aretbel.acc_name as namaAkunReturPembelian, " +
                "inv.akunreturpenjualan, aretjul.acc_name as namaAkunReturPenjualan, inv.saldoawal, " +
                "inv.onorder_supplier as OrderSupplier, inv.onordre_customer as OrderCustomer, inv.qtyonhand, inv.stockminimum, " +
                "inv.hargabeli as hBeli, inv.hargapokok as hpokok, inv.hargajual as hJual, " +
                "inv.pajakpenjualan as idPajakJual, pjual.kodepajak as KodePajakJual, pjual.pajak as NilaiPajakJual, pjual.akunjual as akunPajakJual, " +
                "inv.pajakpembelian as idPajakBeli, pbeli.kodepajak as KodePajakBeli, pbeli.pajak as NilaiPajakBeli, pbeli.akunbeli as akunPajakBeli, " +
                "inv.koderakitan, inv.isactive, inv.location as idLokasi, lok.namalokasi, inv.idmerek, brand.nama as namaMerek, " +
                "inv.supplierutama as idSupplierUtama, sup.nama as namaSupplier, inv.isexdate, inv.hargamaster, inv.keterangan, " +
                "inv.hargajualdarigol as isHJualGol, inv.ishargajualpersen as isHJualPersen, inv.hargajualberdasar, inv.hargajualfromitemrakitan as isHJualDariRakitan, " +
                "inv.ishppsamadenganhargajual as isHPPSamaDenganHJual, " +
                "inv.idservice, serv.kode as kodeService, serv.persenservice as nilaiService, serv.akunservice " +
                "from inventory inv " +
                "inner join inventory_group invg on inv.kelompok = invg.noindex " +
                "inner join uom on inv.satuan = uom.noindex " +
                "left outer join gudang g on inv.gudang = g.noindex " +
                "inner join department d on inv.deptid = d.deptid " +
                "left outer join acc aper on inv.akunpersediaan = aper.acc_code " +
                "left outer join acc apen on inv.akunpendapatan = apen.acc_code " +
                "left outer join acc ahpp on inv.akunhpp = ahpp.acc_code " +
                "left outer join acc akon on inv.akunkonsinyasi = akon.acc_code " +
                "left outer join acc aban on inv.akunbeban = aban.acc_code " +
                "left outer join acc aretbel on inv.akunreturpembelian = aretbel.acc_code " +
                "left outer join acc aretjul on inv.akunreturpenjualan = aretjul.acc_code " +
                "left outer join pajak pjual on inv.pajakpenjualan = pjual.noindex " +
                "left outer join pajak pbeli on inv.pajakpembelian = pbeli.noindex " +
                "left outer join inv_location lok on inv.location = lok.noindex " +
                "left outer join invbrand brand on inv.idmerek = brand.noindex " +
                "left outer join cards sup on inv.supplierutama = sup.noindex " +
                "left outer join h_service serv on inv.idservice = serv.noindex " +
                "where inv.noindex = '" + sqlStr(idBarang) + "' and inv.isactive= 1; ";

            return qry;
        }

        /// <summary>
        /// Same select list and joins as qryGetDataBarang. The only difference is that it filters
        /// on inv.kode instead of inv.noindex, and it still returns only active items. A column or
        /// join change made to one of these two queries has to be copied to the other so callers
        /// reading either result see the same columns.
        /// </summary>
        public static string qryGetDataBarangByKode(string KodeBarang)
        {
            string qry = "select inv.noindex, inv.kode, inv.nama, inv.kelompok as idKelompok, invg.nama as namaKelompok, " +
                "inv.satuan as idSatuan, uom.kode as kodeSatuan, inv.gudang as idGudang, g.namagudang, inv.deptid as idDept, d.deptname as namaDept, " +
                "inv.metodehpp, inv.ispersediaan, inv.isjasa, inv.israkitan, inv.iskonsinyasi,inv.isserial, " +
                "inv.akunpersediaan, aper.acc_name as namaAkunPersediaan, " +
                "inv.akunpendapatan, apen.acc_name as namaAkunPendapatan, " +
                "inv.akunhpp, ahpp.acc_name as namaAkunHpp, " +
                "inv.akunkonsinyasi, akon.acc_name as namaAkunKonsinyasi, " +
                "inv.akunbeban, aban.acc_name as namaAkunBeban, inv.akunreturpembelian, aretbel.acc_name as namaAkunReturPembelian, " +
                "inv.akunreturpenjualan, aretjul.acc_name as namaAkunReturPenjualan, inv.saldoawal, " +
                "inv.onorder_supplier as OrderSupplier, inv.onordre_customer as OrderCustomer, inv.qtyonhand, inv.stockminimum, " +
                "inv.hargabeli as hBeli, inv.hargapokok as hpokok, inv.hargajual as hJual, " +
                "inv.pajakpenjualan as idPajakJual, pjual.kodepajak as KodePajakJual, pjual.pajak as NilaiPajakJual, pjual.akunjual as akunPajakJual, " +
                "inv.pajakpembelian as idPajakBeli, pbeli.kodepajak as KodePajakBeli, pbeli.pajak as NilaiPajakBeli, pbeli.akunbeli as akunPajakBeli, " +
                "inv.koderakitan, inv.isactive, inv.location as idLokasi, lok.namalokasi, inv.idmerek, brand.nama as namaMerek, " +
                "inv.supplierutama as idSupplierUtama, sup.nama as namaSupplier, inv.isexdate, inv.hargamaster, inv.keterangan, " +
                "inv.hargajualdarigol as isHJualGol, inv.ishargajualpersen as isHJualPersen, inv.hargajualberdasar, inv.hargajualfromitemrakitan as isHJualDariRakitan, " +
                "inv.ishppsamadenganhargajual as isHPPSamaDenganHJual, " +
                "inv.idservice, serv.kode as kodeService, serv.persenservice as nilaiService, serv.akunservice " +
                "from inventory inv " +
                "inner join inventory_group invg on inv.kelompok = invg.noindex " +
                "inner join uom on inv.satuan = uom.noindex " +
                "left outer join gudang g on inv.gudang = g.noindex " +
                "inner join department d on inv.deptid = d.deptid " +
                "left outer join acc aper on inv.akunpersediaan = aper.acc_code " +
                "left outer join acc apen on inv.akunpendapatan = apen.acc_code " +
                "left outer join acc ahpp on inv.akunhpp = ahpp.acc_code " +
                "left outer join acc akon on inv.akunkonsinyasi = akon.acc_code " +
                "left outer join acc aban on inv.akunbeban = aban.acc_code " +
                "left outer join acc aretbel on inv.akunreturpembelian = aretbel.acc_code " +
                "left outer join acc aretjul on inv.akunreturpenjualan = aretjul.acc_code " +
                "left outer join pajak pjual on inv.pajakpenjualan = pjual.noindex " +
                "left outer join pajak pbeli on inv.pajakpembelian = pbeli.noindex " +
                "left outer join inv_location lok on inv.location = lok.noindex " +
                "left outer join invbrand brand on inv.idmerek = brand.noindex " +
                "left outer join cards sup on inv.supplierutama = sup.noindex " +
                "left outer join h_service serv on inv.idservice = serv.noindex " +
                "where inv.kode = '" + sqlStr(KodeBarang) + "' and inv.isactive= 1; ";

            return qry;
        }

        /// <summary>
        /// Returns one warehouse by noindex, with its department name and the name of the card set
        /// as penanggungjawab. Both joins are left outer, so the warehouse row is still returned
        /// when either link is empty or unmatched.
        /// </summary>
        public static string qryGetDataGudang(string idGudang)
        {
            string qry = "select g.noindex, g.kodegudang, g.namagudang, g.deptid as idDept, d.deptname as namaDept, " +
                "g.penanggungjawab as idPenanggungJawab, c.nama as namaPenanggungJawab " +
                "from gudang g left outer join department d on g.deptid = d.deptid " +
                "left outer join cards c on g.penanggungjawab = c.noindex where g.noindex = '" + sqlStr(idGudang) + "'";
            return qry;
        }

        /// <summary>
        /// Lists the sparepart lines of one service. Total is computed in SQL as jumlah * harga, so
        /// 3 units at 15000 give 45000. Lines whose item or unit has no matching inventory or uom
        /// row are dropped by the inner joins. The tax is left outer, so lines without a tax are
        /// kept with a null kodepajak.
        /// </summary>
        public static string qryServiceSparepart(string idService)
        {
            string qry = "select sp.noindex, sp.idbarang, inv.kode as kodebarang, inv.nama as namabarang, sp.jumlah, " +
                "sp.idsatuan, uom.kode as Satuan, sp.idsatuanpengali, sp.qtysatuanpengali, sp.idpajak, p.kodepajak, sp.harga, sp.keterangan, sp.idservice, " +
                "(sp.jumlah * sp.harga) as Total " +
                "from service_sparepart sp " +
                "inner join inventory inv on sp.idbarang = inv.noindex " +
                "inner join uom on sp.idsatuan = uom.noindex " +
                "left outer join pajak p on sp.idpajak = p.noindex " +
                "where sp.idservice = '" + sqlStr(idService) + "'; ";
            return qry;
        }

        /// <summary>
        /// Lists the technicians of one service with their kode, nama and komisi. The inner join to
        /// cards drops any row whose idteknisi matches no card.
        /// </summary>
        public static string qryServiceTeknisi(string idService)
        {
            string qry = "select st.noindex, st.idteknisi, c.kode, c.nama, st.komisi, st.keterangan " +
                "from SERVICE_TEKNISI st inner join cards c on st.idteknisi = c.noindex where st.idservice = '" + sqlStr(idService) + "'; ";

            return qry;
        }

        /// <summary>
        /// No filter: returns every service status.
        /// </summary>
        public static string qryStatusService()
        {
            string qry = "select noindex, KODESTATUS, NAMASTATUS, KETERANGAN FROM SERVICE_STATUS";
            return qry;
        }

        /// <summary>
        /// Returns all vouchers with their charge, with no filter.
        /// </summary>
        public static string qryDaftarVoucher()
        {
            string qry = "select noindex, VOUCHER, CHARGE from POS_VOUCHER; ";
            return qry;
        }

        /// <summary>
        /// Returns all payment methods with their charge, with no filter.
        /// </summary>
        public static string qryDaftarBayarDengan()
        {
            string qry = "select noindex, nama, charge from POS_BAYARDENGAN; ";
            return qry;
        }

        /// <summary>
        /// Lists every sales-bonus rule with its quantity range, bonus quantity and unit
        /// multipliers, plus readable codes. UOM is joined twice: as UOM for the ordered unit and
        /// as UOM_BONUS for the bonus unit. All five joins are inner, so a rule appears only if its
        /// unit, item, golongan, bonus unit and warehouse all exist.
        /// </summary>
        public static string qryBonusPenjualan()
        {
            string qry = "SELECT BONUSPENJUALAN.NOINDEX, BONUSPENJUALAN.INDEXTABLE, BONUSPENJUALAN.IDGOL, " +
                "BONUSPENJUALAN.IDBARANG, GOLONGAN.KODE_GOL, INVENTORY.KODE AS KODEBARANG, INVENTORY.NAMA AS NAMABARANG, UOM.KODE AS KODESATUAN, " +
                "UOM_BONUS.KODE AS KODESATUANBONUS, GUDANG.KODEGUDANG, BONUSPENJUALAN.QTYDARI, BONUSPENJUALAN.QTYHINGGA, BONUSPENJUALAN.IDSATUAN, BONUSPENJUALAN.QTYBONUS, " +
                "BONUSPENJUALAN.IDSATUANBONUS, BONUSPENJUALAN.IDSATUANPENGALI, BONUSPENJUALAN.QTYSATUANPENGALI, BONUSPENJUALAN.IDSATUANPENGALIBONUS, BONUSPENJUALAN.QTYSATUANPENGALIBONUS, BONUSPENJUALAN.IDGUDANG " +
                "FROM BONUSPENJUALAN INNER JOIN UOM ON BONUSPENJUALAN.IDSATUAN = UOM.NOINDEX INNER JOIN INVENTORY ON BONUSPENJUALAN.IDBARANG = INVENTORY.NOINDEX " +
                "INNER JOIN GOLONGAN ON BONUSPENJUALAN.IDGOL = GOLONGAN.NOINDEX INNER JOIN UOM UOM_BONUS ON BONUSPENJUALAN.IDSATUANBONUS = UOM_BONUS.NOINDEX " +
                "INNER JOIN GUDANG ON BONUSPENJUALAN.IDGUDANG = GUDANG.NOINDEX";

            return qry;
        }

        /// <summary>
        /// Lists every date-ranged selling price (TGLDARI to TGLHINGGA) with its quantity range and
        /// golongan. The table HARGAJUALBYTANGGAL is aliased as HARGAJUAL. Its KODEBARANG column is
        /// joined to INVENTORY.NOINDEX, so it holds the item's noindex, not its kode. All joins are
        /// inner.
        /// </summary>
        public static string qryHargaJualPerTanggal()
        {
            string qry = "SELECT HARGAJUAL.NOINDEX, HARGAJUAL.INDEXTABLE, HARGAJUAL.GOLONGAN, GOLONGAN.KODE_GOL, HARGAJUAL.KODEBARANG, INV.KODE, INV.NAMA AS NAMABARANG, " +
                "HARGAJUAL.SATUAN, UOM.KODE AS KODESATUAN, HARGAJUAL.QTYDARI, HARGAJUAL.QTYHINGGA, HARGAJUAL.TGLDARI, HARGAJUAL.TGLHINGGA, " +
                "HARGAJUAL.HARGAJUAL, HARGAJUAL.IDSATUANPENGALI, HARGAJUAL.QTYSATUANPENGALI, HARGAJUAL.HARGAJUALRESEP " +
                "FROM HARGAJUALBYTANGGAL HARGAJUAL INNER JOIN GOLONGAN ON HARGAJUAL.GOLONGAN = GOLONGAN.NOINDEX INNER JOIN UOM ON HARGAJUAL.SATUAN = UOM.NOINDEX " +
                "INNER JOIN INVENTORY INV ON HARGAJUAL.KODEBARANG = INV.NOINDEX";

            return qry;
        }

        /// <summary>
        /// Lists every sales-discount percentage set per golongan and inventory group. Inner joins
        /// drop rows whose golongan or group no longer exists.
        /// </summary>
        public static string qryDiscPerKelompokBarang()
        {
            string qry = "select hk.noindex, hk.golongan, g.kode_gol, hk.idkelompok, invg.kode as kodekelompok, invg.nama as namakelompok, hk.persendiscjual " +
                "from HARGAJUALBYKELOMPOK hk inner join golongan g on hk.golongan = g.noindex " +
                "inner join inventory_group invg on hk.idkelompok = invg.noindex";

            return qry;
        }

        /// <summary>
        /// Returns the price tiers of one item, one row per golongan, DARI–HINGGA range and unit,
        /// with the price method and percentage. The filter compares HARGAJUAL.KODEBARANG against
        /// the given id as a quoted literal. Inner joins drop tiers whose golongan or unit has no
        /// match.
        /// </summary>
        public static string qryMultiHargaJual(string idBarang)
        {
            string qry = "SELECT HARGAJUAL.NOINDEX, HARGAJUAL.INDEXTABLE, HARGAJUAL.GOLONGAN, HARGAJUAL.DARI, HARGAJUAL.HINGGA, HARGAJUAL.SATUAN, " +
                 "HARGAJUAL.HARGAJUAL, HARGAJUAL.METODEHARGAJUAL, HARGAJUAL.PERSENHARGAJUAL, GOLONGAN.KODE_GOL, UOM.KODE AS KODESATUAN, HARGAJUAL.KODEBARANG, " +
                 "HARGAJUAL.IDSATUANPENGALI, HARGAJUAL.QTYSATUANPENGALI, HARGAJUAL.HARGAJUALRESEP FROM HARGAJUAL INNER JOIN GOLONGAN ON HARGAJUAL.GOLONGAN = GOLONGAN.NOINDEX " +
                 "INNER JOIN UOM ON HARGAJUAL.SATUAN = UOM.NOINDEX where hargajual.KODEBARANG = '" + sqlStr(idBarang) + "'; ";
            return qry;
        }
    }
}
