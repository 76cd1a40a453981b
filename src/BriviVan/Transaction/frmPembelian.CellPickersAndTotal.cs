/*
 * Handles the purchase item grid: Enter or a double-click on a cell runs DoubleClickItemPembelian,
 * which picks a popup by the current column (item or account, discount, unit, tax, warehouse,
 * batch), then writes the choice and its database lookups into the current row. Item rows come
 * from Persediaan.CariPersediaan as JSON, which is loaded into dtPembelianInv and
 * dtPembelianUomMulti; unit prices come from inventory and uom_multi queries built with SqlText.
 * HitungTotal then sums TOTAL and tax over the grid into TotalSubPembelian, TotalPajak and the
 * total text boxes. A supplier must be set before any picker opens, and _isLoadDataEdit is raised
 * only while an item row is being filled.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;
using System.Data.OleDb;

using BriviVan.Data_Master;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace BriviVan.Transaction
{
    public partial class frmPembelian : System.Windows.Forms.Form
    {
        #region datagridview event

        /// <summary>
        /// Every branch works on dgvItemPembelian.CurrentCell and CurrentRow, so the cell the user
        /// acted on decides both which popup appears and which row is written. Column names are
        /// tested one after another in separate ifs, but a cell has one column, so at most one
        /// branch runs. Any exception anywhere ends the method through the empty catch, keeping
        /// whatever cells were already written.
        /// </summary>
        private void DoubleClickItemPembelian()
        {
            try
            {
                // An empty supplier Tag stops every picker, not only the item picker, and sends
                // focus back to the supplier box.
                if (MyConvert.ToStr(this.txtSupplier.Tag) == "")
                {
                    MessageBox.Show("Supplier Belum Di Isi.");
                    this.txtSupplier.Focus();
                    return;
                }

                // The flag starts false and is raised only while the loop below writes an item's
                // cells, so it is false again whenever this method leaves that loop.
                this._isLoadDataEdit = false;

                if (this.dgvItemPembelian.CurrentCell.OwningColumn.Name == "KODEBARANG")
                {
                    // The first entry of cbTipe means stock items from the warehouse in txtGudang;
                    // any other entry makes KODEBARANG hold an account code from the ACC table
                    // instead.
                    if (this.cbTipe.SelectedIndex == 0)
                    {

                        frm.PopUpPersediaan = new frmPopUpPersediaan();
                        frm.PopUpPersediaan.RunDataPersediaan(MyConvert.ToStr(this.txtGudang.Tag));
                        frm.PopUpPersediaan.ShowDialog();
                        if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                        {
                            // EndEdit commits any edit still open in the grid before the row's
                            // cells are overwritten with the chosen item.
                            this.dgvItemPembelian.EndEdit();
                            string resultData = Persediaan.CariPersediaan(this.txtGudang.Tag.ToString(), frmPopUpPersediaan.kode);
                            JObject jsonPersediaan = JObject.Parse(resultData);
                            // A status of 1 is treated as an error reply: its message is shown and
                            // nothing in the row changes.
                            int status = MyConvert.ToInt32(jsonPersediaan["status"]);
                            if (status == 1)
                            {
                                string message = MyConvert.ToStr(jsonPersediaan["message"]);
                                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            String tipe = jsonPersediaan["data"]["tipe"].ToString();
                            // Only the "rincian" type reloads the two tables; for any other tipe,
                            // dtPembelianInv and dtPembelianUomMulti keep what they held before,
                            // and the loop below reads that older content.
                            switch (tipe)
                            {
                                case "rincian":
                                    dtPembelianInv = mjson.toDataTable(jsonPersediaan["data"]["item"]["detail_barang"].ToString());
                                    dtPembelianUomMulti = mjson.toDataTable(jsonPersediaan["data"]["item"]["multi_satuan"].ToString());
                                    break;
                            }

                            string noindex = "";
                            string kode = "";
                            string nama = "";
                            double hargaJual = 0;
                            double hargabeli = 0;
                            double hargaTerakhirBeli = 0;
                            string idsatuan = "";
                            string kode_satuan = "";
                            int isSerial = 0;
                            string idpajakPembelian = "";
                            string kode_pajakPembelian = "";
                            string idService = "";
                            string kode_service = "";
                            string idgudang = "";
                            string namaGudang = "";
                            double stok = 0;
                            string idkelompok = "";
                            string nama_kelompok = "";
                            string kode_unit = "";
                            double persenpajak = 0;
                            double persenService = 0;
                            int isnonpoin = 0;
                            int isexdate = 0;
                            string idkategori = "";
                            int metodehpp = 0;
                            // Each row of dtPembelianInv is written into the same grid row,
                            // CurrentRow, so when the table has several rows the last one is left
                            // in the grid, and a new detail NOINDEX is fetched for each pass.
                            foreach (DataRow dr in dtPembelianInv.Rows)
                            {
                                this._isLoadDataEdit = true;
                                noindex = dr["NOINDEX"].ToString();
                                kode = dr["kode"].ToString();
                                nama = dr["nama"].ToString();
                                hargaJual = MyConvert.ToDouble(dr["HARGA_JUAL"]);
                                // The master purchase price wins unless it is zero; for example
                                // HARGA_BELI_MASTER 0 and HARGA_BELI 12000 give 12000, while 15000
                                // and 12000 give 15000.
                                hargabeli = MyConvert.ToDouble(dr["HARGA_BELI_MASTER"]) == 0 ? MyConvert.ToDouble(dr["HARGA_BELI"]) : MyConvert.ToDouble(dr["HARGA_BELI_MASTER"]);
                                hargaTerakhirBeli = MyConvert.ToDouble(dr["HARGA_POKOK"]);
                                idsatuan = dr["IDSATUAN"].ToString();
                                kode_satuan = dr["KODE_SATUAN"].ToString();
                                isSerial = MyConvert.ToInt32(dr["ISSERIAL"]);
                                idpajakPembelian = dr["IDPAJAKPEMBELIAN"].ToString();
                                kode_pajakPembelian = dr["KODE_PAJAK_PEMBELIAN"].ToString();
                                idService = dr["IDSERVICE"].ToString();
                                kode_service = dr["KODE_SERVICE"].ToString();
                                // Warehouse id and name come from the header text box, not from
                                // the item data, so every new row starts in the header's
                                // warehouse.
                                idgudang = MyConvert.ToStr(this.txtGudang.Tag);
                                namaGudang = txtGudang.Text;
                                stok = MyConvert.ToDouble(dr["STOK"]);
                                idkelompok = dr["IDKELOMPOK"].ToString();
                                nama_kelompok = dr["NAMA_KELOMPOK"].ToString();
                                // kode_unit is filled from IDSATUAN but is not written to any cell
                                // below.
                                kode_unit = dr["IDSATUAN"].ToString();
                                persenpajak = MyConvert.ToDouble(dr["PERSEN_PAJAK_BELI"]);
                                persenService = MyConvert.ToDouble(dr["PERSEN_SERVICE"]);
                                isnonpoin = MyConvert.ToInt32(dr["ISNONPOIN"]);
                                isexdate = MyConvert.ToInt32(dr["ISEXDATE"]);
                                idkategori = MyConvert.ToStr(dr["IDKELOMPOK2"]);
                                metodehpp = MyConvert.ToInt32(dr["METODEHPP"]);

                                // IDSATUAN and IDSATUANPENGALI both get the item's own unit with a
                                // factor of 1, so a new row always starts in the base unit; the
                                // SATUAN picker later swaps these for a uom_multi conversion.
                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["IDBARANG"].Value = noindex;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["IDSATUAN"].Value = idsatuan;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["SATUAN"].Value = kode_satuan;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["IDSATUANPENGALI"].Value = idsatuan;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["QTYSATUANPENGALI"].Value = (1);
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value = hargabeli;
                                // A new PEMBELIAN_DETAIL number is taken for the row and also kept
                                // in _NoindexPembelianDetail, so re-picking the item on a row
                                // gives it a fresh NOINDEX.
                                this._NoindexPembelianDetail = FirebirdAccess.GetTableNoindex("PEMBELIAN_DETAIL"); 
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["NOINDEX"].Value = this._NoindexPembelianDetail;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["IDPAJAK"].Value = idpajakPembelian;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["PERSENPAJAK"].Value = persenpajak;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["IDGUDANG"].Value = idgudang;
                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["KODEBARANG"].Value = kode;
                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["NAMABARANG"].Value = nama;
                                // Only null cells are set to 0, so a quantity or discount already
                                // typed on this row survives a change of item and enters the TOTAL
                                // below.
                                if (this.dgvItemPembelian["QTY", this.dgvItemPembelian.CurrentRow.Index].Value == null) this.dgvItemPembelian["QTY", this.dgvItemPembelian.CurrentRow.Index].Value = 0;
                                if (this.dgvItemPembelian["DISKON", this.dgvItemPembelian.CurrentRow.Index].Value == null) this.dgvItemPembelian["DISKON", this.dgvItemPembelian.CurrentRow.Index].Value = 0;
                                if (this.dgvItemPembelian["DISKON_CURRENCY", this.dgvItemPembelian.CurrentRow.Index].Value == null) this.dgvItemPembelian["DISKON_CURRENCY", this.dgvItemPembelian.CurrentRow.Index].Value = 0;
                                if (this.dgvItemPembelian["QTYORDER", this.dgvItemPembelian.CurrentRow.Index].Value == null) this.dgvItemPembelian["QTYORDER", this.dgvItemPembelian.CurrentRow.Index].Value = 0;

                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["STOCK"].Value = stok;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["HARGAJUAL"].Value = hargaJual;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["PAJAK"].Value = kode_pajakPembelian;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["GUDANG"].Value = namaGudang;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["KODESCAN"].Value = this.txtItemScan.Text;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["ISEXDATE"].Value = isexdate;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["IDKATEGORI"].Value = idkategori;
                                dgvItemPembelian.Rows[dgvItemPembelian.CurrentRow.Index].Cells["METODEHPP"].Value = metodehpp;
                                // TOTAL follows three settings: with discounts hidden it is QTY
                                // times HARGA; with Pembelian_DiskonDalam 0 DISKON is a
                                // percentage; otherwise DISKON_CURRENCY is an amount, taken per
                                // unit when Pembelian_DiskonPer is 0 and once per row otherwise.
                                if (_KelompokTrans == KelTrans.Pembelian || _KelompokTrans == KelTrans.ReturPembelian)
                                {
                                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon") == true)
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                        {
                                            // Either value of Pembelian_DiskonPer gives the same
                                            // percentage formula here; for example QTY 2, HARGA
                                            // 1000 and DISKON 10 give 2000 minus 200, so TOTAL is
                                            // 1800.
                                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["TOTAL"].Value = MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTY"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value) - (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTY"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value)));
                                            else
                                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["TOTAL"].Value = MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTY"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value) - (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTY"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value)));
                                        }
                                        else
                                        {
                                            // With QTY 2, HARGA 1000 and DISKON_CURRENCY 50, a
                                            // per-unit discount gives 2000 minus 100, which is
                                            // 1900, and the per-row form below gives 2000 minus
                                            // 50, which is 1950.
                                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["TOTAL"].Value = MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTY"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value) - (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTY"].Value));
                                            else
                                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["TOTAL"].Value = MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTY"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value) - (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["DISKON_CURRENCY"].Value));

                                        }
                                    else
                                        this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["TOTAL"].Value = MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTY"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value );
                                }
                                 
                                // Kelompok 32 and 34 use the same rules with QTYORDER in place of QTY.
                                // On a fresh row both quantities were just set to 0, so TOTAL
                                // stays 0 until a quantity is entered.
                                if (_KelompokTrans == KelTrans.OrderPembelian || _KelompokTrans == KelTrans.OrderSupplier)
                                {
                                    // Same three settings as above, applied to QTYORDER; a
                                    // transaction kind outside these four gets no TOTAL from this
                                    // method.
                                    if (SetupProgram.GetBoolValueSetupProgram("Pembelian_TampilkanDiskon") == true)
                                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                                        {
                                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["TOTAL"].Value = MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTYORDER"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value) - (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTYORDER"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value)));
                                            else
                                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["TOTAL"].Value = MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTYORDER"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value) - (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["DISKON"].Value) / 100 * (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTYORDER"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value)));
                                        }
                                        else
                                        {
                                            if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["TOTAL"].Value = MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTYORDER"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value) - (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["DISKON_CURRENCY"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTYORDER"].Value));
                                            else
                                                this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["TOTAL"].Value = MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTYORDER"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value) - (MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["DISKON_CURRENCY"].Value));

                                        }
                                    else
                                        this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["TOTAL"].Value = MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["QTYORDER"].Value) * MyConvert.ToDouble(this.dgvItemPembelian.Rows[this.dgvItemPembelian.CurrentRow.Index].Cells["HARGA"].Value );
                                }

                                // The flag is lowered before HitungTotal, so the recount and any
                                // grid events it raises see a normal state.
                                this._isLoadDataEdit = false;
                                // Without Pembelian_HitungTotalBuatBarisBaru the footer totals
                                // stay as they were until something else calls HitungTotal.
                                if (SetupProgram.GetBoolValueSetupProgram("Pembelian_HitungTotalBuatBarisBaru") == true) this.HitungTotal();
                                this.dgvItemPembelian.PerformLayout();
                                // Scrolls the grid so its last row is the first one shown.
                                this.dgvItemPembelian.FirstDisplayedScrollingRowIndex = this.dgvItemPembelian.Rows.Count - 1;
                            }
                        }
                    }
                    else
                    {
                        // The account list is a plain popup; its key is stored both as the visible
                        // code and as IDBARANG, and the name comes from ACC.ACC_NAME.
                        frm.DataPopUp = new frmDataPopUp();
                        frm.DataPopUp.RunDataAkun();
                        frm.DataPopUp.ShowDialog(this);
                        if (frm.DataPopUp.DialogResult == DialogResult.OK)
                        {
                            this.dgvItemPembelian.CurrentCell.Value = frmDataPopUp.resultKey;
                            this.dgvItemPembelian["NAMABARANG", this.dgvItemPembelian.CurrentRow.Index].Value = FirebirdAccess.MyLookup("ACC_NAME", "ACC", "ACC_CODE", frmDataPopUp.resultKey);
                            this.dgvItemPembelian["IDBARANG", this.dgvItemPembelian.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                        }
                    }
                }
                // pilihan diskon
                if (this.dgvItemPembelian.CurrentCell.OwningColumn.Name == "DISKON")
                {
                    // The multi-discount dialog reports acceptance with DialogResult.Yes, not OK,
                    // and passes its three values through static fields of frmMasukkanMultiDiskon.
                    frmMasukkanMultiDiskon FrmMulDiskon1 = new frmMasukkanMultiDiskon();
                    FrmMulDiskon1.ShowDialog(this);
                    if (FrmMulDiskon1.DialogResult == DialogResult.Yes)
                    {
                        // Only the DISKON, DISKON2 and DISKON3 cells change here; TOTAL and the
                        // footer totals are not recalculated by this branch.
                        this.dgvItemPembelian["DISKON", this.dgvItemPembelian.CurrentRow.Index].Value = frmMasukkanMultiDiskon.Diskon1;
                        this.dgvItemPembelian["DISKON2", this.dgvItemPembelian.CurrentRow.Index].Value = frmMasukkanMultiDiskon.Diskon2;
                        this.dgvItemPembelian["DISKON3", this.dgvItemPembelian.CurrentRow.Index].Value = frmMasukkanMultiDiskon.Diskon3;
                    }
                }
                // set harga jual
                if (this.dgvItemPembelian.CurrentCell.OwningColumn.Name == "HARGAJUAL")
                {
                    // A user without the right to change selling prices gets no dialog and the
                    // method simply returns.
                    if (!UserAkses.Persediaan_RubahHargaJual) return;
                    this.SettingHargaJual();
                }
                // pililhan satuan
                if (this.dgvItemPembelian.CurrentCell.OwningColumn.Name == "SATUAN")
                {
                    // On a row with no item, IDBARANG is null, ToString throws, and the outer
                    // catch ends the method without a popup.
                    string noIndexSatuanIni = this.dgvItemPembelian["IDBARANG", this.dgvItemPembelian.CurrentRow.Index].Value.ToString();
                    // The item's base unit is read from inventory.satuan so it can be offered next
                    // to its alternative units.
                    string satuanIni = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex='" + SqlText(noIndexSatuanIni) + "'", "satuan");
                    string whereSatuan = "";
                    if (Fitur.UseMultiSatuan == true)
                    {
                        // Builds an OR list of every uom_multi unit for the item except the base
                        // unit; each id goes through SqlText because the query is built by joining
                        // strings.
                        System.Data.DataTable dtUomMulti = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + SqlText(noIndexSatuanIni) + "'");
                        foreach (System.Data.DataRow dr in dtUomMulti.Rows)
                        {
                            if (dr["idsatuan"].ToString() != satuanIni)
                                whereSatuan += " or noindex='" + SqlText(dr["idsatuan"]) + "'";
                        }
                        if (whereSatuan != "")
                        {
                            // Remove(0, 4) takes off the leading " or " so the clause starts with
                            // a condition, e.g. " or noindex='A' or noindex='B'" becomes
                            // "noindex='A' or noindex='B'", and the base unit is then added with a
                            // final OR.
                            whereSatuan = whereSatuan.Remove(0, 4);
                            whereSatuan = whereSatuan + " OR NOINDEX='" + SqlText(satuanIni) + "'";
                        }
                        else
                            whereSatuan = "NOINDEX='" + SqlText(satuanIni) + "'";
                    }
                    else
                        whereSatuan = "NOINDEX='" + SqlText(satuanIni) + "'";
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataSatuan(whereSatuan);
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        if (Fitur.UseMultiSatuan == true)
                        {
                            // A uom_multi row for the chosen unit holds its conversion:
                            // IDSATUANPENGALI and QTYSATUANPENGALI are copied, and HARGA becomes
                            // the inventory buying price times that quantity.
                            System.Data.DataTable dtResult = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + SqlText(noIndexSatuanIni) + "' and idsatuan='" + SqlText(frmDataPopUp.resultKey) + "'");
                            if (dtResult.Rows.Count > 0)
                            {
                                foreach (System.Data.DataRow dr in dtResult.Rows)
                                {
                                    this.dgvItemPembelian.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                                    this.dgvItemPembelian["IDSATUAN", this.dgvItemPembelian.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                    this.dgvItemPembelian["IDSATUANPENGALI", this.dgvItemPembelian.CurrentRow.Index].Value = dr["IDSATUANPENGALI"].ToString();
                                    this.dgvItemPembelian["QTYSATUANPENGALI", this.dgvItemPembelian.CurrentRow.Index].Value = MyConvert.ToDouble(dr["QTYSATUANPENGALI"].ToString());
                                    // For example, HARGABELI 5000 and QTYSATUANPENGALI 12 give a
                                    // HARGA of 60000 for the larger unit.
                                    this.dgvItemPembelian["HARGA", this.dgvItemPembelian.CurrentRow.Index].Value = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select HARGABELI from inventory where noindex = '" + SqlText(this.dgvItemPembelian["IDBARANG", this.dgvItemPembelian.CurrentRow.Index].Value.ToString()) + "'", "HARGABELI")) * MyConvert.ToDouble(dr["QTYSATUANPENGALI"].ToString());
                                }
                            }
                            else
                            {
                                // No conversion row means the base unit was picked, so the unit is
                                // its own multiplier with factor 1 and HARGA is the plain
                                // inventory buying price.
                                this.dgvItemPembelian.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                                this.dgvItemPembelian["IDSATUAN", this.dgvItemPembelian.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                this.dgvItemPembelian["IDSATUANPENGALI", this.dgvItemPembelian.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                this.dgvItemPembelian["QTYSATUANPENGALI", this.dgvItemPembelian.CurrentRow.Index].Value = 1;
                                this.dgvItemPembelian["HARGA", this.dgvItemPembelian.CurrentRow.Index].Value = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select HARGABELI from inventory where noindex = '" + SqlText(this.dgvItemPembelian["IDBARANG", this.dgvItemPembelian.CurrentRow.Index].Value.ToString()) + "'", "HARGABELI"));
                            }
                        }
                        else
                        {
                            // With multi-unit turned off only the base unit can be offered, so the
                            // row is reset to it at factor 1 and the inventory buying price.
                            this.dgvItemPembelian.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                            this.dgvItemPembelian["IDSATUAN", this.dgvItemPembelian.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            this.dgvItemPembelian["IDSATUANPENGALI", this.dgvItemPembelian.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            this.dgvItemPembelian["QTYSATUANPENGALI", this.dgvItemPembelian.CurrentRow.Index].Value = 1;
                            this.dgvItemPembelian["HARGA", this.dgvItemPembelian.CurrentRow.Index].Value = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select HARGABELI from inventory where noindex = '" + SqlText(this.dgvItemPembelian["IDBARANG", this.dgvItemPembelian.CurrentRow.Index].Value.ToString()) + "'", "HARGABELI"));

                        }
                    }
                }
                // pajak pembelian
                if (this.dgvItemPembelian.CurrentCell.OwningColumn.Name == "PAJAK")
                {
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataPajak();
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        // The tax code and its percentage come from the cached
                        // PublicTableAdapter.dtPajak table rather than a new query, keyed by the
                        // picked NOINDEX.
                        this.dgvItemPembelian.CurrentCell.Value = MyFunction.CariDataTable(PublicTableAdapter.dtPajak, "NOINDEX", frmDataPopUp.resultKey, "KODEPAJAK");
                        this.dgvItemPembelian["IDPAJAK", this.dgvItemPembelian.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                        this.dgvItemPembelian["PERSENPAJAK", this.dgvItemPembelian.CurrentRow.Index].Value = MyConvert.ToDouble(MyFunction.CariDataTable(PublicTableAdapter.dtPajak, "NOINDEX", frmDataPopUp.resultKey, "NILAIPAJAK"));

                        // HitungTotal runs right after the percentage changes so the footer tax
                        // follows the new rate at once.
                        this.HitungTotal();
                        // These two lines write the same figures HitungTotal has just written from
                        // TotalPajak and TotalSubPembelian.
                        this.txtTotalPajak.Text = MyFunction.FormatCurr(TotalPajak);
                        this.txtTotalPembelian.Text = MyFunction.FormatCurr(TotalSubPembelian + MyConvert.ToDouble(this.txtBiayaLain.Text) + TotalPajak - MyConvert.ToDouble(this.txtDiskonNominal.Text));
                    }
                }
                // pilijan gudang
                if (this.dgvItemPembelian.CurrentCell.OwningColumn.Name == "GUDANG")
                {
                    // With only one warehouse enabled the GUDANG cell opens no picker and the
                    // method returns.
                    if (Fitur.MultiGudang == false) return;
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataGudang();
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        this.dgvItemPembelian.CurrentCell.Value = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey);
                        this.dgvItemPembelian["IDGUDANG", this.dgvItemPembelian.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    }
                }

                // batchno exdate
                if (this.dgvItemPembelian.CurrentCell.OwningColumn.Name == "BATCHNO" || this.dgvItemPembelian.CurrentCell.OwningColumn.Name == "EXDATE")
                {
                    // Batch and expiry cells only open a picker on purchase returns; for other
                    // transaction kinds these cells do nothing on double-click.
                    if (_KelompokTrans == KelTrans.ReturPembelian)
                    {
                        frm.DataPopUp = new frmDataPopUp();
                        // The batch list is limited to the row's item and warehouse, so both
                        // IDBARANG and IDGUDANG must already be filled.
                        frm.DataPopUp.RunDataExpireDate(this.dgvItemPembelian["IDBARANG", this.dgvItemPembelian.CurrentRow.Index].Value.ToString(), this.dgvItemPembelian["IDGUDANG", this.dgvItemPembelian.CurrentRow.Index].Value.ToString());
                        frm.DataPopUp.ShowDialog(this);
                        if (frm.DataPopUp.DialogResult == DialogResult.OK)
                        {
                            double stoked = frmDataPopUp.stoked;
                            string batchno = frmDataPopUp.batchno;
                            DateTime ed = frmDataPopUp.ed;
                            // A batch with less stock than the row's QTY is refused; for example
                            // QTY 10 against a batch holding 6 shows the message and reopens the
                            // picker.
                            if (MyConvert.ToDouble(this.dgvItemPembelian["QTY", this.dgvItemPembelian.CurrentRow.Index].Value) > stoked)
                            {
                                MessageBox.Show("Stok Batchno dan Expiredate kurang dari jumlah yg di keluarkan", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                // Calling the method again reopens the same picker for the same
                                // cell, and each refusal adds one more nested call until a batch
                                // is accepted or the popup is cancelled.
                                DoubleClickItemPembelian();
                            }
                            else
                            {
                                // The chosen batch's stock is kept in STOCKED next to BATCHNO and
                                // EXDATE.
                                this.dgvItemPembelian["EXDATE", this.dgvItemPembelian.CurrentRow.Index].Value = ed;
                                this.dgvItemPembelian["BATCHNO", this.dgvItemPembelian.CurrentRow.Index].Value = batchno;
                                this.dgvItemPembelian["STOCKED", this.dgvItemPembelian.CurrentRow.Index].Value = stoked;

                            }
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b; a null value becomes an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Enter opens the same picker a double-click would.
        /// </summary>
        private void dgvItemPembelian_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.DoubleClickItemPembelian();
                // Suppressing the key press stops the grid from moving to the next row, so the
                // picker result lands on the cell the user was on.
                e.SuppressKeyPress = true;
            }
        }
        /// <summary>
        /// Only the quantity, price, discount and total columns are formatted; other columns keep
        /// their default display.
        /// </summary>
        private void dgvItemPembelian_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == this.dgvItemPembelian.Columns["QTYORDER"].Index ||
            e.ColumnIndex == this.dgvItemPembelian.Columns["QTY"].Index || e.ColumnIndex == this.dgvItemPembelian.Columns["HARGA"].Index || e.ColumnIndex == this.dgvItemPembelian.Columns["HARGAJUAL"].Index
            || e.ColumnIndex == this.dgvItemPembelian.Columns["DISKON"].Index || e.ColumnIndex == this.dgvItemPembelian.Columns["DISKON_CURRENCY"].Index
            || e.ColumnIndex == this.dgvItemPembelian.Columns["TOTAL"].Index
            )
            {
                try
                {
                    // The absolute value is shown, so a stored TOTAL of -1500 appears as 1500
                    // formatted as currency while the cell value itself stays negative.
                    e.Value = Math.Abs(MyConvert.ToDouble(e.Value)).ToString(MyFunction.FormatCurr());
                }
                catch
                { }
            }
        }
        // hitung semua pembelian
        private void HitungTotal()
        {
            try
            {
                // Both running totals start from zero on every call, so HitungTotal can be run any
                // number of times without adding up twice.
                this.TotalSubPembelian = 0;
                this.TotalPajak = 0;
                // The grid's last row is left out of both sums.
                for (int i = 0; i < this.dgvItemPembelian.Rows.Count - 1; i++)
                {
                    this.TotalSubPembelian = this.TotalSubPembelian + MyConvert.ToDouble(this.dgvItemPembelian["TOTAL", i].Value);
                    double persen = MyConvert.ToDouble(this.dgvItemPembelian["PERSENPAJAK", i].Value);
                    // Tax is counted per row on that row's TOTAL; for example rows of 1000 at 10%
                    // and 2000 at 0% give a subtotal of 3000 and tax of 100.
                    this.TotalPajak = this.TotalPajak + (MyConvert.ToDouble(this.dgvItemPembelian["TOTAL", i].Value) * (persen / 100));
                }
                this.txtSubTotal.Text = MyFunction.FormatCurr(this.TotalSubPembelian);
                this.txtTotalPajak.Text = MyFunction.FormatCurr(this.TotalPajak);
                // Grand total is subtotal plus other costs plus tax minus the nominal discount;
                // with the rows above, 50 of other costs and a 20 discount it is 3130.
                this.txtTotalPembelian.Text = MyFunction.FormatCurr(this.TotalSubPembelian + MyConvert.ToDouble(this.txtBiayaLain.Text) + this.TotalPajak - MyConvert.ToDouble(this.txtDiskonNominal.Text));
            }
            catch
            {
                // After an exception only the subtotal summed so far is shown; the tax and grand
                // total boxes keep their previous text.
                this.txtSubTotal.Text = MyFunction.FormatCurr(this.TotalSubPembelian);
            }
        }
        #endregion
    }
}
