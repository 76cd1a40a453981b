/*
 * Prices and units the sale lines and manages the item data the form keeps in memory. GetHargaJual
 * tries four sources in turn: a customer-group markup on a stored inventory price, a per-item
 * percentage markup, fixed quantity-tier rows in HARGAJUAL, and finally the item's master selling
 * price, applying the group discount each time. RunSatuan lets the user pick a unit, writes the
 * unit and its multiplier into the grid row, then re-prices it and recalculates totals.
 * InsertTemplateItem fills dtPenjualanInv, dtPenjualanUomMulti, dtPenjualanHargaJual and
 * dtPenjualanHargaJualByTanggal in one service call, and HapusDetailBarang and the item-edit
 * handler remove or replace rows in those same tables.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

using BriviVan.Data_Master;
using System.Xml.Serialization;
using Telerik.WinControls.UI;
using System.Data.OleDb;
using System.ComponentModel.Design.Serialization;

namespace BriviVan.Transaction
{
    public partial class frmPenjualan : Form
    {
        /// <summary>
        /// Returns the price of one satuan unit at quantity Jumlah for customer group Golongan,
        /// with isResep choosing the prescription percentages and prices. Each stage returns as
        /// soon as it yields a nonzero price. A price of 0 is possible only when every stage,
        /// including the master price, gives 0.
        /// </summary>
        public double GetHargaJual(string idProduk, string Golongan, string Golongan2, string satuan, double Jumlah, bool isResep)
        {
            double Result = 0;
            double Disc = 0;

            // Today's date as unpadded year-month-day. It is the cost date for the per-item markup
            // on HARGAPOKOK.
            string sekarang = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();

            // Returns one row per matching group, with the item's HARGAPOKOK, HARGABELI and
            // HARGAJUAL attached as subquery columns. If the group does not exist, no rows come
            // back and Disc stays 0 for every later stage.
            DataTable dtMasterHargaPokok =
                FirebirdAccess.GetDataTable("select G.*, (select HARGAPOKOK from inventory where noindex='" + EscapeSql(idProduk) + "') AS GHARGAPOKOK, (select HARGABELI from inventory where noindex='" + EscapeSql(idProduk) + "') AS GHARGABELI, (select HARGAJUAL from inventory where noindex='" + EscapeSql(idProduk) + "') AS GHARGAJUAL " +
            " from golongan G where noindex='" + EscapeSql(Golongan) + "'");
            foreach (DataRow dr in dtMasterHargaPokok.Rows)
            {
                double ghargapokok = 0;
                double ghargabeli = 0;
                double ghargajual = 0;
                int hargajualberdasar = 0;
                ghargapokok = MyConvert.ToDouble(dr["GHARGAPOKOK"]);
                ghargabeli = MyConvert.ToDouble(dr["GHARGABELI"]);
                ghargajual = MyConvert.ToDouble(dr["GHARGAJUAL"]);

                // Disc is the group's discount percent. It is set only here, and every later stage
                // subtracts it too.
                Disc = MyConvert.ToDouble(dr["discount"].ToString());
                double GHARGAJUALPERSEN = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                double GHARGARESEPPERSEN = MyConvert.ToDouble(dr["HARGAJUALRESEP"].ToString());
                hargajualberdasar = MyConvert.ToInt32(dr["HARGAJUALBERDASAR"].ToString());
                // The group's HARGAJUALBERDASAR picks the base: 1 uses HARGAPOKOK, 2 HARGABELI and
                // 3 HARGAJUAL. The group's HARGAJUAL or HARGAJUALRESEP percent is then added, e.g.
                // base 10000 with 20 gives 12000. Any other value leaves Result at 0, and the next
                // stage is tried.
                if (hargajualberdasar == 1)
                {
                    if (isResep)
                        Result = ghargapokok + ((ghargapokok) * GHARGARESEPPERSEN) / 100;
                    else
                        Result = ghargapokok + ((ghargapokok) * GHARGAJUALPERSEN) / 100;
                }
                else
                {
                    if (hargajualberdasar == 2)
                    {

                        if (isResep)
                            Result = ghargabeli + ((ghargabeli) * GHARGARESEPPERSEN) / 100;
                        else
                            Result = ghargabeli + ((ghargabeli) * GHARGAJUALPERSEN) / 100;
                    }
                    else
                    {
                        if (hargajualberdasar == 3)
                        {
                            if (isResep)
                                Result = ghargajual + ((ghargajual) * GHARGARESEPPERSEN) / 100;
                            else
                                Result = ghargajual + ((ghargajual) * GHARGAJUALPERSEN) / 100;
                        }
                    }
                }
                // A nonzero group price is scaled by the uom_multi QTYSATUANPENGALI for the chosen
                // unit (12000 × 12 = 144000). The group discount is then taken off (10% gives
                // 129600) and the result returned. If no uom_multi row matches satuan, the
                // base-unit price is kept.
                if (Result != 0)
                {
                    double x = Result;

                    if (Fitur.UseMultiSatuan)
                    {
                        var multisatuan = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + EscapeSql(idProduk) + "'");
                        if (multisatuan.Rows.Count > 0)
                        {
                            foreach (DataRow drMS in multisatuan.Rows)
                            {
                                if (satuan == drMS["idsatuan"].ToString())
                                    Result = x * MyConvert.ToDouble(drMS["QTYSATUANPENGALI"].ToString());
                            }
                        }
                        else Result = x;
                    }
                    else Result = x;


                    if (Disc > 0)
                    {
                        Result -= (Result * Disc) / 100;

                    }

                    return Result;
                }


            }
            //cek jika gunakan perhitungan harga //HARGAJUALPERSEN - PERSEN_HJ
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISHARGAJUALPERSEN from inventory where noindex = '" + EscapeSql(idProduk) + "'", "ISHARGAJUALPERSEN")) > 0)
            {
                //HARGAJUALBERDASAR
                //Hcek dimana hitung hargajuan berdasar 
                int hargaberdasar = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select HARGAJUALBERDASAR from inventory where noindex='" + EscapeSql(idProduk) + "'", "HARGAJUALBERDASAR"));


                // Per-item markup stage, entered only when the item's ISHARGAJUALPERSEN is above
                // zero; the item's own HARGAJUALBERDASAR chooses the base. The percentages and
                // multiplier come from the first HARGAJUAL tier for this item, group and unit
                // whose range holds Jumlah. Without such a tier they stay 0 and 1.
                double persenhargajual = 0;
                double persenhargajualresep = 0;
                double pengali = 1;
                DataTable rd = FirebirdAccess.GetDataTable("select * from hargajual where KODEBARANG='" + EscapeSql(idProduk) + "' and GOLONGAN='" + EscapeSql(Golongan) + "' and SATUAN='" + EscapeSql(satuan) + "'");
                foreach (DataRow dr in rd.Rows)
                {
                    // Both bounds are inclusive, e.g. a tier 1 to 10 matches Jumlah 1 and Jumlah
                    // 10.
                    if (Jumlah >= MyConvert.ToDouble(dr["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["hingga"].ToString()))
                    {
                        persenhargajual = MyConvert.ToDouble(dr["PERSENHARGAJUAL"].ToString());
                        persenhargajualresep = MyConvert.ToDouble(dr["PERSENHARGAJUALRESEP"].ToString());
                        pengali = MyConvert.ToDouble(dr["QTYSATUANPENGALI"].ToString());
                        break;
                    }
                    else
                    {
                        persenhargajual = 0; persenhargajualresep = 0;
                    }
                }

                // Base 1 uses the cost of Jumlah × pengali base units in txtGudang's warehouse
                // today. Base 2 uses the item's hargabeli and base 3 its hargamaster. Each gets
                // the markup, then is multiplied by pengali, e.g. 5000 + 10% = 5500, × 12 = 66000.
                if (hargaberdasar == 1)
                {
                    double HargaPokok = Persediaan.GetHargaPokok(idProduk, MyConvert.ToStr(txtGudang.Tag), Jumlah * pengali, sekarang);
                    if (isResep)
                        Result = (HargaPokok + ((HargaPokok) * (persenhargajualresep / 100))) * pengali;
                    else
                        Result = (HargaPokok + ((HargaPokok) * (persenhargajual / 100))) * pengali;
                }
                else
                {
                    if (hargaberdasar == 2)
                    {
                        double Hargabeli = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargabeli from inventory where noindex='" + EscapeSql(idProduk) + "'", "hargabeli"));
                        if (isResep)
                            Result = (Hargabeli + ((Hargabeli) * persenhargajualresep / 100)) * pengali;
                        else
                            Result = (Hargabeli + ((Hargabeli) * persenhargajual / 100)) * pengali;
                    }
                    else
                    {
                        if (hargaberdasar == 3)
                        {
                            double hargamaster = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargamaster from inventory where noindex='" + EscapeSql(idProduk) + "'", "hargamaster"));
                            if (isResep)
                                Result = (hargamaster + ((hargamaster) * (persenhargajualresep / 100))) * pengali;
                            else
                                Result = (hargamaster + ((hargamaster) * (persenhargajual / 100))) * pengali;
                        }
                    }
                }
                // A zero result falls through to the fixed tier prices. A nonzero one gets the
                // group discount and is returned.
                if (Result != 0)
                {
                    if (Disc > 0)
                    {
                        Result -= (Result * Disc) / 100;
                    }
                    return Result;
                }
            }


            // Fixed tier prices. The first row, in the order returned, whose dari..hingga range
            // holds Jumlah wins. For prescriptions, HARGAJUALRESEP is used, or HARGAJUAL when that
            // is 0. Rows outside the range reset Result to 0.
            DataTable dt = FirebirdAccess.GetDataTable("select * from hargajual where KODEBARANG='" + EscapeSql(idProduk) + "' and GOLONGAN='" + EscapeSql(Golongan) + "' and SATUAN='" + EscapeSql(satuan) + "'");
            foreach (DataRow dr in dt.Rows)
            {
                if (isResep)
                {
                    if (Jumlah >= MyConvert.ToDouble(dr["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["hingga"].ToString()))
                    {
                        Result = MyConvert.ToDouble(dr["HARGAJUALRESEP"].ToString());
                        if (Result == 0)
                            Result = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());

                        if (Disc > 0)
                        {
                            Result -= (Result * Disc) / 100;

                        }

                        return Result;
                    }
                    else
                        Result = 0;
                }
                else
                {
                    if (Jumlah >= MyConvert.ToDouble(dr["dari"].ToString()) && Jumlah <= MyConvert.ToDouble(dr["hingga"].ToString()))
                    {
                        Result = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                        if (Disc > 0)
                        {
                            Result -= (Result * Disc) / 100;

                        }

                        return Result;
                    }
                    else
                        Result = 0;
                }
            }

            // Last resort: the inventory hargajual, scaled by the chosen unit's multiplier when
            // multi-unit is on and the item has uom_multi rows. If no row matches satuan, or the
            // scaling gives 0, the unscaled price is used.
            if (Result == 0)
            {
                //UOM_MULTI
                double hargajualsingle = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select hargajual from inventory where noindex='" + EscapeSql(idProduk) + "'", "hargajual"));
                if (Fitur.UseMultiSatuan)
                {
                    var multisatuan = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + EscapeSql(idProduk) + "'");
                    if (multisatuan.Rows.Count > 0)
                    {
                        foreach (DataRow drMS in multisatuan.Rows)
                        {
                            if (satuan == drMS["idsatuan"].ToString())
                            {
                                Result = hargajualsingle * MyConvert.ToDouble(drMS["QTYSATUANPENGALI"].ToString());

                            }
                        }

                    }
                    else Result = hargajualsingle;
                }
                else Result = hargajualsingle;






                if (Result == 0)
                    Result = hargajualsingle;

            }




            // The group discount is applied once on this path too. A final 0 is returned
            // unchanged, and callers treat it as no price found.
            if (Disc > 0)
            {
                Result -= (Result * Disc) / 100;

            }

            return Result;
        }
        /// <summary>
        /// Opens the unit picker for IDBarang. On OK it writes the chosen unit into row _rowindex,
        /// re-prices the row and recalculates it. HitungTotal and the focus move to the scan box
        /// run even when the dialog is cancelled.
        /// </summary>
        private void RunSatuan(int _rowindex, string IDBarang, bool _isResep)
        {
            double HargaJual2 = 0;

            frm.DataPopUp = new BriviVan.Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataMultiSatuan(dtPenjualanInv, dtPenjualanUomMulti, IDBarang);
            frm.DataPopUp.ShowDialog(this);
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                DataTable stockSatuan = dtPenjualanInv.Copy();
                // resultStockSatuan[0] is read below, so IDBarang must already be present in
                // dtPenjualanInv. The unit key chosen in the picker is read from the static
                // frmDataPopUp.resultKey.
                DataRow[] resultStockSatuan = stockSatuan.Select("NOINDEX = '" + EscapeSql(IDBarang) + "'");

                if (Fitur.UseMultiSatuan)
                {
                    // When multi-unit is on but dtPenjualanUomMulti is empty, none of the unit
                    // cells are changed and only the price is recalculated.
                    if (dtPenjualanUomMulti.Rows.Count > 0)
                    {
                        DataTable UOMMulti = dtPenjualanUomMulti.Copy();
                        DataRow[] resultUOMMulti = UOMMulti.Select("IDBARANG = '" + EscapeSql(IDBarang) + "' and IDSATUAN = '" + EscapeSql(BriviVan.Data_Master.frmDataPopUp.resultKey) + "'");

                        // A uom_multi row for the picked unit supplies the unit id, its code and
                        // the multiplier. Without one, the item's base unit is written with
                        // multiplier 1, and the picked key goes into IDSATUANPENGALI.
                        if (resultUOMMulti.Length > 0)
                        {
                            foreach (DataRow drResultUOMMulti in resultUOMMulti)
                            {
                                dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUANPENGALI"].Value = drResultUOMMulti["IDSATUANPENGALI"].ToString();
                                dgvItemPenjualan.Rows[_rowindex].Cells["QTYSATUANPENGALI"].Value = MyConvert.ToDouble(drResultUOMMulti["QTYSATUANPENGALI"].ToString());
                                dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUAN"].Value = drResultUOMMulti["IDSATUAN"].ToString();
                                dgvItemPenjualan.Rows[_rowindex].Cells["SATUAN"].Value = drResultUOMMulti["KODE_SATUAN"].ToString();
                            }
                        }
                        else
                        {
                            dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUAN"].Value = resultStockSatuan[0]["IDSATUAN"].ToString();
                            dgvItemPenjualan.Rows[_rowindex].Cells["SATUAN"].Value = resultStockSatuan[0]["KODE_SATUAN"].ToString();
                            dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUANPENGALI"].Value = frmDataPopUp.resultKey;
                            dgvItemPenjualan.Rows[_rowindex].Cells["QTYSATUANPENGALI"].Value = 1;
                        }
                    }
                }
                else
                {
                    dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUAN"].Value = resultStockSatuan[0]["IDSATUAN"].ToString();
                    dgvItemPenjualan.Rows[_rowindex].Cells["SATUAN"].Value = resultStockSatuan[0]["KODE_SATUAN"].ToString();
                    dgvItemPenjualan.Rows[_rowindex].Cells["IDSATUANPENGALI"].Value = frmDataPopUp.resultKey;
                    dgvItemPenjualan.Rows[_rowindex].Cells["QTYSATUANPENGALI"].Value = 1;
                }



                double _result = MyConvert.ToDouble(dgvItemPenjualan.Rows[_rowindex].Cells["QTY"].Value);

                // Only the RETAIL and APOTEK editions price here, and only APOTEK passes _isResep.
                // Any other edition leaves HargaJual2 at 0 and goes straight to the fallback
                // price.
                switch (MFitur._POSEdition)
                {
                    case "RETAIL":
                        {
                            // The absolute quantity is used for the tier lookup, so a quantity of
                            // -3 is priced like 3.
                            HargaJual2 = GetHargaJual(IDBarang, golPelanggan, golPelanggan2, BriviVan.Data_Master.frmDataPopUp.resultKey, Math.Abs(_result));
                            break;
                        }
                    case "APOTEK":
                        {
                            if (_isResep)
                            {
                                HargaJual2 = GetHargaJual(IDBarang, golPelanggan, golPelanggan2, BriviVan.Data_Master.frmDataPopUp.resultKey, Math.Abs(_result), true);

                            }
                            else
                            {
                                HargaJual2 = GetHargaJual(IDBarang, golPelanggan, golPelanggan2, BriviVan.Data_Master.frmDataPopUp.resultKey, Math.Abs(_result), false);

                            }
                            break;
                        }
                }

                // Fallback price: the loaded HARGA_JUAL times the row's multiplier, less discGol
                // percent, e.g. 10000 × 12 = 120000, less 5% = 114000.
                if (HargaJual2 == 0)
                {
                    HargaJual2 = MyConvert.ToDouble(resultStockSatuan[0]["HARGA_JUAL"]) * MyConvert.ToDouble(dgvItemPenjualan.Rows[_rowindex].Cells["QTYSATUANPENGALI"].Value);

                    if (discGol > 0)
                    {
                        HargaJual2 -= (HargaJual2 * discGol / 100);
                    }
                }

                dgvItemPenjualan.Rows[_rowindex].Cells["HARGA"].Value = HargaJual2;

                // Recomputes this row's totals from the new price before the whole-form total is
                // refreshed.
                HitungTotalBaris(_rowindex);
            }

            HitungTotal();
            txtItemScan.Focus();
        }
        /// <summary>
        /// Removes every cached row for the item on grid row rowindex from the four in-memory
        /// tables. Matches are collected first and removed afterwards, because removing rows from a
        /// DataRowCollection inside its own foreach would break the enumeration. Any exception is
        /// swallowed, so a failure can leave the tables only partly cleaned.
        /// </summary>
        private void HapusDetailBarang(int rowindex)
        {
            try
            {

                var arruomrks = new List<DataRow>();

                foreach (DataRow drItm in dtPenjualanInv.Rows)
                {
                    // Equals is called on the column value and given the string form of IDBARANG,
                    // so a row matches only when that column holds a string equal to it.
                    if (drItm["NOINDEX"].Equals(dgvItemPenjualan.Rows[rowindex].Cells["IDBARANG"].Value.ToString()))
                    {
                        arruomrks.Add(drItm);
                    }
                }

                foreach (var drRKStr in arruomrks)
                {
                    dtPenjualanInv.Rows.Remove(drRKStr);
                }

                var arruoms = new List<DataRow>();

                foreach (DataRow drItm in dtPenjualanUomMulti.Rows)
                {
                    if (drItm["IDBARANG"].Equals(dgvItemPenjualan.Rows[rowindex].Cells["IDBARANG"].Value.ToString()))
                    {
                        arruoms.Add(drItm);
                    }
                }

                foreach (var drRKStr in arruoms)
                {
                    dtPenjualanUomMulti.Rows.Remove(drRKStr);
                }
                //hargajual biasa

                var arrhgdet = new List<DataRow>();

                foreach (DataRow drdet in dtPenjualanHargaJual.Rows)
                {
                    if (drdet["IDBARANG"].Equals(dgvItemPenjualan.Rows[rowindex].Cells["IDBARANG"].Value.ToString()))
                    {
                        arrhgdet.Add(drdet);
                    }
                }

                foreach (var drRKStrdet in arrhgdet)
                {
                    dtPenjualanHargaJual.Rows.Remove(drRKStrdet);
                }



                //harga jual dengan tanggal
                var arrhgtgldet = new List<DataRow>();

                foreach (DataRow drdet in dtPenjualanHargaJualByTanggal.Rows)
                {
                    if (drdet["IDBARANG"].Equals(dgvItemPenjualan.Rows[rowindex].Cells["IDBARANG"].Value.ToString()))
                    {
                        arrhgtgldet.Add(drdet);
                    }
                }

                foreach (var drRKStrdet in arrhgtgldet)
                {
                    dtPenjualanHargaJualByTanggal.Rows.Remove(drRKStrdet);
                }
            }
            catch { }
        }
        /// <summary>
        /// Replaces the four item caches with data for every idbarang in dt, fetched by one
        /// getmultiquery service call that runs four named SQL statements. Stock comes from
        /// STOCKPERGUDANG for the warehouse in txtGudang.Tag. Because of the inner joins, an item
        /// with no stock row there, or with no group, unit, warehouse or department, is absent from
        /// dtPenjualanInv.
        /// </summary>
        private void InsertTemplateItem(DataTable dt)
        {
            string idbarangs = "";
            string idgudang = MyConvert.ToStr(txtGudang.Tag);
            foreach (DataRow dr in dt.Rows)
            {
                if (dr["idbarang"] == null) continue;
                idbarangs += ", '" + EscapeSql(dr["idbarang"].ToString()) + "'";
            }
            // Each id is added with a leading comma and space, and the first two characters are
            // then cut, which leaves a list like 'A', 'B'. With no rows in dt, the IN list is
            // empty.
            if (idbarangs != "") idbarangs = idbarangs.Remove(0, 2);
            // Each property name, such as sqlinv or sqluommulti, is also the key under which the
            // reply's data object holds that query's rows.
            JObject query = new JObject
                (
                    new JProperty("sql" + "inv",
                        "select distinct " +
                        "inv.noindex, " +
                        "inv.kode, " +
                        "inv.nama, " +
                        "inv.kelompok as idkelompok, " +
                        "invg.nama as nama_kelompok, " +
                        "invg.isnonpoin, " +
                        "inv.kelompok2 as idkelompok2, " +
                        "invg2.nama as nama_kelompok2, " +
                        "inv.koderakitan as idrakitan, " +
                        "inv.supplierutama as idsuplierutama, " +
                        "coalesce(suput.nama, '') as nama_suplier_utama, " +
                        "inv.idsalesman_beli, " +
                        "coalesce(sb.nama, '') as nama_salesman_beli, " +
                        "inv.idmerek, " +
                        "coalesce(invb.nama, '') as nama_merek, " +
                        "inv.satuan as idsatuan, " +
                        "uom.kode as kode_satuan, " +
                        "inv.gudang AS IDGUDANG, " +
                        "coalesce(g.kodegudang, '') as kode_gudang, " +
                        "coalesce(g.namagudang, '') as nama_gudang, " +
                        "inv.location as idlokasi, " +
                        "coalesce(invlok.namalokasi, '') as nama_lokasi, " +
                        "inv.matauang as idmatauang, " +
                        "coalesce(curr.currencyname, '') as nama_mata_uang, " +
                        "inv.deptid as iddept, " +
                        "coalesce(d.deptname, '') as nama_dept, " +
                        "spg.stock as stok, " +
                        "inv.stockminimum as stok_minimum, " +
                        "inv.isactive, " +
                        "inv.ispersediaan, " +
                        "inv.isjasa, " +
                        "inv.israkitan, " +
                        "inv.isserial, " +
                        "inv.iskonsinyasi, " +
                        "inv.akunpersediaan as akun_persediaan, " +
                        "accPersediaan.acc_name as nama_akun_persediaan, " +
                        "inv.akunpendapatan as akun_pendapatan, " +
                        "accPendapatan.acc_name as nama_akun_pendapatan, " +
                        "inv.akunhpp as akun_hpp, " +
                        "accHPP.acc_name as nama_akun_hpp, " +
                        "inv.akunpembelian as akun_pembelian, " +
                        "accPembelian.acc_name as nama_akun_pembelian, " +
                        "inv.akunreturpembelian as akun_retur_pembelian, " +
                        "accReturPembelian.acc_name as nama_akun_retur_pembelian, " +
                        "inv.akunreturpenjualan as akun_retur_penjualan, " +
                        "accReturPenjualan.acc_name as nama_akun_retur_penjualan, " +
                        "inv.akunbeban as akun_beban, " +
                        "accBeban.acc_name as nama_akun_beban, " +
                        "inv.akunkonsinyasi as akun_konsinyasi, " +
                        "accBeban.acc_name as nama_akun_konsinyasi, " +
                        "inv.pajakpenjualan as idpajakpenjualan, " +
                        "pajakjual.kodepajak as kode_pajak_penjualan, " +
                        "pajakjual.pajak as persen_pajak_jual, " +
                        "inv.pajakpembelian as idpajakpembelian, " +
                        "pajakbeli.kodepajak as kode_pajak_pembelian, " +
                        "pajakbeli.pajak as persen_pajak_beli, " +
                        "inv.idservice, " +
                        "h_service.kode as kode_service, " +
                        "h_service.persenservice as persen_service, " +
                        "inv.isexdate, " +
                        "inv.persen_hj, " +
                        "inv.metodehpp, " +
                        "inv.ISHARGAJUALPERSEN, " +
                        "inv.HARGAJUALBERDASAR as harga_jual_berdasar, " +
                        "inv.hargabeli as harga_beli, " +
                        "inv.hargapokok as harga_pokok, " +
                        "inv.hargajual as harga_jual, " +
                        "inv.hargamaster as harga_master, " +
                        "inv.hargabelimaster as harga_beli_master, " +
                        "inv.ishppsamadenganhargajual, " +
                        "inv.infolain_1, " +
                        "inv.infolain_2, " +
                        "inv.infolain_3, " +
                        "inv.infolain_4, " +
                        "inv.infolain_5, " +
                        "coalesce(inv.keterangan, '') as keterangan, " +
                        "coalesce(ISIMAGEEXISTS, 0) as ISIMAGEEXISTS, " +
                        "inv.tipe_persediaan as tipe, " +
                        "inv.tgl_inv as tanggal " +
                        "from inventory inv " +
                        "inner join inventory_group invg " +
                        "on inv.kelompok = invg.noindex " +
                        "left outer join inventory_group2 invg2 " +
                        "on inv.kelompok2 = invg2.noindex " +
                        "left outer join cards suput " +
                        "on inv.supplierutama = suput.noindex " +
                        "left outer join invbrand invb " +
                        "on inv.idmerek = invb.noindex " +
                        "inner join uom " +
                        "on inv.satuan = uom.noindex " +
                        "left outer join inv_location invl " +
                        "on inv.location = invl.noindex " +
                        "inner join gudang g " +
                        "on inv.gudang = g.noindex " +
                        "left outer join currency curr " +
                        "on inv.matauang = curr.noindex " +
                        "inner join department d " +
                        "on inv.deptid = d.deptid " +
                        "left outer join inv_location invlok " +
                        "on inv.location = invlok.noindex " +
                        "left outer join acc accPersediaan " +
                        "on inv.akunPersediaan = accPersediaan.acc_code " +
                        "left outer join acc accPendapatan " +
                        "on inv.akunpendapatan = accPendapatan.acc_code " +
                        "left outer join acc accHPP " +
                        "on inv.akunhpp = accHPP.acc_code " +
                        "left outer join acc accPembelian " +
                        "on inv.akunpembelian = accPembelian.acc_code " +
                        "left outer join acc accReturPembelian " +
                        "on inv.akunreturpembelian = accReturPembelian.acc_code " +
                        "left outer join acc accReturPenjualan " +
                        "on inv.akunreturpenjualan = accReturPenjualan.acc_code " +
                        "left outer join acc accBeban " +
                        "on inv.akunbeban = accBeban.acc_code " +
                        "left outer join acc accKonsi " +
                        "on inv.akunkonsinyasi = accKonsi.acc_code " +
                        "left outer join pajak pajakjual " +
                        "on inv.pajakpenjualan = pajakjual.noindex " +
                        "left outer join pajak pajakbeli " +
                        "on inv.pajakpembelian = pajakbeli.noindex " +
                        "inner join STOCKPERGUDANG spg " +
                        "on spg.gudang = '" + EscapeSql(idgudang) + "' and spg.KODEBARANG = inv.noindex " +
                        "left outer join h_service " +
                        "on inv.idservice = h_service.noindex " +
                        "left outer join salesman_beli sb " +
                        "on inv.idsalesman_beli = sb.noindex " +
                        "where inv.noindex in (" + idbarangs + "); "),
                    new JProperty("sql" + "uommulti",
                        "select distinct " +
                        "um.noindex, " +
                        "um.idbarang, " +
                        "um.idsatuan, " +
                        "uSatuan.kode as kode_satuan, " +
                        "um.barcode, " +
                        "um.idsatuanpengali, " +
                        "uPengali.kode as kode_satuan_Pengali, " +
                        "um.qtysatuanpengali " +
                        "from uom_multi um " +
                        "inner join uom uSatuan on um.idsatuan = usatuan.noindex " +
                        "inner join uom uPengali on um.idsatuanpengali = uPengali.noindex " +
                        "where idbarang in (" + idbarangs + ") "),
                    new JProperty("sql" + "hargajual",
                        "select distinct " +
                        "hj.noindex, " +
                        "hj.golongan as idgolongan, " +
                        "gol.kode_gol, " +
                        "hj.dari, " +
                        "hj.hingga, " +
                        "hj.satuan as idsatuan, " +
                        "u.kode as kode_satuan," +
                        "hj.hargajual as harga_jual, " +
                        "hj.metodehargajual as metode_harga_jual, " +
                        "hj.persenhargajual as persen_harga_jual, " +
                        "hj.kodebarang as idbarang, " +
                        "hj.idsatuanpengali, " +
                        "hj.qtysatuanpengali, " +
                        "hj.hargajualresep as harga_jual_resep, " +
                        "hj.persenhargajualresep as persen_harga_jual_resep " +
                        "from hargajual hj " +
                        "inner join golongan gol " +
                        "on hj.golongan = gol.noindex " +
                        "inner join uom u on hj.satuan = u.noindex " +
                        "where kodebarang in (" + idbarangs + ") ORDER BY GOLONGAN, SATUAN, DARI ASC "),
                    new JProperty("sql" + "hargajualbytanggal",
                        "select distinct " +
                        "hj.noindex," +
                        "hj.golongan as idgolongan," +
                        "hj.qtydari as dari," +
                        "hj.qtyhingga as hingga, " +
                        " hj.tgldari as tgl_dari, " +
                        "hj.tglhingga as tgl_hingga, " +
                        "hj.satuan as idsatuan, " +
                        "hj.hargajual as harga_jual, " +
                        "hj.kodebarang as idbarang, " +
                        "hj.idsatuanpengali, " +
                        "hj.qtysatuanpengali, " +
                        "hj.hargajualresep as harga_jual_resep " +
                        "from HARGAJUALBYTANGGAL hj where kodebarang  in (" + idbarangs + ") ")
                );
            // The four tables are replaced outright rather than merged, so any items cached before
            // this call are dropped.
            JObject jresp = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(query), "getmultiquery"));
            dtPenjualanInv = mjson.toDataTable(jresp["data"]["sql" + "inv"].ToString());
            dtPenjualanUomMulti = mjson.toDataTable(jresp["data"]["sql" + "uommulti"].ToString());
            dtPenjualanHargaJual = mjson.toDataTable(jresp["data"]["sql" + "hargajual"].ToString());
            dtPenjualanHargaJualByTanggal = mjson.toDataTable(jresp["data"]["sql" + "hargajualbytanggal"].ToString());


        }
        /// <summary>
        /// Picks a vehicle. If it has an owner card, the owner becomes the customer, and their
        /// group, second group and group discount drive pricing of later lines. The vehicle's
        /// NOPOL, type and last km fill the description and vehicle boxes. txtKilometer.Tag keeps
        /// the last km as an integer.
        /// </summary>
        private void btnKendaraan_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new BriviVan.Data_Master.frmDataPopUp();
            frm.DataPopUp.RunDataKendaraan("");
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                DataTable dt = FirebirdAccess.GetDataTable("select k.*, c.nama, c.golongan, c.gol2, gol.discount, GOL.HARGAJUALBERDASAR from kendaraan k left outer join cards c on k.idpemilik = c.noindex left outer join golongan gol on c.golongan = gol.noindex where k.noindex = '" + EscapeSql(frmDataPopUp.resultKey) + "'");
                foreach (DataRow dr in dt.Rows)
                {

                    // A vehicle with no owner leaves the current customer, groups and discount
                    // unchanged.
                    if (MyConvert.ToStr(dr["idpemilik"]) != "")
                    {
                        txtPelanggan.Tag = dr["idpemilik"];
                        txtPelanggan.Text = dr["NAMA"].ToString();
                        golPelanggan = dr["GOLONGAN"].ToString();
                        golPelanggan2 = MyConvert.ToStr(dr["GOL2"]);
                        discGol = MyConvert.ToDouble(dr["DISCOUNT"]);
                    }

                    txtKeterangan.Text = dr["NOPOL"].ToString() + " - " + dr["tipe"].ToString();
                    txtKendaraan.Tag = frmDataPopUp.resultKey;
                    txtKendaraan.Text = dr["NOPOL"].ToString() + " - " + dr["km_terakhir"].ToString();
                    txtKilometer.Tag = MyConvert.ToInt32(dr["km_terakhir"]);
                    txtKilometer.Focus();
                }
            }
        }
        /// <summary>
        /// Grand total including the doctor's commission, e.g. 100000 + 5000 + 2000 - 1000 =
        /// 106000. When isHargaJualIncTaxService is set, TotalPajak and TotalService are not added.
        /// </summary>
        private void txtDokterKomisiNominal_TextChanged(object sender, EventArgs e)
        {
            if (isHargaJualIncTaxService)
                txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + MyConvert.ToDouble(txtDokterKomisiNominal.Text)  - MyConvert.ToDouble(txtDiskonNominal.Text));
            else
                txtTotalPenjualan.Text = MyFunction.FormatCurr(TotalSubPenjualan + MyConvert.ToDouble(txtBiayaLain.Text) + TotalPajak + TotalService + MyConvert.ToDouble(txtDokterKomisiNominal.Text)  - MyConvert.ToDouble(txtDiskonNominal.Text));

        }
        /// <summary>
        /// Runs only for users with DataMaster_Baru access. Opens the item editor for the current
        /// row, or row 0 when none is current. On DialogResult.Yes, the item is reloaded through
        /// Persediaan.CariPersediaan. For a rincian reply, dtPenjualanInv and dtPenjualanUomMulti
        /// are replaced with that one item's data, then totals are recalculated.
        /// </summary>
        private void editDataBarangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (UserAkses.DataMaster_Baru == true)
            {
                // The row index is taken before the empty-grid check. When RowCount is 0 the
                // method returns before using it.
                int _gridrow = dgvItemPenjualan.CurrentRow?.Index ?? 0;
                if (!(dgvItemPenjualan.RowCount > 0)) return;
                frm.DataPersediaan = new BriviVan.Data_Master.frmDataPersediaan();
                frm.DataPersediaan.Run(true, dgvItemPenjualan.Rows[_gridrow].Cells["IDBARANG"].Value.ToString());
                if (frm.DataPersediaan.DialogResult == DialogResult.Yes)
                {
                    string get = Persediaan.CariPersediaan(txtGudang.Tag.ToString(), dgvItemPenjualan.Rows[_gridrow].Cells["KODEBARANG"].Value.ToString());
                    JObject jo1 = JObject.Parse(get);
                    string tipe = jo1["data"]["tipe"].ToString();
                    switch (tipe)
                    {
                        case "rincian":
                            {

                                dtPenjualanInv = mjson.toDataTable(jo1["data"]["item"]["detail_barang"].ToString());
                                dtPenjualanUomMulti = mjson.toDataTable(jo1["data"]["item"]["multi_satuan"].ToString());
                                break;
                            }

                    }
                    HitungTotal();
                }


            }
        }
        /// <summary>
        /// Disposes the designer-created components when called from Dispose, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
