/*
 * Saves and posts purchase transactions from the purchase form, and keeps the discount and total
 * boxes in step while the user edits. btnSimpan_Click runs HitungTotal and CekSebelumSimpan first.
 * It then packs the header fields, the item grid (turned into a DataTable by dgvToJsonFormat) and
 * the serial grid into one JSON payload and posts it to the insert or edit service endpoint. With
 * the NOINDEX the service returns, it closes the linked orders directly through FirebirdAccess.
 * PostingPembelianJasa and getSqlPembelianDetail build SQL against the same tables for the debt,
 * posting and detail steps. A loading form held in frm.Loading2 is shown at the start of a save
 * and closed on every exit path.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : Form
    {

        /// <summary>
        /// Writes the debt row for a non-cash transaction and then runs the posting routines.
        /// Returns true only when the final PostingTransaksi call succeeds. Any exception is shown
        /// in a message box titled with the method name and returns false, so callers only need to
        /// check the result.
        /// </summary>
        private bool PostingPembelianJasa(int KelTrans)
        {
            try
            {
                int tahun;
                // Month and year come from the stored journal row for _idGenjur, not from the date
                // picker, so the journal must already be saved before this runs.
                int bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + EscapeSql(this._idGenjur) + "'", "bulan"));
                tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + EscapeSql(this._idGenjur) + "'", "tahun"));
                int tahunBulan = Accounting.GetTahunBulan(tahun, bulan);
                if (KelTrans == 3)
                {
                    // Index 1 is the choice that btnSimpan_Click saves as TUNAI = 0. Cash
                    // transactions skip the debt table and go straight to posting.
                    if (this.cbTunai.SelectedIndex == 1)
                    {
                        // The total uses the same formula as the total box: subtotal + other costs
                        // + tax − nominal discount. For example, 1000 + 100 + 110 − 50 = 1160.
                        double total = this.TotalSubPembelian + MyConvert.ToDouble(this.txtBiayaLain.Text) + this.TotalPajak - MyConvert.ToDouble(this.txtDiskonNominal.Text);
                        // The row is keyed by _idGenjur in both INDEXJURNAL and MASTERJURNAL.
                        // Saving again updates that one row instead of adding a duplicate, and
                        // resets cicilan to 0 and sisa to the full total.
                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from HUTANGPIUTANG where INDEXJURNAL = '" + EscapeSql(this._idGenjur) + "' AND MASTERJURNAL = '" + EscapeSql(this._idGenjur) + "'", "jumlah")) == 0)
                        {
                            FirebirdAccess.RunQuery("Insert Into HUTANGPIUTANG(idcards,isHutang,indexjurnal,masterjurnal,total,cicilan,sisa) VALUES('" + EscapeSql(MyConvert.ToStr(this.txtSupplier.Tag)) + "', " + 1.ToString() + ", '" + EscapeSql(this._idGenjur) + "', '" + EscapeSql(this._idGenjur) + "', " + total.ToString() + ", " + 0.ToString() + ", " + total.ToString() + ")");
                        }
                        else
                        {
                            FirebirdAccess.RunQuery("Update HUTANGPIUTANG Set idcards ='" + EscapeSql(MyConvert.ToStr(this.txtSupplier.Tag)) + "', total = " + total.ToString() + ", cicilan = 0, sisa = " + total.ToString() + " where indexjurnal='" + EscapeSql(this._idGenjur) + "' and masterjurnal='" + EscapeSql(this._idGenjur) + "' ");
                        }
                    }
                    Accounting.PostingJurnalKhususPembelianJasa(this._idGenjur);
                }
                else if (KelTrans == 31)
                {
                    if (this.cbTunai.SelectedIndex == 1)
                    {
                        double total = this.TotalSubPembelian + MyConvert.ToDouble(this.txtBiayaLain.Text) + this.TotalPajak - MyConvert.ToDouble(this.txtDiskonNominal.Text);
                        // In this branch the debt row links this journal (INDEXJURNAL) to the
                        // purchase order in txtNomorPO.Tag (MASTERJURNAL). The amount goes into
                        // cicilan, while total and sisa stay 0.
                        string nomorPO = MyConvert.ToStr(this.txtNomorPO.Tag);
                        string sqlInsert = "Insert into hutangpiutang(idcards, ishutang, indexjurnal, masterjurnal, total, cicilan, sisa) values ('" + EscapeSql(MyConvert.ToStr(this.txtSupplier.Tag)) + "', 1, '" + EscapeSql(this._idGenjur) + "', '" + EscapeSql(nomorPO) + "',0," + total.ToString() + ",0)";
                        string whereRetur = " where indexjurnal = '" + EscapeSql(this._idGenjur) + "' and masterjurnal = '" + EscapeSql(nomorPO) + "'";
                        // cicilanLama holds the amount stored on an earlier save of this same
                        // journal, so that it can be given back before the new amount is taken
                        // off.
                        double cicilanLama = 0d;
                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from hutangpiutang" + whereRetur, "jumlah")) == 0)
                        {
                            FirebirdAccess.RunQuery(sqlInsert);
                        }
                        else
                        {
                            cicilanLama = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select cicilan from hutangpiutang" + whereRetur, "cicilan"));
                            FirebirdAccess.RunQuery("Update hutangpiutang Set idcards = '" + EscapeSql(MyConvert.ToStr(this.txtSupplier.Tag)) + "', cicilan = " + total.ToString() + whereRetur);
                        }
                        // Reads the remaining balance of the order's own debt row, found by
                        // INDEXJURNAL = nomorPO alone. The update below writes to the row where
                        // both keys equal nomorPO.
                        double sisa = MyConvert.ToDouble(FirebirdAccess.MyLookup("SISA", "HUTANGPIUTANG", "INDEXJURNAL", nomorPO));
                        // New balance = old balance + earlier amount − new amount. For example, if
                        // the order balance stood at 800 after an earlier 200, and this save
                        // changes the amount to 300, the result is 800 + 200 − 300 = 700. Without
                        // adding cicilanLama back, every re-save would subtract again.
                        string sqlUpdate = "Update HutangPiutang Set Sisa = " + (sisa + cicilanLama - total).ToString() + " WHERE INDEXJURNAL = '" + EscapeSql(nomorPO) + "' and MASTERJURNAL='" + EscapeSql(nomorPO) + "'";
                        FirebirdAccess.RunQuery(sqlUpdate);
                    }
                    Accounting.PostingJurnalKhususReturPembelianJasa(this._idGenjur);
                }
                // Runs for every KelTrans value, including values other than 3 and 31. On failure
                // the loading form is closed before the message box, so the message is not hidden
                // behind it.
                if (!MyFunction.PostingTransaksi("postingjurnal2", this._idGenjur, 0))
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, MethodBase.GetCurrentMethod().Name);
                return false;
            }
        }

        /// <summary>
        /// Builds the SQL for grid row i of dgvItemPembelian, linked to PembelianIndex.
        /// PembelianIndex is inserted as given, so the caller must pass it already quoted. Each
        /// statement ends with "; " so that results for several rows can be joined into one script.
        /// Returns an empty string when cbTipe has neither index 0 nor index 1 selected.
        /// </summary>
        private string getSqlPembelianDetail(int i, string PembelianIndex)
        {
            // A detail key is taken from GetTableNoindex for the pembelian_detail table on each
            // call.
            string noIndex = MyFunction.QuoteString(FirebirdAccess.GetTableNoindex("pembelian_detail"));
            string indexPembelian = PembelianIndex;
            string idBarang = MyFunction.QuoteString(this.dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value);
            double qtyOrder = MyConvert.ToDouble(this.dgvItemPembelian.Rows[i].Cells["QTYORDER"].Value);
            double qty = MyConvert.ToDouble(this.dgvItemPembelian.Rows[i].Cells["QTY"].Value);
            double harga = MyConvert.ToDouble(this.dgvItemPembelian.Rows[i].Cells["HARGA"].Value);
            string idSatuan = MyFunction.QuoteString(this.dgvItemPembelian.Rows[i].Cells["IDSATUAN"].Value);
            double diskon = MyConvert.ToDouble(this.dgvItemPembelian.Rows[i].Cells["DISKON"].Value);
            double diskonCurrency = MyConvert.ToDouble(this.dgvItemPembelian.Rows[i].Cells["DISKON_CURRENCY"].Value);
            string idPajak = MyFunction.QuoteString(this.dgvItemPembelian.Rows[i].Cells["IDPAJAK"].Value);
            string currencyId = MyFunction.QuoteString(Variables.DefaultCurrencyID);
            string idGudang = MyFunction.QuoteString(this.dgvItemPembelian.Rows[i].Cells["IDGUDANG"].Value);
            string idSatuanPengali = MyFunction.QuoteString(this.dgvItemPembelian.Rows[i].Cells["IDSATUANPENGALI"].Value);
            double qtySatuanPengali = MyConvert.ToDouble(this.dgvItemPembelian.Rows[i].Cells["QTYSATUANPENGALI"].Value);
            string keterangan = MyFunction.QuoteString(this.dgvItemPembelian.Rows[i].Cells["KETERANGAN"].Value);
            string kodeScan = MyFunction.QuoteString(this.dgvItemPembelian.Rows[i].Cells["KODESCAN"].Value);
            string batchNo = MyFunction.QuoteString(this.dgvItemPembelian.Rows[i].Cells["BATCHNO"].Value);
            // kodeAkun stays the SQL literal null unless cbTipe is at index 1. In that mode the
            // IDBARANG cell is stored as the account code instead of as an item.
            string kodeAkun = "null";
            if (this.cbTipe.SelectedIndex == 1)
            {
                kodeAkun = MyFunction.QuoteString(this.dgvItemPembelian.Rows[i].Cells["IDBARANG"].Value);
            }
            // The expiry date is written as year-month-day without zero padding (month 3 is
            // written as 3). If the cell is empty, or MyConvert.ToDate throws, the SQL literal
            // null is used.
            string exDate = "null";
            string sql;
            try
            {
                DateTime endDate;
                endDate = default(DateTime);
                if (this.dgvItemPembelian.Rows[i].Cells["EXDATE"].Value != null)
                {
                    endDate = MyConvert.ToDate(this.dgvItemPembelian.Rows[i].Cells["EXDATE"].Value);
                    exDate = "'" + endDate.Year.ToString() + "-" + endDate.Month.ToString() + "-" + endDate.Day.ToString() + "'";
                }
            }
            catch
            {
                exDate = "null";
            }
            sql = "";
            // Index 0 inserts an item line and also overwrites the item's master and purchase
            // price in inventory, so saving a line changes the stored cost of that item.
            if (this.cbTipe.SelectedIndex == 0)
            {
                sql = "insert into pembelian_detail (noindex, indexpembelian, kodebarang, qtyorder, qty, harga1, satuan, diskon, diskon_currency, idpajak, currencyid, gudang, idsatuanpengali, qtysatuanpengali, keterangan, kodescan, exdate, batchno ) values (" + noIndex + ", " + indexPembelian + ", " + idBarang + ", " + qtyOrder.ToString() + ", " + qty.ToString() + ", " + harga.ToString() + ", " + idSatuan + ", " + diskon.ToString() + ", " + diskonCurrency.ToString() + ", " + idPajak + ", " + currencyId + ", " + idGudang + ", " + idSatuanPengali + ", " + qtySatuanPengali.ToString() + ", " + keterangan + ", " + kodeScan + ", " + exDate + ", " + batchNo + " ); ";
                // The cost is per base unit. For example, a price of 1200 for a unit holding 12
                // base units gives 100.
                double hargaPokok = harga / qtySatuanPengali;
                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_MasukkanPajakKeHargaPokok"))
                {
                    // Tax id '1-1' skips the tax lookup, so the cost stays without tax.
                    if (idPajak != "'1-1'")
                    {
                        double pajak = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select pajak from pajak where noindex = " + idPajak, "pajak"));
                        // With this setting, cost becomes base-unit cost plus tax percent, e.g. 200
                        // at 10 gives 220.
                        hargaPokok = hargaPokok + hargaPokok * pajak / 100d;
                    }
                }
                sql = sql + "update inventory set hargamaster = " + hargaPokok.ToString() + ", hargabeli = '" + hargaPokok.ToString() + "' where noindex = " + idBarang + "; ";
            }
            else if (this.cbTipe.SelectedIndex == 1)
            {
                // Index 1 stores fewer columns: no item, unit, warehouse or expiry date.
                // qtysatuanpengali is fixed at 1, and no inventory update follows.
                sql = "insert into pembelian_detail (noindex, indexpembelian, qty, harga1, diskon, diskon_currency, idpajak, currencyid, qtysatuanpengali, keterangan, kodescan, kodeakun ) values (" + noIndex + ", " + indexPembelian + ", " + qty.ToString() + ", " + harga.ToString() + ", " + diskon.ToString() + ", " + diskonCurrency.ToString() + ", " + idPajak + ", " + currencyId + ", 1, " + keterangan + ", " + kodeScan + ", " + kodeAkun + " ); ";
            }
            return sql;
        }

        /// <summary>
        /// Copies a DataGridView into a DataTable with one column per grid column, keeping grid
        /// column names and order so that values can be set by ColumnIndex. An empty grid gives a
        /// table with no columns and no rows.
        /// </summary>
        private DataTable dgvToJsonFormat(DataGridView dgv, string ColumnCek)
        {
            DataTable table = new DataTable();
            if (dgv.Rows.Count > 0)
            {
                foreach (DataGridViewColumn column in dgv.Columns)
                {
                    table.Columns.Add(column.Name);
                }
                foreach (DataGridViewRow row in dgv.Rows)
                {
                    // A row whose first cell is null is left out, as is the grid's blank entry
                    // row.
                    if (row.Cells[0].Value != null)
                    {
                        // When ColumnCek is given, a row whose value in that column converts to 0
                        // is dropped. A line with quantity 0 is therefore not sent.
                        if (ColumnCek != "")
                        {
                            if (MyConvert.ToDouble(row.Cells[ColumnCek].Value) == 0d)
                            {
                                continue;
                            }
                        }
                        DataRow tableRow = table.NewRow();
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Value == null)
                            {
                                tableRow[cell.ColumnIndex] = DBNull.Value;
                            }
                            else if (cell.OwningColumn.Name == "EXDATE")
                            {
                                // EXDATE is sent as a year-month-day string, with month and day
                                // passed through MyFunction.GetNoJurnal with the "00" pattern,
                                // instead of as the raw cell object.
                                DateTime exDate = MyConvert.ToDate(cell.Value);
                                string tanggal = exDate.Year.ToString() + "-" + MyFunction.GetNoJurnal(exDate.Month, "00") + "-" + MyFunction.GetNoJurnal(exDate.Day, "00");
                                tableRow[cell.ColumnIndex] = tanggal;
                            }
                            else
                            {
                                tableRow[cell.ColumnIndex] = cell.Value;
                            }
                        }
                        table.Rows.Add(tableRow);
                    }
                }
            }
            return table;
        }

        /// <summary>
        /// Save flow: recalculate totals, validate, send one JSON payload to the service, then
        /// apply the order links locally and ask whether to start a new transaction. Each failure
        /// shows a message, closes the loading form and returns without touching the form's data.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // HitungTotal runs before CekSebelumSimpan so that checks and the payload both use
            // current totals.
            this.HitungTotal();
            if (!this.CekSebelumSimpan())
            {
                return;
            }
            try
            {
                frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                frm.Loading2.Show();
                if (frm.Loading2 != null)
                {
                    frm.Loading2.lbHeader.Text = "Simpan Transaksi";
                    frm.Loading2.lbDetail.Text = "Harap Tunggu, Sedang Menyimpan Transaksi";
                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();
                }
                string idGenjur = this._idGenjur;
                int kelompokTrans = this._KelompokTrans;
                int idDept = MyConvert.ToInt32(this.txtDept.Tag);
                string noRef = this.txtNoRef.Text;
                // The default reference text counts as no reference and is sent as an empty
                // string.
                if (this.txtNoRef.Text == this.defaultNoref)
                {
                    noRef = "";
                }
                string keterangan = this.txtKeterangan.Text;
                string userInput = MyConvert.ToStr(this.txtUserInput.Tag);
                // Dates are sent as year-month-day without zero padding.
                string tanggal = this.dtTanggalTrans.Value.Year.ToString() + "-" + this.dtTanggalTrans.Value.Month.ToString() + "-" + this.dtTanggalTrans.Value.Day.ToString();
                int posting = 0;
                if (this.cbPosting.Checked)
                {
                    posting = 1;
                }
                int tunai = 0;
                // Combo index 0 is saved as TUNAI = 1 and index 1 as TUNAI = 0.
                // PostingPembelianJasa and LoadDefaultValue rely on this same index mapping.
                if (this.cbTunai.SelectedIndex == 0)
                {
                    tunai = 1;
                }
                int tipe = 1;
                if (this.cbTipe.SelectedIndex == 0)
                {
                    tipe = 0;
                }
                int orderClose = 0;
                if (this.cbOrderClose.Checked)
                {
                    orderClose = 1;
                }
                string idSupplier = MyConvert.ToStr(this.txtSupplier.Tag);
                string idSubSupplier = MyConvert.ToStr(this.txtSubSupplier.Tag);
                string tanggalPengantaran = this.dtTanggalPengantaran.Value.Year.ToString() + "-" + this.dtTanggalPengantaran.Value.Month.ToString() + "-" + this.dtTanggalPengantaran.Value.Day.ToString();
                string shipVia = MyConvert.ToStr(this.cbShipVia.SelectedValue);
                string gudang = MyConvert.ToStr(this.txtGudang.Tag);
                int kelompok = this._KelompokTrans;
                string top = MyConvert.ToStr(this.cbTOP.SelectedValue);
                double totalPembelian = MyConvert.ToDouble(this.txtTotalPembelian.Text);
                double biayaLain = MyConvert.ToDouble(this.txtBiayaLain.Text);
                double diskonPersen = MyConvert.ToDouble(this.txtDiskonPersen.Text);
                double diskonNominal = MyConvert.ToDouble(this.txtDiskonNominal.Text);
                double uangMuka = MyConvert.ToDouble(this.txtUangMuka.Text);
                double totalPajak = MyConvert.ToDouble(this.txtTotalPajak.Text);
                string akunPembelian = MyConvert.ToStr(this.txtAkunPembelian.Tag);
                string akunBiayaLain = MyConvert.ToStr(this.txtAkunBiayaLain.Tag);
                string akunDiskon = MyConvert.ToStr(this.txtAkunDiskon.Tag);
                string akunUangMuka = MyConvert.ToStr(this.txtAkunUangMuka.Tag);
                string nomorPO = MyConvert.ToStr(this.txtNomorPO.Tag);
                int ambilDariPesananOutlet = 0;
                if (this.ckAmbilDariPesananOutlet.Checked)
                {
                    ambilDariPesananOutlet = 1;
                }
                int diskonDalam = 0;
                if (this.cbDiskonDalam.Checked)
                {
                    diskonDalam = 1;
                }
                int diskonPer = SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer");
                string columnCek = "";
                // The filter column depends on the kind of transaction: order kinds check QTYORDER
                // and purchases check QTY. Any other kind leaves columnCek empty, so every filled
                // grid row is sent.
                if (this._KelompokTrans == KelTrans.OrderPembelian || this._KelompokTrans == KelTrans.OrderSupplier)
                {
                    columnCek = "QTYORDER";
                }
                else if (this._KelompokTrans == KelTrans.Pembelian)
                {
                    columnCek = "QTY";
                }
                DataTable detail = this.dgvToJsonFormat(this.dgvItemPembelian, columnCek);
                string noIndex = "";
                // The property names of these anonymous objects become the JSON field names the
                // service reads, so renaming one changes the payload.
                var data = new
                {
                    header = new
                    {
                        NOINDEX = idGenjur,
                        KELOMPOKTRANS = kelompokTrans,
                        IDDEPT = idDept,
                        NOREF = noRef,
                        KETERANGAN = keterangan,
                        USERINPUT = userInput,
                        USERID = Variables.AppUserID,
                        TANGGAL = tanggal,
                        POSTING = posting
                    },
                    pembelian = new
                    {
                        IDSUPPLIER = idSupplier,
                        IDSUBSUPPLIER = idSubSupplier,
                        TUNAI = tunai,
                        ORDERCLOSE = orderClose,
                        TANGGALPENGANTARAN = tanggalPengantaran,
                        SHIPVIA = shipVia,
                        GUDANG = gudang,
                        KELOMPOKTRANS = kelompok,
                        TOP = top,
                        TOTAL = totalPembelian,
                        BIAYALAIN = biayaLain,
                        DISKONPERSEN = diskonPersen,
                        DISKONNOMINAL = diskonNominal,
                        UANGMUKA = uangMuka,
                        TOTALPAJAK = totalPajak,
                        AKUNPEMBELIAN = akunPembelian,
                        AKUNBIAYALAIN = akunBiayaLain,
                        AKUNDISKON = akunDiskon,
                        AKUNUANGMUKA = akunUangMuka,
                        NOMORPO = nomorPO,
                        DISKONDALAM = diskonDalam,
                        DISKONPER = diskonPer,
                        TIPE = tipe,
                        AMBILDARIPESANANOUTLET = ambilDariPesananOutlet
                    },
                    detail = detail,
                    serial = dgvSerial.Rows.Cast<DataGridViewRow>().Select(r => new { IDBARANG = MyConvert.ToStr(r.Cells["IDBARANG"].Value), SERIAL = MyConvert.ToStr(r.Cells["SERIAL"].Value) })
                };
                // serial is a lazy LINQ query; it reads dgvSerial only when SerializeObject runs.
                try
                {
                    JObject response = null;
                    // _isEdited chooses between the insert and edit endpoints. Both take the same
                    // payload shape.
                    if (!this._isEdited)
                    {
                        response = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(data), "pembelian/insertfull"));
                    }
                    else
                    {
                        response = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(data), "pembelian/editfull"));
                    }
                    // A status of 1 is handled as a failure: the service message is shown and the
                    // save stops. Any other status goes on to read data.NOINDEX.
                    if (MyConvert.ToInt32(response["status"]) == 1)
                    {
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                        MessageBox.Show(response["message"].ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // If the response has no data or NOINDEX, this line throws. The catch below
                    // then shows the error and stops before any local updates.
                    noIndex = MyConvert.ToStr(((JValue)response["data"]["NOINDEX"]).Value);
                }
                catch (Exception exception)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    MessageBox.Show(exception.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // When the purchase came from an order and the setting is on, the source order is
                // marked closed. This runs even when the closing checkbox is not ticked.
                if (this.txtNomorPO.Tag != null)
                {
                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_SetOrderSelesai"))
                    {
                        FirebirdAccess.RunQuery("Update Pembelian set ORDERCLOSE = 1 where NOJURNAL='" + EscapeSql(MyConvert.ToStr(this.txtNomorPO.Tag)) + "'");
                    }
                }
                if (this._KelompokTrans == KelTrans.OrderSupplier)
                {
                    if (this.ckAmbilDariPesananOutlet.Checked)
                    {
                        if (noIndex != "")
                        {
                            // The link rows for this journal are deleted first and then
                            // re-inserted. Saving an edit replaces the old links instead of adding
                            // duplicates.
                            string script = "delete from PEMBELIAN_ORDERSUPPLIER where nojurnal = '" + EscapeSql(noIndex) + "'; ";
                            // The loop stops one row short of Rows.Count, so the last row of
                            // dgvDetailOrder is not read.
                            for (int index = 0; index < this.dgvDetailOrder.Rows.Count - 1; index++)
                            {
                                string idOrder = MyConvert.ToStr(this.dgvDetailOrder.Rows[index].Cells["IDNOMORORDER"].Value);
                                string idSubSupplierOrder = MyConvert.ToStr(this.dgvDetailOrder.Rows[index].Cells["IDSUBSUPPLIER"].Value);
                                // Each linked outlet order is also set to ORDERCLOSE = 1 in the
                                // same script.
                                script = script + "insert into PEMBELIAN_ORDERSUPPLIER ( NOJURNAL, IDORDER, IDSALESMAN_BELI ) VALUES ( '" + EscapeSql(noIndex) + "', '" + EscapeSql(idOrder) + "', '" + EscapeSql(idSubSupplierOrder) + "' ); Update Pembelian set ORDERCLOSE = 1 where NOJURNAL='" + EscapeSql(idOrder) + "'; ";
                            }
                            FirebirdAccess.RunSQLScript(script);
                        }
                    }
                }
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                // Yes resets the form for a new entry. No closes the form, and it skips the reset
                // only for a new save with the split-by-category setting on.
                if (MessageBox.Show("Transaksi telah disimpan.\n\rApakah anda ingin membuat transaksi baru ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.Validate();
                    this.SetDefaultValue();
                    this.LoadDefaultValue();
                }
                else if (!this._isEdited && SetupProgram.GetBoolValueSetupProgram("Pembelian_SplitFakturBerdasarKategori"))
                {
                    this.Close();
                }
                else
                {
                    this.Validate();
                    this.SetDefaultValue();
                    this.LoadDefaultValue();
                    this.Close();
                }
            }
            catch (Exception exception)
            {
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Puts the form back in its starting state for a new entry. Clearing the item grid and
        /// setting cbTunai to index 0 means the next save is cash unless changed.
        /// </summary>
        private void LoadDefaultValue()
        {
            this.dgvItemPembelian.Rows.Clear();
            this.cbTunai.SelectedIndex = 0;
            this.txtItemScan.Focus();
        }

        /// <summary>
        /// Reformats the other-costs box as currency after each edit.
        /// </summary>
        private void txtBiayaLain_Validating(object sender, CancelEventArgs e)
        {
            this.txtBiayaLain.Text = MyFunction.FormatCurr(MyConvert.ToDouble(this.txtBiayaLain.Text));
        }

        /// <summary>
        /// Converts the percent into a nominal discount on subtotal plus other costs. For example,
        /// 5 percent of 900 + 100 = 1000 gives 50. The new nominal text triggers
        /// txtDiskonNominal_TextChanged, which updates the total.
        /// </summary>
        private void txtDiskonPersen_Leave(object sender, EventArgs e)
        {
            this.txtDiskonNominal.Text = MyFunction.FormatCurr(MyConvert.ToDouble(this.txtDiskonPersen.Text) / 100d * (this.TotalSubPembelian + MyConvert.ToDouble(this.txtBiayaLain.Text)));
        }

        private void txtDiskonNominal_Leave(object sender, EventArgs e)
        {
            // Inverse of the percent handler: nominal 50 on a base of 1000 gives 5 percent. The
            // two Leave handlers keep the two boxes in step with each other.
            this.txtDiskonPersen.Text = MyFunction.FormatCurr(MyConvert.ToDouble(this.txtDiskonNominal.Text) / (this.TotalSubPembelian + MyConvert.ToDouble(this.txtBiayaLain.Text)) * 100d);
        }

        /// <summary>
        /// Binds the TextBox Text to a data member, and formats it as currency only when the value
        /// is shown.
        /// </summary>
        private void AddCurrencyFormat(TextBox txt, BindingSource bs, string DataMember)
        {
            Binding binding = new Binding("Text", bs, DataMember);
            binding.Format += new ConvertEventHandler(this.textValue_FormatCurrency);
            txt.DataBindings.Add(binding);
        }

        /// <summary>
        /// Only string targets are formatted. The bound value must be a double, because the cast
        /// would throw on any other type.
        /// </summary>
        private void textValue_FormatCurrency(object sender, ConvertEventArgs e)
        {
            if (e.DesiredType != typeof(string))
            {
                return;
            }
            // The "c" format uses the current culture's currency symbol and decimals.
            e.Value = ((double)e.Value).ToString("c");
        }

        private void txtBiayaLain_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of these TextChanged handlers uses the same total formula. The total box always
        /// reflects the nominal discount; the percent box is never read.
        /// </summary>
        private void txtBiayaLain_TextChanged(object sender, EventArgs e)
        {
            this.txtTotalPembelian.Text = MyFunction.FormatCurr(this.TotalSubPembelian + MyConvert.ToDouble(this.txtBiayaLain.Text) + this.TotalPajak - MyConvert.ToDouble(this.txtDiskonNominal.Text));
        }

        private void txtDiskonPersen_TextChanged(object sender, EventArgs e)
        {
            // A change to the percent box alone leaves the total as it was until the nominal box
            // is updated on Leave.
            this.txtTotalPembelian.Text = MyFunction.FormatCurr(this.TotalSubPembelian + MyConvert.ToDouble(this.txtBiayaLain.Text) + this.TotalPajak - MyConvert.ToDouble(this.txtDiskonNominal.Text));
        }

        private void txtDiskonNominal_TextChanged(object sender, EventArgs e)
        {
            this.txtTotalPembelian.Text = MyFunction.FormatCurr(this.TotalSubPembelian + MyConvert.ToDouble(this.txtBiayaLain.Text) + this.TotalPajak - MyConvert.ToDouble(this.txtDiskonNominal.Text));
        }

        /// <summary>
        /// btnSimpan_Click reads the account id for each of these account boxes from its Tag, not
        /// its Text.
        /// </summary>
        private void btnAkunPembelian_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(this.txtAkunPembelian);
        }

        private void btnAkunBiayaLain_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(this.txtAkunBiayaLain);
        }

        private void btnAkunDiskon_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(this.txtAkunDiskon);
        }

        private void btnAkunUangMuka_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(this.txtAkunUangMuka);
        }
    }
}
