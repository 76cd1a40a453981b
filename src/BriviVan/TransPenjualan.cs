/*
 * Works out the selling price of an item for a customer group, unit and quantity, and checks
 * whether an item's group may be sold to a customer group. The five-argument price either asks a
 * remote service or queries the database tables through FirebirdAccess. It tries one pricing
 * source after another, and the first source that yields a price returns at once. The overload
 * with isResep follows a shorter chain of sources and can use the prescription price columns. Both
 * price methods put text values into SQL literals through SqlText, and both read
 * Fitur.UseMultiSatuan to scale a price by a unit multiplier.
 */
using System;
using System.Linq;
using MyComponents;
using System.Windows.Forms;

using System.Data;
using System.Data.OleDb;
using RestSharp;

namespace BriviVan
{
    class TransPenjualan
    {

        /// <summary>
        /// Doubles every single quote so the value fits inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil; null is returned as null.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// False, after a message, when the item's group is listed for this customer group with
        /// IZINKAN 0. Groups not listed are allowed.
        /// </summary>
        internal static bool DiizinkanGolongan(string golPelanggan, string idKelompok, string namaBarang)
        {
            // When the limit table has no rows, nothing is checked and every item is allowed.
            if (PublicTableAdapter.dtGolonganLimitInvg.Rows.Count > 0)
            {
                DataTable dtGolonganLimitInvgFilter = PublicTableAdapter.dtGolonganLimitInvg.Copy();
                DataRow[] drgll = dtGolonganLimitInvgFilter.Select("IDGOLONGAN= '" + golPelanggan + "'");

                foreach (DataRow row in drgll)
                {
                    string golongan = row["IDINVENTORY_GROUP"].ToString();
                    int izinkan = MyConvert.ToInt32(row["IZINKAN"]);
                    // Only a row for this customer group whose inventory group matches and whose
                    // IZINKAN is 0 blocks the sale; any other IZINKAN value lets the loop go on.
                    if (idKelompok == golongan && izinkan == 0)
                    {
                        MessageBox.Show("Item '" + namaBarang + "' tidak di izinkan di jual di golongan pelanggan ini.");
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns the unit price for one line of a sale, and 0 when the remote service fails. With
        /// local pricing, the sources are tried in this order: the group discount table, the
        /// customer group markup, the dated bonus prices, the tiered percentage prices, the fixed
        /// price tiers, and then the item's own price. Only some of these branches subtract the
        /// customer group discount.
        /// </summary>
        public static double GetHargaJual(string idProduk, string Golongan, string Golongan2, string satuan, double Jumlah)
        {
            double hargajual = 0;
            


            // With the service flag set, the database is not read at all, and the price comes only
            // from the POST response.
            if (MizanEdition.MizanViaService)
            {
                
                // use service
                string urlapi = MyDB.IPSmartPosting;
                string url = "http://" + urlapi + ":" + MyDB.JavaServicePort.ToString() + "/";
                RestClient client = new RestClient(url);
                RestRequest request = new RestRequest("gethargajual", Method.POST);
                request.Timeout = 10;
                // The second assignment sets the timeout that is used, which is five seconds in
                // milliseconds.
                request.Timeout = 5 * 1000;

                request.AddParameter("idproduk", idProduk);
                request.AddParameter("gol", Golongan);
                request.AddParameter("gol2", Golongan2);
                request.AddParameter("satuan", satuan);
                request.AddParameter("jumlah", Jumlah);

                // execute the request
                IRestResponse response = client.Execute(request);
                if (response.ResponseStatus != ResponseStatus.Completed || (int)response.StatusCode < 200 || (int)response.StatusCode >= 300)
                    return 0; // no price: the callers fall back to the item's own price
                string content = response.Content;

                // The raw response is also kept in Variables.ResponseRest, with each "||" turned
                // into a line break.
                Variables.ResponseRest = content.ToString().Replace("||", Environment.NewLine);

                // The whole response body is read as one number, which becomes the price.
                hargajual = MyConvert.ToDouble(content);
            }
            else
            {
                DateTime d = DateTime.Now;
                string tanggal = d.Year.ToString() + "-" + d.Month.ToString() + "-" + d.Day.ToString();

                double Discount = 0;


                // Group discount source: each rule pairs a customer group with an item group and a
                // percent taken off the item's own selling price.
                DataTable t = FirebirdAccess.GetDataTable("select * from HARGAJUALBYKELOMPOK");

                foreach (DataRow r in t.Rows)
                {
                    string kelompok = r["golongan"].ToString();
                    // The item's row is queried again for every rule row.
                    DataTable t2 = FirebirdAccess.GetDataTable("select noindex, kelompok, hargajual from inventory where noindex = '" + SqlText(idProduk) + "'");
                    foreach (DataRow r2 in t2.Rows)
                    {
                        string kelompokbarang = r2["kelompok"].ToString();
                        double hj = MyConvert.ToDouble(r2["hargajual"]);
                        double persendiscjual = MyConvert.ToDouble(r["PERSENDISCJUAL"]);

                        // The first rule matching both the item's group and the customer group
                        // wins. For example, a price of 10000 with PERSENDISCJUAL 10 returns 9000.
                        // The customer group discount is not applied on this path.
                        if (kelompokbarang == r["IDKELOMPOK"].ToString() && Golongan == kelompok)
                        {
                            // solved
                            hargajual = hj - (hj * persendiscjual / 100);
                            return hargajual;
                        }
                    }
                }



                // hitung harga jual ke pelanggan
                DataTable dt1 = FirebirdAccess.GetDataTable("select *  from golongan where noindex='" + SqlText(Golongan) + "'");
                // Customer group markup source. DISCOUNT is kept in Discount even when no markup
                // price results, so the later sources still subtract it.
                foreach (DataRow dr in dt1.Rows)
                {
                    double val = 0;
                    double val2 = 0;
                    int hargajualberdasar = 0;
                    Discount = MyConvert.ToDouble(dr["DISCOUNT"].ToString());
                    val = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                    val2 = MyConvert.ToDouble(dr["HARGAJUALRESEP"].ToString());
                    hargajualberdasar = MyConvert.ToInt32(dr["HARGAJUALBERDASAR"].ToString());
                    // HARGAJUALBERDASAR chooses the cost basis: 1 is hargapokok, 2 is hargabeli
                    // and 3 is hargamaster. The markup is a percent on top, so a basis of 8000
                    // with HARGAJUAL 25 gives 10000. Any other value leaves the price at 0, and
                    // the next source is tried.
                    if (hargajualberdasar == 1)
                    {
                        double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargapokok from inventory where noindex='" + SqlText(idProduk) + "'", "hargapokok"));
                        hargajual = val5 + (val5 * val / 100);
                    }
                    else if (hargajualberdasar == 2)
                    {
                        double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargabeli from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGABELI"));
                        hargajual = val5 + (val5 * val / 100);
                    }
                    else if (hargajualberdasar == 3)
                    {
                        double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargamaster from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "hargamaster"));
                        hargajual = val5 + (val5 * val / 100);
                    }
                    if (hargajual != 0)
                    {
                        double h = hargajual;
                        // With several units, the price is multiplied by the QTYSATUANPENGALI of
                        // the row whose IDSATUAN equals the requested unit. With no matching row,
                        // the base price stays. For example, 10000 with a multiplier of 12 gives
                        // 120000, and a 5 percent discount then gives 114000.
                        if (Fitur.UseMultiSatuan)
                        {
                            DataTable dtm = FirebirdAccess.GetDataTable("select * from UOM_MULTI where IDBARANG='" + SqlText(idProduk) + "'");
                            if (dtm.Rows.Count > 0)
                            {
                                foreach (DataRow drmulti in dtm.Rows)
                                {
                                    if (satuan == drmulti["IDSATUAN"].ToString())
                                        hargajual = h * MyConvert.ToDouble(drmulti["QTYSATUANPENGALI"].ToString());
                                }
                            }
                            else
                                hargajual = h;
                        }
                        else
                            hargajual = h;
                        if (Discount > 0)
                            hargajual -= (hargajual * Discount / 100);
                        return hargajual;
                    }

                }

                // TIPE BONUS
                DataTable dtb = FirebirdAccess.GetDataTable("select * from HARGAJUALBYTANGGAL where kodebarang ='" + SqlText(idProduk) + "' and golongan='" + SqlText(Golongan) + "' and satuan='"+ SqlText(satuan) +"'");

                // Bonus prices by date: a row applies only when today falls within tgldari to
                // tglhingga and the quantity falls within qtydari to qtyhingga. Its HARGAJUAL is
                // returned as is, with no discount.
                foreach (DataRow drb in dtb.Rows)
                {
                    if (d.Date >= MyConvert.toDate(drb["tgldari"]) && d.Date <= MyConvert.toDate(drb["tglhingga"]))
                    {
                        if (Jumlah >= MyConvert.ToDouble(drb["qtydari"].ToString()) && Jumlah <= MyConvert.ToDouble(drb["qtyhingga"].ToString()))
                        {
                            hargajual = MyConvert.ToDouble(drb["HARGAJUAL"].ToString());
                            return hargajual;
                        }

                        // A row that matches the date but not the quantity leaves the price at 0,
                        // so the later sources still run.
                        hargajual = 0;
                    }

                }
                // harga jual bertingkat

                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISHARGAJUALPERSEN from INVENTORY where NOINDEX = '" + SqlText(idProduk) + "'", "ISHARGAJUALPERSEN")) > 0)
                {
                    // harga jual berdasarkan
                    int jualberdasar = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select HARGAJUALBERDASAR from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGAJUALBERDASAR"));

                    // Tiered percentage source, used only when the item's ISHARGAJUALPERSEN is
                    // above 0. The cost basis comes from the item's own HARGAJUALBERDASAR, and the
                    // tier comes from the hargajual rows for this group and unit.
                    double Persen = 0;
                    double pertingkatqty = 1;
                    DataTable dthrg = FirebirdAccess.GetDataTable("select * from hargajual where KODEBARANG='" + SqlText(idProduk) + "' and GOLONGAN='" + SqlText(Golongan) + "' and SATUAN='" + SqlText(satuan) + "'");
                    // The first row whose dari to hingga range holds the quantity supplies the
                    // percent and the unit multiplier. Without a match, Persen stays 0 and this
                    // source is skipped.
                    foreach (DataRow drt in dthrg.Rows)
                    {
                        if (Jumlah >= MyConvert.ToDouble(drt["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(drt["hingga"].ToString()))
                        {
                            Persen = MyConvert.ToDouble(drt["PERSENHARGAJUAL"].ToString());
                            pertingkatqty = MyConvert.ToDouble(drt["QTYSATUANPENGALI"].ToString());
                            break;
                        }
                        else
                            Persen = 0;
                    }
                    // The price is the basis plus the percent, times the multiplier. For example,
                    // hargabeli 5000 with Persen 20 and a multiplier of 6 gives 36000.
                    if (Persen > 0)
                    {
                        if (jualberdasar == 1)
                        {
                            double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargapokok from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGAPOKOK"));
                            hargajual = (val5 + (val5 * Persen / 100)) * pertingkatqty;
                        }
                        else if (jualberdasar == 2)
                        {
                            double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargabeli from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGABELI"));
                            hargajual = (val5 + (val5 * Persen / 100)) * pertingkatqty;
                        }
                        else if (jualberdasar == 3)
                        {
                            double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargamaster from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "hargamaster"));
                            hargajual = (val5 + (val5 * Persen / 100)) * pertingkatqty;
                        }


                        // When the setup option is on, the price is rounded away from zero to the
                        // next multiple of POS_PembulatanPer. An exact multiple is left as it is.
                        if (SetupProgram.GetBoolValueSetupProgram("POS_GunakanPembulatan"))
                        {
                            double PembulatanPer = SetupProgram.GetCurrValueSetupProgram("POS_PembulatanPer");

                            double pembulatan = 0;
                            // The C# remainder keeps the sign of the price, so a negative price
                            // gives a negative or zero remainder.
                            pembulatan = hargajual % PembulatanPer;
                            if (hargajual > 0)
                            {
                                // This holds only when the remainder is above 0. For example,
                                // 36120 with a step of 100 has a remainder of 20, so 80 is added
                                // to give 36200.
                                if (PembulatanPer - pembulatan < PembulatanPer)
                                {
                                    hargajual = hargajual + (PembulatanPer - pembulatan);
                                }
                            }
                            else
                            {
                                // For a negative price, such as -36120 with a step of 100, the
                                // remainder is -20, so 80 is subtracted to give -36200.
                                if (PembulatanPer + pembulatan < PembulatanPer)
                                {
                                    hargajual = hargajual + (-1 * (PembulatanPer + pembulatan));
                                }
                            }
                        }

                        // A zero result, for example from an unknown HARGAJUALBERDASAR, falls
                        // through to the fixed price tiers.
                        if (hargajual != 0)
                        {
                            if (Discount > 0)
                                hargajual -= (hargajual * Discount / 100);
                            return hargajual;
                        }
                    }

                }
                // harga jual normal
                DataTable dt3 = FirebirdAccess.GetDataTable("select * from hargajual where KODEBARANG='" + SqlText(idProduk) + "' and GOLONGAN='" + SqlText(Golongan) + "' and SATUAN='" + SqlText(satuan) + "'");

                // Fixed price tiers: the first row whose dari to hingga range holds the quantity
                // gives HARGAJUAL less the discount. Golongan2 is asked only when the first group
                // has no rows at all for this unit. If the group has rows but none covers the
                // quantity, Golongan2 is not tried.
                if (dt3.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt3.Rows)
                    {
                        if (Jumlah >= MyConvert.ToDouble(dr["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["hingga"].ToString()))
                        {
                            hargajual = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                            if (Discount > 0)
                                hargajual -= (hargajual * Discount / 100);
                            return hargajual;
                        }

                        hargajual = 0;
                    }
                }
                else
                {
                    DataTable dt2 = FirebirdAccess.GetDataTable("select * from hargajual where KODEBARANG='" + SqlText(idProduk) + "' and GOLONGAN='" + SqlText(Golongan2) + "' and SATUAN='" + SqlText(satuan) + "'");
                    if (dt2.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dt2.Rows)
                        {
                            if (Jumlah >= MyConvert.ToDouble(dr["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["hingga"].ToString()))
                            {
                                hargajual = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                                if (Discount > 0)
                                    hargajual -= (hargajual * Discount / 100);
                                return hargajual;
                            }

                            hargajual = 0;
                        }

                    }
                }

                // Last resort: the item's own selling price, scaled by the unit multiplier when
                // several units are in use.
                if (hargajual == 0)
                {
                    double h = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargajual from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGAJUAL"));
                    if (Fitur.UseMultiSatuan)
                    {
                        DataTable dtm = FirebirdAccess.GetDataTable("select * from UOM_MULTI where IDBARANG='" + SqlText(idProduk) + "'");
                        if (dtm.Rows.Count > 0)
                        {
                            foreach (DataRow drm in dtm.Rows)
                            {
                                if (satuan == drm["IDSATUAN"].ToString())
                                    hargajual = h * MyConvert.ToDouble(drm["QTYSATUANPENGALI"].ToString());
                            }

                        }
                        else
                            hargajual = h;
                    }
                    else
                    {
                        hargajual = h;
                    }
                    // If the scaling gives 0, because no unit row matched or its multiplier is 0,
                    // the unscaled price is used.
                    if (hargajual == 0) hargajual = h;
                }
                // The customer group discount, if any, is taken off the fallback price too.
                if (Discount > 0)
                    hargajual -= (hargajual * Discount / 100);

            }
            

            return hargajual;
        }



        /// <summary>
        /// Same idea as the five-argument overload, but always computed locally, with no group
        /// discount rules, no dated bonus prices and no rounding. When isResep is true, the markup
        /// comes from HARGAJUALRESEP or PERSENHARGAJUALRESEP, and the tier price from
        /// HARGAJUALRESEP.
        /// </summary>
        public static double GetHargaJual(string idProduk, string Golongan, string Golongan2, string satuan, double Jumlah, bool isResep)
        {
            double hargajual = 0;

            DateTime d = DateTime.Now;
            string tanggal = d.Year.ToString() + "-" + d.Month.ToString() + "-" + d.Day.ToString();

            double Discount = 0;

            // hitung harga jual ke pelanggan
            DataTable dt1 = FirebirdAccess.GetDataTable("select *  from golongan where noindex='" + SqlText(Golongan) + "'");
            // Customer group markup: the cost basis is chosen as in the other overload. The
            // percent is HARGAJUALRESEP when isResep is true and HARGAJUAL otherwise.
            foreach (DataRow dr in dt1.Rows)
            {
                double val = 0;
                double val2 = 0;
                int hargajualberdasar = 0;
                Discount = MyConvert.ToDouble(dr["discount"].ToString());
                val = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                val2 = MyConvert.ToDouble(dr["HARGAJUALRESEP"].ToString());
                hargajualberdasar = MyConvert.ToInt32(dr["HARGAJUALBERDASAR"].ToString());

                if (hargajualberdasar == 1)
                {
                    double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargapokok from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGAPOKOK"));
                    if (isResep)
                        hargajual = val5 + (val5 * val2 / 100);
                    else
                        hargajual = val5 + (val5 * val / 100);

                }
                else if (hargajualberdasar == 2)
                {
                    double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargabeli from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGABELI"));
                    if (isResep)
                        hargajual = val5 + (val5 * val2 / 100);
                    else
                        hargajual = val5 + (val5 * val / 100);
                }
                else if (hargajualberdasar == 3)
                {
                    double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select HARGAMASTER from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGAMASTER"));
                    if (isResep)
                        hargajual = val5 + (val5 * val2 / 100);
                    else
                        hargajual = val5 + (val5 * val / 100);
                }


                if (hargajual != 0)
                {
                    double h = hargajual;
                    if (Fitur.UseMultiSatuan)
                    {
                        DataTable dtm = FirebirdAccess.GetDataTable("select * from UOM_MULTI where IDBARANG='" + SqlText(idProduk) + "'");
                        if (dtm.Rows.Count > 0)
                        {
                            foreach (DataRow drmulti in dtm.Rows)
                            {
                                if (satuan == drmulti["IDSATUAN"].ToString())
                                    hargajual = h * MyConvert.ToDouble(drmulti["QTYSATUANPENGALI"].ToString());
                            }
                        }
                        else
                            hargajual = h;
                    }
                    else
                        hargajual = h;
                    if (Discount > 0)
                        hargajual -= (hargajual * Discount / 100);
                    return hargajual;
                }

            }


            // Tiered percentage prices, used when the item's ISHARGAJUALPERSEN is above 0.
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISHARGAJUALPERSEN from INVENTORY where NOINDEX = '" + SqlText(idProduk) + "'", "ISHARGAJUALPERSEN")) > 0)
            {
                // harga jual berdasarkan
                int jualberdasar = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select HARGAJUALBERDASAR from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGAJUALBERDASAR"));

                double Persen = 0;
                double PersenResep = 0;
                double pertingkatqty = 1;
                DataTable dthrg = FirebirdAccess.GetDataTable("select * from hargajual where KODEBARANG='" + SqlText(idProduk) + "' and GOLONGAN='" + SqlText(Golongan) + "' and SATUAN='" + SqlText(satuan) + "'");
                // The first tier covering the quantity sets both percents and the multiplier. If
                // no tier matches, both percents are 0 and the multiplier is 1.
                foreach (DataRow drt in dthrg.Rows)
                {
                    if (Jumlah >= MyConvert.ToDouble(drt["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(drt["hingga"].ToString()))
                    {
                        Persen = MyConvert.ToDouble(drt["PERSENHARGAJUAL"].ToString());
                        PersenResep = MyConvert.ToDouble(drt["PERSENHARGAJUALRESEP"].ToString());
                        pertingkatqty = MyConvert.ToDouble(drt["QTYSATUANPENGALI"].ToString());
                        break;
                    }
                    else
                    {
                        Persen = 0;
                        PersenResep = 0;
                    }
                }

                // There is no check that the percent is above 0 here, so with no matching tier the
                // price is just the cost basis times the multiplier. A nonzero basis is then
                // returned from this step.
                if (jualberdasar == 1)
                {
                    string tgl = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                    // Basis 1 asks Persediaan for the cost price in the default warehouse for the
                    // quantity in base units. Today's date is passed as year-month-day text
                    // without zero padding.
                    double val5 = Persediaan.GetHargaPokok(idProduk, Variables.DefaultGudang, Jumlah * pertingkatqty, tgl);
                    if (isResep)
                        hargajual = (val5 + (val5 * PersenResep / 100)) * pertingkatqty;
                    else
                        hargajual = (val5 + (val5 * Persen / 100)) * pertingkatqty;
                }
                else if (jualberdasar == 2)
                {
                    double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargabeli from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGABELI"));
                    if (isResep)
                        hargajual = (val5 + (val5 * PersenResep / 100)) * pertingkatqty;
                    else
                        hargajual = (val5 + (val5 * Persen / 100)) * pertingkatqty;
                }
                else if (jualberdasar == 3)
                {
                    double val5 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargamaster from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "hargamaster"));
                    if (isResep)
                        hargajual = (val5 + (val5 * PersenResep / 100)) * pertingkatqty;
                    else
                        hargajual = (val5 + (val5 * Persen / 100)) * pertingkatqty;
                }
                if (hargajual != 0)
                {
                    if (Discount > 0)
                        hargajual -= (hargajual * Discount / 100);
                    return hargajual;
                }

            }

            // Fixed price tiers for Golongan only; Golongan2 is not consulted in this overload.
            DataTable dt3 = FirebirdAccess.GetDataTable("select * from hargajual where KODEBARANG='" + SqlText(idProduk) + "' and GOLONGAN='" + SqlText(Golongan) + "' and SATUAN='" + SqlText(satuan) + "'");
            foreach (DataRow dr in dt3.Rows)
            {
                if (isResep)
                {
                    if (Jumlah >= MyConvert.ToDouble(dr["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["hingga"].ToString()))
                    {
                        // A prescription sale uses HARGAJUALRESEP and falls back to HARGAJUAL when
                        // that column is 0.
                        hargajual = MyConvert.ToDouble(dr["HARGAJUALRESEP"].ToString());
                        if (hargajual == 0)
                            hargajual = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                        if (Discount > 0)
                            hargajual -= (hargajual * Discount / 100);
                        return hargajual;
                    }
                    hargajual = 0;
                    continue;
                }
                else
                {
                    if (Jumlah >= MyConvert.ToDouble(dr["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["hingga"].ToString()))
                    {
                        hargajual = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                        if (Discount > 0)
                            hargajual -= (hargajual * Discount / 100);
                        return hargajual;
                    }
                    hargajual = 0;
                }
            }

            // As in the other overload, the fallback is the item's own price scaled by the unit
            // multiplier, with the unscaled price kept when scaling yields 0.
            if (hargajual == 0)
            {
                double h = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargajual from INVENTORY WHERE NOINDEX = '" + SqlText(idProduk) + "'", "HARGAJUAL"));
                if (Fitur.UseMultiSatuan)
                {
                    DataTable dtm = FirebirdAccess.GetDataTable("select * from UOM_MULTI where IDBARANG='" + SqlText(idProduk) + "'");
                    if (dtm.Rows.Count > 0)
                    {
                        foreach (DataRow drm in dtm.Rows)
                        {
                            if (satuan == drm["IDSATUAN"].ToString())
                                hargajual = h * MyConvert.ToDouble(drm["QTYSATUANPENGALI"].ToString());
                        }

                    }
                    else
                        hargajual = h;
                }
                else
                {
                    hargajual = h;
                }
                if (hargajual == 0)
                    hargajual = h;
            }

            // The discount used here is the one read from the customer group row, or 0 when no
            // group row was found.
            if (Discount > 0)
                hargajual -= (hargajual * Discount / 100);

            return hargajual;
        }


    }
}
