/*
 * Fills the purchase form, either from a saved journal entry or with defaults for a new one.
 * LoadDataPembelian reads the header by _idGenjur and takes _idPembelian from that row. It uses
 * that key to load the lines into dgvItemPembelian, then loads any linked orders into
 * dgvDetailOrder, and ends with HitungTotal. SetDefaultValue instead runs loaddefaultgenjur,
 * LoadDefaultPembelian and LoadDataPembantu, which allot fresh keys and default accounts, and then
 * empties both grids. _KelompokTrans is shared by all of them and decides the posting checkbox,
 * the outlet-order flag and which quantity and discount formula feeds each line TOTAL.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {
        #region Private Variable

        /// <summary>
        /// Key of the journal header (genjur.noindex). LoadDataPembelian looks the entry up by it,
        /// the linked-order query also uses it, and loaddefaultgenjur overwrites it with a new
        /// number.
        /// </summary>
        private string _idGenjur;
        /// <summary>
        /// Key of the pembelian row. On load it is taken from the header query's idpembelian and
        /// then keys the detail query. On reset it gets a new number from GetTableNoindex.
        /// </summary>
        private string _idPembelian;
        /// <summary>
        /// Compared with KelTrans constants to choose the TOTAL formula and whether posting is
        /// shown. For a kind not matched by any branch, line TOTAL cells stay unset.
        /// </summary>
        private int _KelompokTrans;
        /// <summary>
        /// True from the start of LoadDataPembelian while controls are being written. It is set
        /// back to false just before HitungTotal, and only when a header row was found.
        /// </summary>
        private bool _isLoadDataEdit;
        #endregion

        /// <summary>
        /// Loads a saved entry in three stages: the header into the form controls, its lines into
        /// dgvItemPembelian, then the linked orders into dgvDetailOrder. _idGenjur must be set
        /// first, and the item grid must be empty because lines are written by index from row 0.
        /// </summary>
        private void LoadDataPembelian()
        {
            // Any exception is caught and ignored. The form keeps whatever was filled before the
            // failure, no message is shown, and _isLoadDataEdit keeps its true value.
            try
            {
                _isLoadDataEdit = true;
                string sql;

                // The inner joins on genjur, department and cards mean no row comes back if the
                // department or supplier record is missing. Every other join is a left join, so a
                // missing account, warehouse, term or order just gives nulls. The key is quoted
                // with single quotes doubled, so O'X becomes 'O''X', and a null key becomes an
                // empty string.
                sql =
                    "select g.noindex, g.keltrans as idkeltrans, g.deptid as iddept, d.deptname as namadept, " +
                    "		g.tanggal, g.noref, g.keterangan,  g.isposted, g.userinput, u.username as userinputname,  " +
                    "		p.noindex as idpembelian, p.idsupplier, sup.nama as namasupplier, p.idsalesman_beli, sb.nama as namasalesmanbeli, " +
                    "		p.istunai, p.orderclose, p.tglpengantaran, p.shipvia as idpengantaran, s.nama as namapengantaran, " +
                    "		p.gudang as idgudang, gdg.namagudang, p.tipepembelian, p.top as idtop, top.duedays as hariTop, top.termofpayment as namaTop, " +
                    "		p.total_pembelian, p.total_biaya, p.diskon_persen, p.diskon_nominal, p.total_uangmuka, p.total_pajak, " +
                    "		p.akunpembelian, accPembelian.acc_name as namaakunpembelian, p.akunbiaya, accBiaya.acc_name as namaakunbiaya, " +
                    "		p.akundiskon, accDiskon.acc_name as namaakundiskon, p.akunuangmuka, accuangmuka.acc_name as namaakunuangmuka, p.akunpajak, accPajak.acc_name as namaakunpajak, " +
                    " 		p.nomorpo as idpo, gpO.noref as norefPO,  p.idpembelian as idbagpembelian, cbagpembelian.nama as namabagpembelian, p.diskon_dalam, p.diskon_per, " +
                    "		p.isjasa, p.ambildaripesanancabang " +
                    "from pembelian p inner join genjur g on p.nojurnal = g.noindex " +
                    "inner join department d on g.deptid = d.deptid " +
                    "left outer join users u on g.userinput = u.noindex " +
                    "inner join cards sup on p.idsupplier = sup.noindex " +
                    "left outer join shipvia s on p.shipvia = s.noindex " +
                    "left outer join gudang gdg on p.gudang = gdg.noindex " +
                    "left outer join termofpaymen top on p.top = top.noindex " +
                    "                     left outer join acc accPembelian on p.akunpembelian = accPembelian.acc_code " +
                    "left outer join acc accBiaya on p.akunbiaya = accBiaya.acc_code " +
                    "left outer join acc accDiskon on p.akundiskon = accDiskon.acc_code " +
                    "left outer join acc accUangMuka on p.akunuangmuka = accUangMuka.acc_code " +
                    "left outer join acc accPajak on p.akunpajak = accPajak.acc_code " +
                    "left outer join genjur gPO on p.nomorpo = gPO.noindex " +
                    "left outer join cards cbagpembelian on p.idpembelian = cbagpembelian.noindex " +
                    "left outer join salesman_beli sb on p.idsalesman_beli = sb.noindex " +
                    "where g.noindex = '" + (_idGenjur ?? "").Replace("'", "''") + "' ";

                // Normally one row, since the filter is on the header key. With no row the body
                // never runs: nothing is filled, HitungTotal is not called and _isLoadDataEdit
                // stays true.
                var tbData = FirebirdAccess.GetDataTable(sql);
                foreach (DataRow r in tbData.Rows)
                {
                    // This must be assigned before the detail query below is built, because that
                    // query filters on it.
                    _idPembelian = r["idpembelian"].ToString();
                    // Lookup boxes keep the database id in Tag and the display name in Text. Code
                    // that reads the selection back should use Tag.
                    txtSupplier.Tag = r["idsupplier"];
                    txtSupplier.Text = r["namasupplier"].ToString();
                    txtSubSupplier.Tag= r["idsalesman_beli"];
                    txtSubSupplier.Text = r["namasalesmanbeli"].ToString();
                    txtNoRef.Text = r["noref"].ToString();
                    dtTanggalTrans.Value = MyConvert.toDate(r["tanggal"]);
                    txtKeterangan.Text = r["keterangan"].ToString();
                    // A stored 1 checks the box. Any other value that ToInt32 returns leaves it
                    // unchecked.
                    if (MyConvert.ToInt32(r["isposted"]) == 1)
                        cbPosting.Checked = true;
                    else
                        cbPosting.Checked = false;
                    txtDept.Tag = r["iddept"];
                    txtDept.Text = r["namadept"].ToString();
                    txtNomorPO.Tag = r["idPO"];
                    txtNomorPO.Text = r["norefPO"].ToString();
                    txtGudang.Tag = r["idgudang"];
                    txtGudang.Text = r["namagudang"].ToString();
                    // The combo index is the isjasa value itself, so the combo's item order must
                    // line up with 0 and 1.
                    cbTipe.SelectedIndex = MyConvert.ToInt32(r["isjasa"]);
                    // The mapping is inverted: istunai 1 selects index 0, anything else selects
                    // index 1. Index 0 is also what SetDefaultValue picks for a new entry.
                    if (MyConvert.ToInt32(r["istunai"]) == 1)
                        cbTunai.SelectedIndex = 0;
                    else
                        cbTunai.SelectedIndex = 1;
                    dtTanggalPengantaran.Value = MyConvert.toDate(r["tglpengantaran"]);
                    // These combos are set by value, not by index. An item is selected only if its
                    // value member equals the raw id from the row.
                    cbBagPembelian.SelectedValue = r["idbagpembelian"];
                    cbShipVia.SelectedValue = r["idpengantaran"];
                    cbTOP.SelectedValue = r["idtop"];
                    txtUserInput.Tag = r["userinput"];
                    txtUserInput.Text = r["userinputname"].ToString();
                    txtBiayaLain.Text = MyConvert.ToDouble(r["total_biaya"]).ToString();
                    txtDiskonPersen.Text = MyConvert.ToDouble(r["diskon_persen"]).ToString();
                    txtDiskonNominal.Text = MyConvert.ToDouble(r["diskon_nominal"]).ToString();
                    txtAkunBiayaLain.Tag = r["akunbiaya"];
                    // Shown as "code - name". When the left join finds no account, the name part
                    // is empty, giving for example "5100 - ".
                    txtAkunBiayaLain.Text = r["akunbiaya"] + " - " + r["namaakunbiaya"];
                    txtAkunDiskon.Tag = r["akundiskon"];
                    txtAkunDiskon.Text = r["akundiskon"] + " - " + r["namaakundiskon"];
                    txtAkunPembelian.Tag = r["akunpembelian"];
                    txtAkunPembelian.Text = r["akunpembelian"] + " - " + r["namaakunpembelian"];
                    if (MyConvert.ToInt32(r["orderclose"]) == 1)
                        cbOrderClose.Checked = true;
                    else
                        cbOrderClose.Checked = false;
                    if (MyConvert.ToInt32(r["ambildaripesanancabang"]) == 1)
                        ckAmbilDariPesananOutlet.Checked = true;
                    else
                        ckAmbilDariPesananOutlet.Checked = false;
                    // For OrderPembelian the stored flag is overridden, so the linked-order block
                    // further down never runs for that kind.
                    if (_KelompokTrans == KelTrans.OrderPembelian)
                    {
                        ckAmbilDariPesananOutlet.Checked = false;
                    }
                    // diskon_dalam 1 means percentage discounts: DISKON is shown and
                    // DISKON_CURRENCY hidden. Any other value shows the amount column instead. For
                    // Pembelian goods lines this checkbox also picks the TOTAL formula later.
                    if (MyConvert.ToInt32(r["diskon_dalam"]) == 1)
                    {
                        cbDiskonDalam.Checked = true;
                        dgvItemPembelian.Columns["DISKON"].Visible = true;
                        dgvItemPembelian.Columns["DISKON_CURRENCY"].Visible = false;
                    }
                    else
                    {
                        cbDiskonDalam.Checked = false;
                        dgvItemPembelian.Columns["DISKON"].Visible = false;
                        dgvItemPembelian.Columns["DISKON_CURRENCY"].Visible = true;
                    }

                    // The inner join on inventory means a line whose kodebarang has no inventory
                    // row is left out, service lines included. Stock comes from stockpergudang for
                    // the line's own warehouse and is null when there is no such row.
                    sql =
                        "select pd.noindex, pd.kodebarang as idbarang, inv.kode as kodebarang, inv.nama as namabarang, " +
                        "		pd.qtyorder, pd.qty, pd.harga1, pd.satuan as idsatuan, uom.kode as kodesatuan,  " +
                        "		pd.diskon, pd.diskon_currency, pd.idpajak, p.kodepajak, p.pajak as persenpajak,  " +
                        "		pd.gudang as idgudang, g.kodegudang, g.namagudang,  " +
                        "		pd.idsatuanpengali, pd.qtysatuanpengali, pd.keterangan, sg.stock, inv.isexdate, invg.kelompok2 as idkategori, inv.metodehpp, inv.hargajual, " +
                        "		inv.hargabeli, pd.diskon2, pd.diskon2_currency, pd.diskon3, pd.diskon3_currency, pd.exdate, pd.kodescan, pd.batchno, pd.kodeakun, acc.acc_name as namaakun from pembelian_detail pd " +
                        "inner join inventory inv on pd.kodebarang = inv.noindex " +
                        "left outer join uom on pd.satuan = uom.noindex " +
                        "left outer join pajak p on pd.idpajak = p.noindex " +
                        "left outer join gudang g on pd.gudang = g.noindex " +
                        "left outer join acc on pd.kodeakun = acc.acc_code  " +
                        "left outer join stockpergudang sg on sg.kodebarang = pd.kodebarang and sg.gudang = pd.gudang " +
                        "left outer join inventory_group invg on inv.kelompok = invg.noindex " +
                        "where pd.indexpembelian = '" + (_idPembelian ?? "").Replace("'", "''") + "' ";
                    // i is the grid row of the line being written. Each branch adds one row and
                    // increments i once, so Rows[i] is always the row just added when the grid
                    // started empty.
                    var i = 0;
                    var tbbarang = FirebirdAccess.GetDataTable(sql);
                    foreach (DataRow drDetail in tbbarang.Rows)
                    {

                        // The branch follows the header's isjasa, not the line, so a whole entry
                        // is loaded either as service lines or as goods lines.
                        if (MyConvert.ToInt32(r["isjasa"]) == 1)
                        {
                            // A service line has no product. Its account code fills both IDBARANG
                            // and KODEBARANG, and the account name fills NAMABARANG. No warehouse,
                            // unit or stock cells are set.
                            dgvItemPembelian.Rows.Add();
                            dgvItemPembelian.Rows[i].Cells["NOINDEX"].Value = drDetail["NOINDEX"].ToString();
                            dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value = drDetail["kodeakun"].ToString();
                            dgvItemPembelian.Rows[i].Cells["IDPAJAK"].Value = drDetail["IDPAJAK"];
                            dgvItemPembelian.Rows[i].Cells["PERSENPAJAK"].Value = drDetail["PERSENPAJAK"];
                            dgvItemPembelian.Rows[i].Cells["KODEBARANG"].Value = drDetail["kodeakun"].ToString();
                            dgvItemPembelian.Rows[i].Cells["NAMABARANG"].Value = drDetail["namaakun"].ToString();
                            dgvItemPembelian.Rows[i].Cells["HARGA"].Value = MyConvert.ToDouble(drDetail["HARGA1"]);
                            dgvItemPembelian.Rows[i].Cells["QTY"].Value = MyConvert.ToDouble(drDetail["QTY"]);
                            dgvItemPembelian.Rows[i].Cells["DISKON"].Value = MyConvert.ToDouble(drDetail["DISKON"]);
                            dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value = MyConvert.ToDouble(drDetail["DISKON_CURRENCY"]);
                            dgvItemPembelian.Rows[i].Cells["PAJAK"].Value = drDetail["kodepajak"];
                            dgvItemPembelian.Rows[i].Cells["KETERANGAN"].Value = drDetail["KETERANGAN"];
                            // Service lines get a TOTAL only for the Pembelian kind. For any other
                            // kind the TOTAL cell is left empty here.
                            if (_KelompokTrans == KelTrans.Pembelian)
                            {
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                {
                                    // A setup value of 0 means percentage discount. Either
                                    // DiskonPer value then gives qty × price × (1 − DISKON/100).
                                    // For example, qty 3, price 10000 and DISKON 10 give 30000 −
                                    // 3000 = 27000.
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON"].Value) /
                                                 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                 MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value));
                                        else
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON"].Value) /
                                                 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                 MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value));
                                    }
                                    else
                                    {
                                        // Amount discount. DiskonPer 0 treats DISKON_CURRENCY as
                                        // per unit, so qty 3, price 10000 and 500 give 30000 −
                                        // 1500 = 28500. Any other DiskonPer value subtracts it
                                        // once per line, giving 29500.
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value);
                                        else
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value);
                                    }
                                }
                                else
                                {
                                    // With discount display turned off in setup, TOTAL ignores
                                    // both discount cells and is just qty × price.
                                    dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                        MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                        MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value);
                                }
                            }
                            i++;
                        }
                        else
                        {
                            // A goods line keeps its product, unit, warehouse, tax, stock and
                            // multiplier-unit data in the row for later edits and totals.
                            dgvItemPembelian.Rows.Add();
                            dgvItemPembelian.Rows[i].Cells["NOINDEX"].Value = drDetail["NOINDEX"].ToString();
                            dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value = drDetail["IDBARANG"].ToString();
                            dgvItemPembelian.Rows[i].Cells["IDPAJAK"].Value = drDetail["IDPAJAK"].ToString();
                            dgvItemPembelian.Rows[i].Cells["PERSENPAJAK"].Value = MyConvert.ToDouble(drDetail["PERSENPAJAK"]);
                            dgvItemPembelian.Rows[i].Cells["IDGUDANG"].Value = drDetail["idgudang"].ToString();
                            dgvItemPembelian.Rows[i].Cells["IDSATUAN"].Value = drDetail["idsatuan"].ToString();
                            dgvItemPembelian.Rows[i].Cells["KODEBARANG"].Value = drDetail["kodebarang"].ToString();
                            dgvItemPembelian.Rows[i].Cells["NAMABARANG"].Value = drDetail["namabarang"].ToString();
                            dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value = drDetail["QTYORDER"].ToString();
                            dgvItemPembelian.Rows[i].Cells["QTY"].Value = MyConvert.ToDouble(drDetail["QTY"]);
                            dgvItemPembelian.Rows[i].Cells["STOCK"].Value = drDetail["STOCK"].ToString();
                            dgvItemPembelian.Rows[i].Cells["SATUAN"].Value = drDetail["kodesatuan"].ToString();
                            dgvItemPembelian.Rows[i].Cells["HARGA"].Value = drDetail["HARGA1"].ToString();
                            dgvItemPembelian.Rows[i].Cells["HARGAJUAL"].Value = MyConvert.ToDouble(drDetail["hargajual"]);
                            dgvItemPembelian.Rows[i].Cells["DISKON"].Value = MyConvert.ToDouble(drDetail["DISKON"]);
                            dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value = MyConvert.ToDouble(drDetail["DISKON_CURRENCY"]);
                            dgvItemPembelian.Rows[i].Cells["PAJAK"].Value = drDetail["KODEPAJAK"].ToString();
                            dgvItemPembelian.Rows[i].Cells["GUDANG"].Value = drDetail["KODEGUDANG"].ToString();
                            dgvItemPembelian.Rows[i].Cells["IDSATUANPENGALI"].Value = drDetail["IDSATUANPENGALI"].ToString();
                            dgvItemPembelian.Rows[i].Cells["QTYSATUANPENGALI"].Value = drDetail["QTYSATUANPENGALI"].ToString();
                            dgvItemPembelian.Rows[i].Cells["KETERANGAN"].Value = drDetail["KETERANGAN"].ToString();
                            dgvItemPembelian.Rows[i].Cells["ISEXDATE"].Value = MyConvert.ToInt32(drDetail["ISEXDATE"]);
                            dgvItemPembelian.Rows[i].Cells["IDKATEGORI"].Value = MyConvert.ToStr(drDetail["IDKATEGORI"]);
                            dgvItemPembelian.Rows[i].Cells["METODEHPP"].Value = MyConvert.ToInt32(drDetail["METODEHPP"]);
                            // Starts as a second copy of the quantity as loaded, separate from the
                            // QTY cell.
                            dgvItemPembelian.Rows[i].Cells["STOCKED"].Value = MyConvert.ToDouble(drDetail["QTY"]);
                            dgvItemPembelian.Rows[i].Cells["KODESCAN"].Value = MyConvert.ToStr(drDetail["KODESCAN"]);
                            dgvItemPembelian.Rows[i].Cells["BATCHNO"].Value = drDetail["BATCHNO"].ToString();
                            // The EXDATE cell is left empty when the stored value converts to the
                            // same date as an empty input. Otherwise it receives the converted
                            // date.
                            if (MyConvert.ToDate(drDetail["EXDATE"]) != MyConvert.ToDate(""))
                                dgvItemPembelian.Rows[i].Cells["EXDATE"].Value = MyConvert.ToDate(drDetail["EXDATE"]);
                            // Pembelian goods lines take the discount mode from cbDiskonDalam,
                            // which was set from the entry's own diskon_dalam above, rather than
                            // from setup.
                            if (_KelompokTrans == KelTrans.Pembelian)
                            {
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                {
                                    // Checked means percentage, and both DiskonPer values use the
                                    // same formula. For example, qty 2, price 5000 and DISKON 5
                                    // give 10000 − 500 = 9500.
                                    if (cbDiskonDalam.Checked)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON"].Value) /
                                                 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                 MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value));
                                        else
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON"].Value) /
                                                 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                 MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value));
                                    }
                                    else
                                    {
                                        // Unchecked means amount. DiskonPer 0 multiplies
                                        // DISKON_CURRENCY by qty; any other value subtracts it
                                        // once.
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value);
                                        else
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value);
                                    }
                                }
                                else
                                {
                                    dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                        MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                        MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value);
                                }
                            }
                            // Returns use the same formulas as Pembelian, but the percent or
                            // amount choice comes from the Pembelian_DiskonDalam setup value,
                            // where 0 means percent, not from the checkbox.
                            if (_KelompokTrans == KelTrans.ReturPembelian)
                            {
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON"].Value) /
                                                 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                 MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value));
                                        else
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON"].Value) /
                                                 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                 MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value));
                                    }
                                    else
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value);
                                        else
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value);
                                    }
                                }
                                else
                                {
                                    dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                        MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTY"].Value) *
                                        MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value);
                                }
                            }
                            // Order kinds compute TOTAL from QTYORDER instead of QTY. For example,
                            // QTYORDER 4, price 2500 and DISKON 10 give 10000 − 1000 = 9000. The
                            // discount mode comes from setup, as for returns.
                            if (_KelompokTrans == KelTrans.OrderPembelian || _KelompokTrans == KelTrans.OrderSupplier)
                            {
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon"))
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                    {
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON"].Value) /
                                                 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value) *
                                                 MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value));
                                        else
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON"].Value) /
                                                 100) *
                                                (MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value) *
                                                 MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value));
                                    }
                                    else
                                    {
                                        // Amount mode for orders. DiskonPer 0 gives QTYORDER ×
                                        // price − DISKON_CURRENCY × QTYORDER; any other value
                                        // subtracts DISKON_CURRENCY once.
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value);
                                        else
                                            dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value) *
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value) -
                                                MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value);
                                    }
                                }
                                else
                                {
                                    // With discount display off, an order line's TOTAL is QTYORDER
                                    // × price.
                                    dgvItemPembelian.Rows[i].Cells["TOTAL"].Value =
                                        MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value) *
                                        MyConvert.ToDouble(dgvItemPembelian.Rows[i].Cells["HARGA"].Value);
                                }
                            }
                            i++;
                        }
                    }
                    // Only when the entry was flagged as taken from outlet orders, and never for
                    // OrderPembelian because of the override above.
                    if (ckAmbilDariPesananOutlet.Checked)
                    {
                        // Each PEMBELIAN_ORDERSUPPLIER row for this journal names one linked order
                        // through IDORDER, which is that order's genjur key.
                        var tbOrder = FirebirdAccess.GetDataTable("select * from PEMBELIAN_ORDERSUPPLIER WHERE NOJURNAL = '" + (_idGenjur ?? "").Replace("'", "''") + "'");
                        foreach (DataRow row in tbOrder.Rows)
                        {
                            var nojurnalOrder = row["IDORDER"].ToString();
                            var sqlOrder =
                                "select g.noindex, g.tanggal, g.noref, p.noindex as indexpembelian, p.idsalesman_beli, sb.nama as namasalesman_beli, g.keterangan, p.total_pembelian as total from genjur g " +
                                "inner join pembelian p on p.nojurnal = g.noindex " +
                                "left outer join salesman_beli sb on p.idsalesman_beli = sb.noindex " +
                                "where g.noindex = '" + nojurnalOrder.Replace("'", "''") + "' ";
                            // Reads the order's header, its buyer-side salesman and its stored
                            // total_pembelian. An IDORDER with no matching journal and purchase
                            // adds no row.
                            var tbOrderInfo = FirebirdAccess.GetDataTable(sqlOrder);
                            foreach (DataRow orderInfoRow in tbOrderInfo.Rows)
                            {
                                var tanggal = MyConvert.toDate(orderInfoRow["tanggal"]);
                                // The year is formatted with the invariant culture, and the parts
                                // are joined with "-" in year, month, day order.
                                var tglOrder = tanggal.Year.ToString(CultureInfo.InvariantCulture) + "-" +
                                                     MyFunction.GetNoJurnal(tanggal.Month, "00") + "-" +
                                                     MyFunction.GetNoJurnal(tanggal.Day, "00");
                                // Count − 2 addresses the row just added only while the grid keeps
                                // its trailing new-row placeholder, because the added row then
                                // sits just above it.
                                dgvDetailOrder.Rows.Add();
                                dgvDetailOrder["IDNOMORORDER", dgvDetailOrder.Rows.Count - 2].Value = orderInfoRow["NOINDEX"];
                                dgvDetailOrder["IDSUBSUPPLIER", dgvDetailOrder.Rows.Count - 2].Value = orderInfoRow["IDSALESMAN_BELI"];
                                dgvDetailOrder["NOORDER", dgvDetailOrder.Rows.Count - 2].Value = orderInfoRow["NOREF"].ToString();
                                dgvDetailOrder["NAMASUBSUPPLIER", dgvDetailOrder.Rows.Count - 2].Value = orderInfoRow["NAMASALESMAN_BELI"].ToString();
                                dgvDetailOrder["TANGGAL", dgvDetailOrder.Rows.Count - 2].Value = tglOrder;
                                dgvDetailOrder["KETERANGAN", dgvDetailOrder.Rows.Count - 2].Value = orderInfoRow["KETERANGAN"].ToString();
                                dgvDetailOrder["TOTAL", dgvDetailOrder.Rows.Count - 2].Value = MyConvert.ToDouble(orderInfoRow["total"]);
                            }

                        }
                    }
                    // Cleared only after every control and line has been written, and before
                    // HitungTotal recomputes the form totals.
                    _isLoadDataEdit = false;
                    HitungTotal();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Resets the journal part of the form for a new entry. It dates the entry now, fills in
        /// the default department and the logged-in user, and checks posting. Posting is hidden for
        /// the two order kinds.
        /// </summary>
        private void loaddefaultgenjur()
        {
            dtTanggalTrans.Value = DateTime.Now;
            // Replaces whatever keys were loaded before. After this call the form no longer refers
            // to a loaded entry.
            _idGenjur = FirebirdAccess.GetTableNoindex("GenJur");
            _idPembelian = FirebirdAccess.GetTableNoindex("PEMBELIAN");
            txtDept.Tag = Variables.DefaultDept;
            txtDept.Text = Variables.DefaultDeptName;
            dtTanggalTrans.Value = DateTime.Now;
            txtKeterangan.Text = "";
            txtUserInput.Tag = Variables.AppUserID;
            txtUserInput.Text = Variables.AppUserName;
            cbPosting.Checked = true;
            if (_KelompokTrans == KelTrans.OrderPembelian || _KelompokTrans == KelTrans.OrderSupplier)
                cbPosting.Visible = false;
            else
                cbPosting.Visible = true;

        }
        /// <summary>
        /// Puts the default warehouse and the four default accounts into the lookup boxes, each
        /// shown as "code - name". It then sets the discount mode from setup.
        /// </summary>
        private void LoadDefaultPembelian()
        {

            txtGudang.Tag = Variables.DefaultGudang;
            txtGudang.Text = Variables.DefaultGudangName;
            txtAkunPembelian.Tag = AkunPenting.AkunPembelianTunai;
            txtAkunPembelian.Text = AkunPenting.AkunPembelianTunai + " - " +
                                             AkunPenting.NamaAkunPembelianTunai;
            txtAkunBiayaLain.Tag = AkunPenting.AkunOngkosKirimPembelian;
            txtAkunBiayaLain.Text = AkunPenting.AkunOngkosKirimPembelian + " - " +
                                             AkunPenting.NamaAkunOngkosKirimPembelian;
            txtAkunDiskon.Tag = AkunPenting.AkunDiskonPembelian;
            txtAkunDiskon.Text = AkunPenting.AkunDiskonPembelian + " - " + AkunPenting.NamaAkunDiskonPembelian;
            txtAkunUangMuka.Tag = AkunPenting.AkunUangMukaPembelian;
            txtAkunUangMuka.Text = AkunPenting.AkunUangMukaPembelian + " - " + AkunPenting.NamaAkunUangMukaPembelian;
            // Setup value 0 checks cbDiskonDalam, matching the rule elsewhere that 0 means
            // percentage discount.
            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
            {
                cbDiskonDalam.Checked = true;
            }
            else
                cbDiskonDalam.Checked = false;
        }
        /// <summary>
        /// Prepares the form for a new entry. loaddefaultgenjur runs first so both keys exist
        /// before anything else. The combo selections follow LoadDataPembantu, and -1 leaves
        /// cbBagPembelian with no selection.
        /// </summary>
        private void SetDefaultValue()
        {
            loaddefaultgenjur(); 
            LoadDefaultPembelian();
            LoadDataPembantu();
            // Index 0 in cbTipe corresponds to isjasa 0, and index 0 in cbTunai corresponds to
            // istunai 1, following the mappings used when loading.
            cbTipe.SelectedIndex = 0;
            cbBagPembelian.SelectedIndex = -1;
            cbTunai.SelectedIndex = 0;
            // Cleared last. LoadDataPembelian writes its lines from row 0 and relies on an empty
            // grid. The serials go with the lines, so the next purchase doesn't send them again.
            dgvItemPembelian.Rows.Clear();
            dgvSerial.Rows.Clear();
        }
    }
}
