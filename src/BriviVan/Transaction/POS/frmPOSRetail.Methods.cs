/*
 * Works out a product's selling price for the retail POS form and prints its receipts.
 * GetHargaJual prices from tables the form already holds in memory: dated prices, inventory, unit
 * multipliers and price tiers. GetHargaJualX answers the same question by querying FirebirdAccess
 * on every call. Both try their sources in a fixed order, return at the first one that yields a
 * price, and end with the inventory selling price scaled by the unit multiplier. HitungTotalBaris
 * recomputes one grid row's TOTAL from its cells and the discount settings, and the Enter-key
 * handlers move the cashier from discount to payment to saving. CetakFaktur and CetakStrukLagi
 * render a FastReport file for a journal number, either through the report viewer or, on a
 * dot-matrix setup, through a Word or text export sent to the printer followed by extra line
 * feeds.
 */
using FastReport;
using LPrinterTest;
using BriviVan.Data_Master;
using MyComponents;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    public partial class frmPOSRetail : Form
    {
        #region method
        
        /// <summary>
        /// The lookup order is: a dated price valid today for the quantity; then the purchase price
        /// when golHargaBerdasar is 2; otherwise a percentage markup over a base cost, then a fixed
        /// tier price for Golongan (or Golongan2 when Golongan has no rows at all), and finally the
        /// inventory HARGA_JUAL. Every filter matches product, group and unit together, so a unit
        /// with no rows of its own never borrows another unit's price.
        /// </summary>
        public double GetHargaJual(string idProduk, string Golongan, string Golongan2, string satuan, double Jumlah, bool isResep)
        {
            double hasil = 0;
            DateTime dtt = DateTime.Now;
            double nilaiDiskon = 0;

            // Dated prices win over every other source. A row applies only when today's date lies
            // within TGL_DARI..TGL_HINGGA and Jumlah lies within DARI..HINGGA, with all bounds
            // inclusive. The first matching row is returned; if none matches, hasil stays 0 and
            // the lookup continues.
            if (dtPOSHargaJualByTanggal.Rows.Count > 0)
            {
                {
                    DataTable dtDataHargaBertanggal = dtPOSHargaJualByTanggal.Copy();
                    DataRow[] drDataHargaBertanggal = dtDataHargaBertanggal.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan + "' and IDSATUAN = '" + satuan + "'");

                    foreach (DataRow drHargaTanggal in drDataHargaBertanggal)
                    {
                        if (dtt.Date >= MyConvert.toDate(drHargaTanggal["TGL_DARI"]) && dtt.Date <= MyConvert.toDate(drHargaTanggal["TGL_HINGGA"]))
                        {
                            if (Jumlah >= MyConvert.ToDouble (drHargaTanggal["DARI"]) && Jumlah <= MyConvert.ToDouble (drHargaTanggal["HINGGA"]))
                            {
                                hasil = MyConvert.ToDouble(drHargaTanggal["HARGA_JUAL"]);
                                return hasil;
                            }
                            else
                                hasil = 0;
                        }
                    }
                }
            }
 
            {
                DataTable dtInventory = dtPOSInv.Copy();
                DataRow[] drInventory = dtInventory.Select("NOINDEX = '" + idProduk + "'");
                // The product must have a row in dtPOSInv. An empty result throws at index 0
                // before any price is produced, and the exception reaches the caller.
                int isHargaJualPersen = MyConvert.ToInt32(drInventory[0]["ISHARGAJUALPERSEN"]);

                // golHargaBerdasar is a form-level setting. The value 2 skips groups, tiers and
                // percentages entirely and prices from HARGA_BELI alone.
                if (golHargaBerdasar == 2)
                {
                    #region Harga Beli
                    double h2 = MyConvert.ToDouble (drInventory[0]["HARGA_BELI"]);
                    //QTYSATUANPENGALI
                    {
                        DataTable dtUOMInventoryHargaJualBeli = dtPOSUomMulti.Copy();
                        DataRow[] drUOMInventoryHargaJualBeli = dtUOMInventoryHargaJualBeli.Select("IDBARANG = '" + idProduk + "'");
                        // Every UOM row whose IDSATUAN equals satuan overwrites hasil, so the last
                        // match wins. Example: HARGA_BELI 2000 with a box unit whose
                        // QTYSATUANPENGALI is 12 gives 24000 when satuan is the box.
                        if (drUOMInventoryHargaJualBeli.Length > 0)
                        {
                            foreach (DataRow drUOM in drUOMInventoryHargaJualBeli)
                            {
                                if (satuan == drUOM["IDSATUAN"].ToString())
                                    hasil = h2 * MyConvert.ToDouble(drUOM["QTYSATUANPENGALI"]);
                            }
                        }
                        else
                            hasil = h2;
                    }
                    // Covers a product that has UOM rows but none for this unit, or a multiplier
                    // of 0. The plain purchase price is returned instead of 0.
                    if (hasil == 0)
                        hasil = h2;
                    #endregion
                    return hasil;
                }
                else
                {
                    // Percentage pricing runs only when the inventory row sets ISHARGAJUALPERSEN
                    // above 0 and the price table has rows. If it yields nothing, control falls
                    // through to the fixed tier prices below.
                    if (isHargaJualPersen > 0 && dtPOSHargaJual.Rows.Count > 0)
                    {
                        #region Harga Jual Persen
                        int hargaJualBerdasar = MyConvert.ToInt32 (drInventory[0]["HARGA_JUAL_BERDASAR"]);
                        double hargaJualPersen = 0;
                        double QTYSATUANPENGALI = 1;

                        {
                            DataTable dtHargaJual = dtPOSHargaJual.Copy();
                            DataRow[] drHargaJualPersen = dtHargaJual.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan + "' and IDSATUAN = '" + satuan + "'");
                            // Takes the first tier row whose inclusive DARI..HINGGA covers Jumlah,
                            // then stops. If no row matches, hargaJualPersen stays 0 and
                            // QTYSATUANPENGALI stays 1, and the whole percentage block is skipped.
                            foreach (DataRow drHargaJual in drHargaJualPersen)
                            {
                                if (Jumlah >= MyConvert.ToDouble(drHargaJual["DARI"]) &&
                                    Jumlah <= MyConvert.ToDouble(drHargaJual["HINGGA"]))
                                {
                                    hargaJualPersen = MyConvert.ToDouble (drHargaJual["PERSEN_HARGA_JUAL"]);
                                    QTYSATUANPENGALI = MyConvert.ToDouble(drHargaJual["QTYSATUANPENGALI"]);
                                    break;
                                }
                                else
                                    hargaJualPersen = 0;
                            }
                        }

                        // HARGA_JUAL_BERDASAR picks the base: 1 is HARGA_POKOK, 2 is HARGA_BELI, 3
                        // is HARGA_MASTER. Any other value leaves hasil at 0, so the fixed-price
                        // path runs. Example: HARGA_POKOK 10000, 20 percent and multiplier 12 give
                        // (10000 + 2000) * 12 = 144000.
                        if (hargaJualPersen > 0)
                        {
                            if (hargaJualBerdasar == 1)
                            {
                                double h1 = MyConvert.ToDouble(drInventory[0]["HARGA_POKOK"]);
                                hasil = (h1 + (h1 * hargaJualPersen / 100)) * QTYSATUANPENGALI;
                            }
                            else if (hargaJualBerdasar == 2)
                            {
                                double h2 = MyConvert.ToDouble(drInventory[0]["HARGA_BELI"]);
                                hasil = (h2 + (h2 * hargaJualPersen / 100)) * QTYSATUANPENGALI;
                            }
                            else if (hargaJualBerdasar == 3)
                            {
                                double h3 = MyConvert.ToDouble(drInventory[0]["HARGA_MASTER"]);
                                hasil = (h3 + (h3 * hargaJualPersen / 100)) * QTYSATUANPENGALI;
                            }

                            // Rounds away from zero to a multiple of POS_PembulatanPer. For 144250
                            // with a step of 500, sisa is 250 and 500 - 250 = 250 < 500, so 250 is
                            // added, giving 144500. An exact multiple gives sisa 0 and is left
                            // unchanged. C# % keeps the dividend's sign, so -1250 gives sisa -250
                            // and becomes -1500.
                            if (SetupProgram.GetBoolValueSetupProgram ("POS_GunakanPembulatan"))
                            {
                                double POS_PembulatanPer = SetupProgram.GetCurrValueSetupProgram("POS_PembulatanPer");
                                double sisa = 0;
                                sisa = (hasil % POS_PembulatanPer);
                                
                                if (hasil > 0)
                                {
                                    if ((POS_PembulatanPer - sisa) < POS_PembulatanPer)
                                    {
                                        hasil += (POS_PembulatanPer - sisa);
                                    }
                                }
                                else
                                {
                                    if ((POS_PembulatanPer + sisa) < POS_PembulatanPer)
                                    {
                                        hasil += -1 * (POS_PembulatanPer + sisa);
                                    }
                                }
                            }

                            // A result of 0 is not returned here. It falls through to the fixed
                            // tier prices.
                            if (hasil != 0 )
                            {
                                if (nilaiDiskon > 0)
                                    hasil -= (hasil * nilaiDiskon / 100);

                                return hasil;
                            }
                        }
                        #endregion
                    }

                    // Reached when percentage pricing is off, found no tier, used an unknown base
                    // mode, or produced 0.
                    if (dtPOSHargaJual.Rows.Count > 0)
                    {
                        #region Harga Jual
                        //QTYSATUANPENGALI
                        {
                            DataTable dtHargaJual = dtPOSHargaJual.Copy();
                            DataRow[] drHargaJual = dtHargaJual.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan + "' and IDSATUAN = '" + satuan + "'");
                            // Golongan2 is tried only when Golongan has no rows at all for this
                            // product and unit. If Golongan has rows but none covers Jumlah, hasil
                            // ends at 0, the Golongan2 rows are never read, and the inventory
                            // fallback decides.
                            if (drHargaJual.Length > 0)
                            {
                                foreach (DataRow dr in drHargaJual)
                                {
                                    // For a normal sale, the first row whose inclusive
                                    // DARI..HINGGA covers Jumlah returns its HARGA_JUAL.
                                    if (isResep == false)
                                    {
                                        if (Jumlah >= MyConvert.ToDouble(dr["DARI"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["HINGGA"].ToString()))
                                        {
                                            {
                                                hasil = MyConvert.ToDouble(dr["HARGA_JUAL"].ToString());
                                                if (nilaiDiskon > 0)
                                                    hasil -= (hasil * nilaiDiskon / 100);

                                                return hasil;
                                            }
                                        }
                                        else
                                            hasil = 0;
                                    }
                                    else
                                    {
                                        // For a prescription sale, HARGA_JUAL_RESEP from the
                                        // covering row is used, falling back to that row's
                                        // HARGA_JUAL when it is 0.
                                        if (Jumlah >= MyConvert.ToDouble(dr["DARI"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["HINGGA"].ToString()))
                                        {
                                            hasil = MyConvert.ToDouble(dr["HARGA_JUAL_RESEP"].ToString());
                                            if (hasil == 0)
                                                hasil = MyConvert.ToDouble(dr["HARGA_JUAL"].ToString());

                                            if (nilaiDiskon > 0)
                                                hasil -= (hasil * nilaiDiskon / 100);

                                            return hasil;
                                        }
                                        else
                                            hasil = 0;

                                    }
                                }
                            }
                            else
                            {
                                // Same quantity-range and prescription rules as above, applied to
                                // the second group's rows.
                                DataRow[] drHargaJual02 = dtHargaJual.Select("IDBARANG = '" + idProduk + "' and IDGOLONGAN = '" + Golongan2 + "' and IDSATUAN = '" + satuan + "'");
                                if (drHargaJual02.Length > 0)
                                {
                                    foreach (DataRow dr in drHargaJual02)
                                    {
                                        if (isResep == false)
                                        {
                                            if (Jumlah >= MyConvert.ToDouble(dr["DARI"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["HINGGA"].ToString()))
                                            {
                                                {
                                                    hasil = MyConvert.ToDouble(dr["HARGA_JUAL"].ToString());
                                                    if (nilaiDiskon > 0)
                                                        hasil -= (hasil * nilaiDiskon / 100);

                                                    return hasil;
                                                }
                                            }
                                            else
                                                hasil = 0;
                                        }
                                        else
                                        {
                                            if (Jumlah >= MyConvert.ToDouble(dr["DARI"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["HINGGA"].ToString()))
                                            {
                                                hasil = MyConvert.ToDouble(dr["HARGA_JUAL_RESEP"].ToString());
                                                if (hasil == 0)
                                                    hasil = MyConvert.ToDouble(dr["HARGA_JUAL"].ToString());

                                                if (nilaiDiskon > 0)
                                                    hasil -= (hasil * nilaiDiskon / 100);

                                                return hasil;
                                            }
                                            else
                                                hasil = 0;
                                        }
                                    }
                                }
                            }
                        }
                        #endregion
                    }

                    // Last resort is inventory HARGA_JUAL, scaled by the unit multiplier when
                    // Fitur.UseMultiSatuan is on. The last matching UOM row wins. An unmatched
                    // unit, or a result of 0, returns plain HARGA_JUAL. Example: HARGA_JUAL 1500
                    // with a multiplier of 10 gives 15000.
                    if (hasil == 0)
                    {
                        double h1 = MyConvert.ToDouble(drInventory[0]["HARGA_JUAL"]);
                        //QTYSATUANPENGALI
                        {
                            if(Fitur.UseMultiSatuan)
                            {
                                DataTable dtUOMInventoryHargaJual = dtPOSUomMulti.Copy();
                                DataRow[] drUOMInventoryHargaJual = dtUOMInventoryHargaJual.Select("IDBARANG = '" + idProduk + "'");
                                if (drUOMInventoryHargaJual.Length > 0)
                                {
                                    foreach (DataRow drUOM in drUOMInventoryHargaJual)
                                    {
                                        if (satuan == drUOM["IDSATUAN"].ToString())
                                            hasil = h1 * MyConvert.ToDouble(drUOM["QTYSATUANPENGALI"]);
                                    }
                                }
                                else
                                    hasil = h1;
                            }
                            else
                                hasil = h1;
                        }

                        if (hasil == 0)
                            hasil = h1;
                    }

                    if (nilaiDiskon > 0)
                        hasil -= (hasil * nilaiDiskon / 100);

                    return hasil;
                }
            }
        }

        /// <summary>
        /// Counterpart of GetHargaJual that queries each source through FirebirdAccess on every
        /// call. Order: the group's own markup percentage over an inventory base, then inventory
        /// percentage pricing with tiers, then fixed tier prices for Golongan, then the inventory
        /// selling price. The discount read from the group row applies to whichever later source
        /// produces the price.
        /// </summary>
        public double GetHargaJualX(string idProduk, string Golongan, string Golongan2, string satuan, double Jumlah, bool isResep)
        {
            double hasil = 0;
            double nilaiDiskon = 0;
            // Today's date as year-month-day with no zero padding. It is used only when
            // Persediaan.GetHargaPokok supplies the cost in mode 1.
            string tgl = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
            // Single quotes are doubled and null becomes an empty string, so the values can sit
            // inside quoted SQL literals. The unit comparisons against uom_multi below still use
            // the raw satuan.
            string idProdukSql = (idProduk ?? "").Replace("'", "''");
            string golonganSql = (Golongan ?? "").Replace("'", "''");
            string satuanSql = (satuan ?? "").Replace("'", "''");

            //ambil diskon, harga jual, harga jual resep
            DataTable fdGolongan = FirebirdAccess.GetDataTable ("select *  from golongan where noindex='" + golonganSql + "'");
            // For each group row: discount becomes nilaiDiskon, HARGAJUAL and HARGAJUALRESEP are
            // markup percentages for normal and prescription sales, and HARGAJUALBERDASAR picks
            // the inventory base (1 hargapokok, 2 hargabeli, 3 hargamaster). Example: hargapokok
            // 8000 with 25 percent gives 8000 + 2000 = 10000.
            foreach (DataRow dr in fdGolongan.Rows)
            {
                //6update Cek Harga Jual Berdasar
                //6update 1. Harga Pokok, 2. Harga Beli, 3. Harga Master
                double h1 = 0;
                double h2 = 0;
                int h3 = 0;

                nilaiDiskon = MyConvert.ToDouble(dr["discount"].ToString());
                h1 = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                h2 = MyConvert.ToDouble(dr["HARGAJUALRESEP"].ToString());
                h3 = MyConvert.ToInt32(dr["HARGAJUALBERDASAR"].ToString());
                // 1. Harga Pokok
                if (h3 == 1)
                {
                    double hp = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargapokok from inventory where noindex='" + idProdukSql + "'", "hargapokok"));
                    if (isResep == true)
                        hasil = hp + (hp * h2 / 100);
                    else
                        hasil = hp + (hp * h1 / 100);
                }
                // 2. Harga Beli
                else if (h3 == 2)
                {
                    double hb = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargabeli from inventory where noindex='" + idProdukSql + "'", "hargabeli"));
                    if (isResep == true)
                        hasil = hb + (hb * h2 / 100);
                    else
                        hasil = hb + (hb * h1 / 100);
                }
                // 3. Harga Master
                else if (h3 == 3)
                {
                    double hm = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargamaster from inventory where noindex='" + idProdukSql + "'", "hargamaster"));
                    if (isResep == true)
                        hasil = hm + (hm * h2 / 100);
                    else
                        hasil = hm + (hm * h1 / 100);
                }

                // A mode outside 1..3 leaves hasil at 0. The next group row or the later sources
                // are then tried, still carrying this row's nilaiDiskon.
                if (hasil != 0)
                {
                    {
                        double h1UOM = hasil;
                        // Scales by the matching unit's multiplier, with the last match winning;
                        // with no match, hasil keeps the unscaled value. Continuing the example, a
                        // multiplier of 10 gives 100000, and a discount of 5 then returns 95000.
                        if (Fitur.UseMultiSatuan == true)
                        {
                            DataTable dtUOMInventoryHargaJual = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + idProdukSql + "'");
                            if (dtUOMInventoryHargaJual.Rows.Count > 0)
                            {
                                foreach (DataRow drUOM in dtUOMInventoryHargaJual.Rows)
                                {
                                    if (satuan == drUOM["idsatuan"].ToString())
                                        hasil = h1UOM * MyConvert.ToDouble(drUOM["QTYSATUANPENGALI"].ToString());
                                }
                            }
                            else
                                hasil = h1UOM;
                        }
                        else
                            hasil = h1UOM;
                    }

                    if (nilaiDiskon > 0)
                        hasil -= (hasil * nilaiDiskon / 100);

                    return hasil;
                }

            }

            //6update Penggunaan Golongan harus berdasar Qty.
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISHARGAJUALPERSEN from inventory where noindex = '" + idProdukSql + "'", "ISHARGAJUALPERSEN")) > 0)
            {
                // Reached when the inventory row has ISHARGAJUALPERSEN above 0. Unlike
                // GetHargaJual, a missing tier or a 0 percentage is not skipped: the base times
                // QTYSATUANPENGALI (1 when no tier matched) is still returned whenever it is
                // nonzero.
                int hargaJualBerdasar = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select HARGAJUALBERDASAR from inventory where noindex='" + idProdukSql + "'", "HARGAJUALBERDASAR"));
                double hargaJualPersen = 0;
                double hargaJualResep = 0;
                double QTYSATUANPENGALI = 1;

                {
                    DataTable dtHargaJual = FirebirdAccess.GetDataTable("select * from hargajual where KODEBARANG='" + idProdukSql + "' and GOLONGAN='" + golonganSql + "' and SATUAN='" + satuanSql + "'");
                    // The first tier whose inclusive dari..hingga covers Jumlah supplies the
                    // normal percentage, the prescription percentage and the unit multiplier, then
                    // the loop stops.
                    foreach (DataRow drHargaJual in dtHargaJual.Rows)
                    {
                        if (Jumlah >= MyConvert.ToDouble(drHargaJual["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(drHargaJual["hingga"].ToString()))
                        {
                            hargaJualPersen = MyConvert.ToDouble(drHargaJual["PERSENHARGAJUAL"].ToString());
                            hargaJualResep = MyConvert.ToDouble(drHargaJual["PERSENHARGAJUALRESEP"].ToString());
                            QTYSATUANPENGALI = MyConvert.ToDouble(drHargaJual["QTYSATUANPENGALI"].ToString());
                            break;
                        }
                        else
                        {
                            hargaJualPersen = 0;
                            hargaJualResep = 0;
                        }
                    }
                }

                if (hargaJualBerdasar == 1)
                {
                    // Passes Jumlah * QTYSATUANPENGALI as the quantity. Jumlah 2 of a unit with
                    // multiplier 12 passes 24; if the cost returned is 1000 at 20 percent, the
                    // price is (1000 + 200) * 12 = 14400.
                    double h1 = Persediaan.GetHargaPokok(idProduk, Variables.DefaultGudang, Jumlah* QTYSATUANPENGALI, tgl);
                    if (isResep == true)
                        hasil = (h1 + (h1 * hargaJualResep / 100))* QTYSATUANPENGALI;
                    else
                        hasil = (h1 + (h1 * hargaJualPersen / 100)) * QTYSATUANPENGALI;
                }
                else if (hargaJualBerdasar == 2)
                {
                    double h2 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargabeli from inventory where noindex='" + idProdukSql + "'", "hargabeli"));
                    if (isResep == true)
                        hasil = (h2 + (h2 * hargaJualResep / 100)) * QTYSATUANPENGALI;
                    else
                        hasil = (h2 + (h2 * hargaJualPersen / 100)) * QTYSATUANPENGALI;
                }
                else if (hargaJualBerdasar == 3)
                {
                    double h3 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargamaster from inventory where noindex='" + idProdukSql + "'", "hargamaster"));
                    if (isResep == true)
                        hasil = (h3 + (h3 * hargaJualResep / 100)) * QTYSATUANPENGALI;
                    else
                        hasil = (h3 + (h3 * hargaJualPersen / 100)) * QTYSATUANPENGALI;
                }

                if (hasil != 0)
                {
                    if (nilaiDiskon > 0)
                        hasil -= (hasil * nilaiDiskon / 100);

                    return hasil;
                }
            }

            // Fixed tier prices for Golongan only. Prescriptions use HARGAJUALRESEP unless it is
            // 0, and a matching row returns after the group discount is taken off.
            DataTable fdGolonganHargaJual = FirebirdAccess.GetDataTable("select * from hargajual where KODEBARANG='" + idProdukSql + "' and GOLONGAN='" + golonganSql + "' and SATUAN='" + satuanSql + "'");
            {
                //QTYSATUANPENGALI
                foreach (DataRow dr in fdGolonganHargaJual.Rows)
                {
                    if (isResep == false)
                    {
                        if (Jumlah >= MyConvert.ToDouble(dr["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["hingga"].ToString()))
                        {
                            {
                                hasil = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                                if (nilaiDiskon > 0)
                                    hasil -= (hasil * nilaiDiskon / 100);

                                return hasil;
                            }
                        }
                        else
                            hasil = 0;
                    }
                    else
                    {
                        if (Jumlah >= MyConvert.ToDouble(dr["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["hingga"].ToString()))
                        {
                            hasil = MyConvert.ToDouble(dr["HARGAJUALRESEP"].ToString());
                            if (hasil == 0)
                                hasil = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());

                            if (nilaiDiskon > 0)
                                hasil -= (hasil * nilaiDiskon / 100);

                            return hasil;
                        }
                        else
                            hasil = 0;
                    }
                }
            }

            // The final fallback mirrors GetHargaJual's last step but reads inventory and
            // uom_multi directly. Any discount from the group row still applies before returning.
            if (hasil == 0)
            {
                double h1 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargajual from inventory where noindex='" + idProdukSql + "'", "hargajual"));

                {
                    double h1UOM = h1;
                    if (Fitur.UseMultiSatuan == true)
                    {
                        DataTable dtUOMInventoryHargaJual = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + idProdukSql + "'");
                        if (dtUOMInventoryHargaJual.Rows.Count > 0)
                        {
                            foreach (DataRow drUOM in dtUOMInventoryHargaJual.Rows)
                            {
                                if (satuan == drUOM["idsatuan"].ToString())
                                    hasil = h1UOM * MyConvert.ToDouble(drUOM["QTYSATUANPENGALI"].ToString());
                            }
                        }
                        else
                            hasil = h1UOM;
                    }
                    else
                        hasil = h1UOM;
                }

                if (hasil == 0)
                    hasil = h1;
            }

            if (nilaiDiskon > 0)
                hasil -= (hasil * nilaiDiskon / 100);

            return hasil;
        }

        /// <summary>
        /// Only cash sales and sale returns are recalculated; other transaction kinds leave TOTAL
        /// as it is. A null cell counts as 0, so a new row with only QTY and HARGA filled still
        /// gets a total.
        /// </summary>
        private void HitungTotalBaris(int baris)
        {
            try
            {
                if (_KelompokTrans == (int)eKelompokTransaksi.PenjualanTunai || _KelompokTrans == (int)eKelompokTransaksi.PenjualanRetur)
                {
                    double tuslah = 0;
                    double markup = 0;
                    double embalase = 0;
                    double qty = 0;
                    double harga = 0;
                    double diskon = 0;
                    double diskonCurr = 0;

                    if (dgvItemPenjualan.Rows[baris].Cells["TUSLAH"].Value != null)
                        tuslah = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["TUSLAH"].Value);
                    if (dgvItemPenjualan.Rows[baris].Cells["MARKUP"].Value != null)
                        markup = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["MARKUP"].Value);
                    if (dgvItemPenjualan.Rows[baris].Cells["EMBALASE"].Value != null)
                        embalase = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["EMBALASE"].Value);
                    if (dgvItemPenjualan.Rows[baris].Cells["QTY"].Value != null)
                        qty = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["QTY"].Value);
                    if (dgvItemPenjualan.Rows[baris].Cells["HARGA"].Value != null)
                        harga = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["HARGA"].Value);
                    if (dgvItemPenjualan.Rows[baris].Cells["DISKON"].Value != null)
                        diskon = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["DISKON"].Value);
                    if (dgvItemPenjualan.Rows[baris].Cells["DISKON_CURRENCY"].Value != null)
                        diskonCurr = MyConvert.ToDouble(dgvItemPenjualan.Rows[baris].Cells["DISKON_CURRENCY"].Value);

                    // TUSLAH, MARKUP and EMBALASE are added as flat amounts and never discounted.
                    // With discounts shown, a DiskonDalam of 0 makes DISKON a percentage of qty *
                    // harga. Otherwise DISKON_CURRENCY is an amount: per unit when DiskonPer is 0,
                    // per line otherwise. Example: qty 3, harga 5000 and DISKON_CURRENCY 500 give
                    // 15000 - 1500 = 13500 per unit, or 14500 per line; DISKON 10 gives 13500.
                    if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                dgvItemPenjualan.Rows[baris].Cells["TOTAL"].Value = tuslah + markup + embalase + (qty * harga) - ((diskon / 100) * (qty * harga));
                            else
                                dgvItemPenjualan.Rows[baris].Cells["TOTAL"].Value = tuslah + markup + embalase + (qty * harga) - ((diskon / 100) * (qty * harga));
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                dgvItemPenjualan.Rows[baris].Cells["TOTAL"].Value = tuslah + markup + embalase + (qty * harga) - (diskonCurr * qty);
                            else
                                dgvItemPenjualan.Rows[baris].Cells["TOTAL"].Value = tuslah + markup + embalase + (qty * harga) - diskonCurr;
                        }
                    }
                    else
                        dgvItemPenjualan.Rows[baris].Cells["TOTAL"].Value = tuslah + markup + embalase + (qty * harga);
                }
            }
            catch (System.Exception ex)
            {
                // Any failure, such as a row index outside the grid or a setting lookup error, is
                // only shown to the user and not rethrown.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Enter chains the cashier through the fields: discount percent, then discount nominal,
        /// then payment, where Enter clicks the save button.
        /// </summary>
        private void txtDiskonPersen_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtDiskonNominal.Focus();
        }

        private void txtDiskonNominal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtBayar.Focus();
        }

        private void txtBayar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSimpan.PerformClick();
            }
        }

        private void frmPOSRetail_KeyDown(object sender, KeyEventArgs e)
        {
            ControlKeyDown(e);
        }

        /// <summary>
        /// Returns false when the report file is missing or an exception occurs. A failure inside
        /// the dot-matrix step closes the loading form and is passed on to the outer catch.
        /// </summary>
        public bool CetakFaktur(string GenjurID, string NamaLaporan)
        {
            try
            {
                // NamaLaporan is a full report file path; a missing file stops here before any
                // form is created.
                if (System.IO.File.Exists(NamaLaporan) == false)
                {
                    MessageBox.Show(NamaLaporan + "\n\rTidak Ditemukan", "File Tidak di Temukan", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return false;
                }

                // Any POS_DotMatrixPrinter value that does not convert to 1 takes the viewer
                // route: the report opens maximized in a modal frmReports with NOJURNAL set, and
                // printing is left to the user.
                if (MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_DotMatrixPrinter")) != 1)
                {
                    frm.Reports = new ObsaRix.frmReports();
                    frm.Reports.WindowState = FormWindowState.Maximized;
                    frm.Reports.report1.Load(NamaLaporan);
                    frm.Reports.report1.SetParameterValue("NOJURNAL", GenjurID);
                    frm.Reports.environmentSettings1.ReportSettings.ShowProgress = true;
                    frm.Reports.report1.PrintSettings.ShowDialog = false;
                    frm.Reports.report1.Preview = frm.Reports.previewControl1;
                    frm.Reports.report1.Show();
                    frm.Reports.ShowDialog();
                }
                else
                {
                    // Dot-matrix route: the report is prepared, exported to Laporan.docx under the
                    // local application data folder, reopened with Aspose.Words, resized section
                    // by section to VariableReport.ReportHeight and ReportWidth, and printed
                    // directly.
                    String myDoc = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

                    frm.Reports = new ObsaRix.frmReports();
                    frm.Reports.MdiParent = frm.MainForm;
                    frm.Reports.WindowState = FormWindowState.Maximized;
                    frm.Reports.report1.Load(NamaLaporan);
                    frm.Reports.report1.SetParameterValue("NOJURNAL", GenjurID);
                    frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
                    frm.Reports.report1.PrintSettings.ShowDialog = true;
                    frm.Reports.report1.Prepare();

                    MemoryStream myMemoryStream = new MemoryStream();
                    FastReport.Export.OoXML.Word2007Export wordExport = new FastReport.Export.OoXML.Word2007Export();
                    wordExport.ShowProgress = false;

                    try
                    {
                        frm.Loading2 = new frmLoading2();
                        frm.Loading2.Show();
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.lbHeader.Text = "Prepare Report";
                            frm.Loading2.lbDetail.Text = "Export Laporan Ke Dot Matrix";

                            frm.Loading2.lbHeader.Refresh();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();
                        }
                        // The previous export is deleted first. File.Delete does nothing when the
                        // file is absent but throws when the folder does not exist, and the catch
                        // then sends that failure on.
                        System.IO.File.Delete(myDoc + "\\Bravivia Accounting\\Laporan.docx");
                        FastReport.Export.OoXML.Word2007Export oXML = new FastReport.Export.OoXML.Word2007Export();
                        oXML.Export(frm.Reports.report1, myDoc + "\\Bravivia Accounting\\Laporan.docx");

                        VariableReport.ReportDoc = new Aspose.Words.Document(myDoc + "\\Bravivia Accounting\\Laporan.docx");
                        VariableReport.ReportCount = VariableReport.ReportDoc.PageCount - 1;

                        foreach (Aspose.Words.Section sct in VariableReport.ReportDoc.Sections)
                        {
                            //ubah halaman printout ukuran kertas
                            sct.PageSetup.PageHeight = VariableReport.ReportHeight;
                            sct.PageSetup.PageWidth = VariableReport.ReportWidth;
                        }

                        System.Windows.Forms.PrintDialog dlg = new System.Windows.Forms.PrintDialog();
                        dlg.AllowSomePages = true;
                        dlg.PrinterSettings.MinimumPage = 1;
                        dlg.PrinterSettings.MaximumPage = VariableReport.ReportCount;
                        dlg.PrinterSettings.FromPage = 1;
                        dlg.PrinterSettings.ToPage = VariableReport.ReportCount;
                        
                        Aspose.Words.Rendering.AsposeWordsPrintDocument apd = new Aspose.Words.Rendering.AsposeWordsPrintDocument(VariableReport.ReportDoc);
                        ActivePrintPreviewDialog pd = new ActivePrintPreviewDialog();
                        pd.Document = apd;
                        pd.ShowInTaskbar = false;
                        pd.MinimizeBox = true;
                        pd.PrintPreviewControl.Zoom = 1;
                        pd.WindowState = FormWindowState.Maximized;

                        {
                            // Prints the Aspose document without showing a dialog, then sends
                            // POS_JarakFooter newlines to the default printer, advancing the paper
                            // by that many lines.
                            apd.Print();
                            int Jarak = MyConvert.ToInt32 (iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
                            for (int i = 0; i < Jarak; i++)
                            {
                                LPrinterTest.Printing.SendStringToPrinter(LPrinterTest.Printing.GetDefaultPrinter(), Environment.NewLine);
                            }
                        }

                        // The loading form is closed here on success and in the catch on failure,
                        // so it does not outlive the print.
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                    }
                    catch
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                        throw;
                    }
                }

                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Reprints the receipt for the current journal _idGenjur. Cash sales use the POS_FileStruk
        /// report named in the ini file, or Struk Penjualan.frx when that value is empty. Credit
        /// sales always use Struk Penjualan - Kredit.frx. The chosen journal id and file are kept
        /// on VariableReport.
        /// </summary>
        public void CetakStrukLagi()
        {
            try
            {
                Debug.DebugTime("Cetak Struk Start");
                string namaLaporan = "";

                frm.Reports = new ObsaRix.frmReports();
                frm.Reports.MdiParent = frm.MainForm;
                frm.Reports.WindowState = FormWindowState.Maximized;
                
                Debug.DebugTime("Cetak Struk - 1");

                if (cbTunai.Checked == true)
                {
                    if (iniSetupApp.IniReadValue("POS", "POS_FileStruk") == "")
                    {
                        namaLaporan = Variables.appPath + "\\Laporan_json\\POS\\Struk Penjualan.frx";
                    }
                    else
                    {
                        namaLaporan = Variables.appPath + "\\Laporan_json\\POS\\" + iniSetupApp.IniReadValue("POS", "POS_FileStruk");
                    }
                }
                else
                {
                    namaLaporan = Variables.appPath + "\\Laporan_json\\POS\\Struk Penjualan - Kredit.frx";
                }

                // These static values are set before the report loads, so they are already updated
                // even if loading fails.
                VariableReport.IDGenjurReport = _idGenjur;
                VariableReport.FileNameReport = namaLaporan;

                frm.Reports.report1.Load(namaLaporan);

                Debug.DebugTime("Cetak Struk - 2");

                Debug.DebugTime("Cetak Struk - 3");

                frm.Reports.report1.SetParameterValue("NOJURNAL", _idGenjur);

                Debug.DebugTime("Cetak Struk - 4");

                frm.Reports.environmentSettings1.ReportSettings.ShowProgress = false;
                frm.Reports.report1.PrintSettings.ShowDialog = false;

                Debug.DebugTime("Cetak Struk - 5");

                // Three routes. With continuous form, frm.FrontData.CetakFaktur receives the same
                // journal and file. Plain dot matrix exports the report as text and sends it line
                // by line to MyPrinter. Otherwise report1.Print runs at once, with no dialog
                // because ShowDialog was set to false above.
                if (iniSetupApp.IniReadValue("POS", "POS_DotMatrixPrinter") == "1")
                {
                    if (iniSetupApp.IniReadValue("POS", "POS_ContinuousForm") == "1")
                    {
                        frm.FrontData.CetakFaktur(_idGenjur, namaLaporan);
                    }
                    else
                    {
                        // Prepare must run before the text export, which writes the already
                        // prepared pages.
                        frm.Reports.report1.Prepare();
                        FastReport.Export.Text.TextExportPrinterType printerType = new FastReport.Export.Text.TextExportPrinterType();
                        printerType.Name = iniSetupApp.IniReadValue("POS", "POS_Printer");

                        MemoryStream myMemoryStream = new MemoryStream();
                        FastReport.Export.Text.TextExport wordExport = new FastReport.Export.Text.TextExport();
                        wordExport.PrinterTypes.Add(printerType);
                        wordExport.PrinterType = 1;
                        wordExport.PrinterName = iniSetupApp.IniReadValue("POS", "POS_Printer");
                        wordExport.TextFrames = true;
                        wordExport.PageBreaks = false;
                        wordExport.ShowProgress = false;
                        wordExport.EmptyLines = false;

                        // ScaleX and ScaleY come from the SCALA_CETAK section of iniFile, not
                        // iniSetupApp, and scale the exported text layout.
                        float scaleX = (float)MyConvert.ToDouble(iniFile.IniReadValue("SCALA_CETAK", "ScaleX"));
                        float scaleY = (float)MyConvert.ToDouble(iniFile.IniReadValue("SCALA_CETAK", "ScaleY"));
                        wordExport.ScaleX = scaleX;
                        wordExport.ScaleY = scaleY;
                        wordExport.PrintAfterExport = false;

                        // The text file is rewritten on each reprint and read back immediately
                        // below.
                        wordExport.Export(frm.Reports.report1, appDataPath + "\\Bravivia Accounting\\\\struk.txt");

                        try
                        {
                            using (StreamReader reader = new StreamReader(appDataPath + "\\Bravivia Accounting\\\\struk.txt"))
                            {
                                // If MyPrinter cannot be opened, the method shows a message and
                                // returns early; the finally block still disposes the report form.
                                if (MyPrinter.Open("Test Page") == false)
                                {
                                    MessageBox.Show("Struk Tidak Dapat di Cetak");
                                    return;
                                }

                                string line;
                                while ((line = reader.ReadLine()) != null)
                                {
                                    MyPrinter.Print(line + System.Environment.NewLine);
                                }

                                // POS_JarakFooter blank lines follow the receipt text before the
                                // printer is closed.
                                int Jarak = MyConvert.ToInt32(iniSetupApp.IniReadValue("POS", "POS_JarakFooter"));
                                for (int i = 0; i < Jarak; i++)
                                {
                                    MyPrinter.Print(System.Environment.NewLine);
                                }

                                MyPrinter.Close();
                            }
                        }
                        catch (Exception e)
                        {
                            // A read or print failure is reported in two message boxes and not
                            // rethrown, so the outer catch does not see it.
                            MessageBox.Show("The file could not be read:");
                            MessageBox.Show(e.Message);
                        }
                    }
                }
                else
                {
                    frm.Reports.report1.Print();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on every path, including the early return, and releases the report form
                // created at the top of the method.
                frm.Reports.Dispose();
                Debug.DebugTime("Cetak Struk End");
            }
        }

        #endregion
    }
}
