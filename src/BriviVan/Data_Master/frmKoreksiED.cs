/*
 * Corrects the recorded stock of one item in one warehouse to a physically counted quantity, and
 * can also rewrite the item's expiry-date batches. An item is loaded by typing its code or picking
 * it from a popup, and the program stock is shown as the sum of inbound minus outbound mutations.
 * On save, the physical count is checked against the grid total or the program stock. The
 * difference is then posted as a stock-opname journal by postingStockOpname, and InsertExDate
 * replaces the item's expiry rows. The item key (txtKode.Tag), warehouse key (txtGudang.Tag),
 * account (txtAkunPenyOpname.Tag), metodeHpp and GenjurID carry state between the lookup, posting
 * and expiry steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Stock-correction popup built on frmStandar; the header panels and info label it configures
    /// in InitializeComponent are inherited from that base form.
    /// </summary>
    public class frmKoreksiED : frmStandar
    {
        #region Designer
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtKode;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.TextBox txtStock;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtJumlahEd;
        private System.Windows.Forms.Label lbJumlahEd;
        private BriviVan.Components.ButtonImg btnBarang;
        private BriviVan.Components.ButtonImg btnGudang;
        private System.Windows.Forms.TextBox txtGudang;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnHapus;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.DataGridView dgvExDate;
        /// <summary>
        /// These designer columns are removed by SetDataGrid on load and replaced with batch,
        /// calendar date and quantity columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn EXDATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Jumlah;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtStockFisik;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.RadioButton rbGunakanAkunLain;
        private System.Windows.Forms.RadioButton rbGunakanAkunHPP;
        private BriviVan.Components.ButtonImg btnAkunPenyOpname;
        private System.Windows.Forms.TextBox txtAkunPenyOpname;
        private System.Windows.Forms.Label lbAkunPenyOpname;
        private System.Windows.Forms.TextBox txtSatuan;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnHapusSemua;
        #endregion
        /// <summary>
        /// Journal key of the most recent posting; postingStockOpname sets it and InsertExDate
        /// writes it into each expiry row, so posting must run first.
        /// </summary>
        string GenjurID = "";
        /// <summary>
        /// Cost method read from the loaded item's METODEHPP and passed on when an outbound
        /// correction consumes earlier inbound mutations.
        /// </summary>
        int metodeHpp = 0;
        public frmKoreksiED()
        {
            InitializeComponent();
            // The separator image is read from the theme folder in Variables.AppThemes.
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvExDate);
            MyFunction.SettingImageCari(btnBarang);
            MyFunction.SettingImageCari(btnGudang);
            MyFunction.SettingImageCari(btnAkunPenyOpname);
        }

        /// <summary>
        /// Rebuilds the grid columns in the order the rest of the form reads them by name: BATCHNO
        /// text, EXDATE as a calendar column, STOCK shown as a right-aligned integer.
        /// </summary>
        private void SetDataGrid()
        {
            dgvExDate.Columns.Clear();

            MDataGridView.CalendarColumn Calendar = new MDataGridView.CalendarColumn();
            Calendar.Name = "EXDATE";
            Calendar.HeaderText = "Expire Date";

            dgvExDate.Columns.Add("BATCHNO", "No. Batch");
            dgvExDate.Columns.Add(Calendar);
            dgvExDate.Columns.Add("STOCK", "Jumlah");
            dgvExDate.Columns["STOCK"].DefaultCellStyle.Format = "N0";
            dgvExDate.Columns["STOCK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvExDate.Columns["STOCK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvExDate.Columns["BATCHNO"].ReadOnly = false;
            dgvExDate.Columns["EXDATE"].ReadOnly = false;
            dgvExDate.Columns["STOCK"].ReadOnly = false;

            dgvExDate.Columns["BATCHNO"].FillWeight = 150;
            dgvExDate.Columns["EXDATE"].FillWeight = 150;
            dgvExDate.Columns["STOCK"].FillWeight = 100;
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared Validating handler for the program stock, ED total and physical stock boxes; it
        /// parses the text and writes it back through FormatCurr with 2 decimals.
        /// </summary>
        private void txtStock_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txt = sender as TextBox;
            txt.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txt.Text), 2);
        }

        /// <summary>
        /// Opens the item popup filtered to the current warehouse; on OK it reloads the chosen item
        /// by key and fills the same fields that txtKode_KeyDown fills.
        /// </summary>
        private void btnBarang_Click(object sender, EventArgs e)
        {
            string gudangId = MyConvert.ToStr(txtGudang.Tag);
            frm.PopUpPersediaan = new frmPopUpPersediaan();
            frm.PopUpPersediaan.RunDataPersediaan(gudangId);
            frm.PopUpPersediaan.ShowDialog();
            if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
            {
                // The stok subquery sums masuk minus keluar over this item's mutations in the
                // warehouse, counting only rows whose journal has a keltrans.
                var strSql = "select inv.noindex, inv.kode, inv.nama, inv.satuan, uom.kode as kodesatuan, inv.ISEXDATE, inv.akunhpp, inv.metodehpp, " +
                    "(select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex " +
                    "where g.keltrans is not null and mut.kodebarang = '" + frmPopUpPersediaan.noindex + "' and mut.gudang = '" + MyConvert.ToStr(txtGudang.Tag) + "') as stok " +
                    "from inventory inv inner join uom on inv.satuan = uom.noindex " +
                    "where inv.noindex='" + frmPopUpPersediaan.noindex + "'";
                System.Data.DataTable myData = FirebirdAccess.GetDataTable(strSql);
                foreach (System.Data.DataRow myRow in myData.Rows)
                {
                    txtKode.Tag = myRow["noindex"].ToString();
                    txtKode.Text = myRow["kode"].ToString();
                    txtNama.Text = myRow["nama"].ToString();
                    txtSatuan.Tag = myRow["satuan"].ToString();
                    txtSatuan.Text = myRow["kodesatuan"].ToString();
                    txtStock.Text = MyConvert.ToDouble(myRow["stok"]).ToString("N2");
                    // The item's HPP account becomes the correction account only when the setup
                    // flag is on; otherwise the account chosen on load is kept.
                    if (SetupProgram.GetBoolValueSetupProgram("Persediaan_OpnameGunakanAkunHPP"))
                        txtAkunPenyOpname.Tag = MyConvert.ToStr(myRow["akunhpp"]);
                    metodeHpp = MyConvert.ToInt32(myRow["METODEHPP"]);
                    // Items flagged ISEXDATE = 1 get the expiry controls, the current expiry total
                    // and their open batches; other items hide the grid and empty it.
                    if (MyConvert.ToInt32(myRow["ISEXDATE"].ToString()) == 1)
                    {
                            setVariableEd(true);
                        txtJumlahEd.Text = FirebirdAccess.GetFieldResult("SELECT SUM(MASUK-KELUAR) AS STOCK FROM EXPIREDATE WHERE KODEBARANG='" + MyConvert.ToStr(txtKode.Tag) + "' AND GUDANG = '" + MyConvert.ToStr(txtGudang.Tag) + "'", "STOCK");
                            dgvExDate.Rows.Clear();
                            System.Data.DataTable myData2 = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag), Variables.MetodeKeluarED));
                            foreach (System.Data.DataRow myRow2 in myData2.Rows)
                            {
                                dgvExDate.Rows.Add();
                                // The code treats the grid's last row as the new-row placeholder,
                                // so after Add the row just added is at Count - 2.
                                dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["BATCHNO"].Value = myRow2["BATCHNO"];
                                dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["EXDATE"].Value = myRow2["EXDATE"];
                                dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["STOCK"].Value = myRow2["STOCK"];
                            }
                    }
                    else
                    {
                        setVariableEd(false);
                        dgvExDate.Rows.Clear();
                    }
                }
                txtStockFisik.Focus();
            }
        }

        /// <summary>
        /// Does nothing unless multi-warehouse is enabled. Otherwise, after a warehouse is picked,
        /// it recomputes stock and the expiry list for the current item in that warehouse.
        /// </summary>
        private void btnGudang_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang)
            {
                return;
            }

            try
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataGudang();
                frm.DataPopUp.ShowDialog(this);

                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    txtGudang.Tag = frmDataPopUp.resultKey;
                    txtGudang.Text = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey);
                    // Stock here comes from Persediaan.GetStockPersediaan and is written
                    // unformatted, unlike the N2 text the item lookups write.
                    txtStock.Text = Persediaan.GetStockPersediaan(MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag)).ToString();

                    txtJumlahEd.Text = FirebirdAccess.GetFieldResult("SELECT SUM(MASUK-KELUAR) AS STOCK FROM EXPIREDATE WHERE KODEBARANG='" + MyConvert.ToStr(txtKode.Tag) + "' AND GUDANG = '" + MyConvert.ToStr(txtGudang.Tag) + "'", "STOCK");
                    dgvExDate.Rows.Clear();
                    // The expiry grid is refilled whether or not the item is expiry-tracked, and
                    // the visibility set by setVariableEd is left unchanged.
                    System.Data.DataTable myData = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag), Variables.MetodeKeluarED));
                    foreach (System.Data.DataRow myRow in myData.Rows)
                    {
                        dgvExDate.Rows.Add();
                        dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["BATCHNO"].Value = myRow["BATCHNO"];
                        dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["EXDATE"].Value = myRow["EXDATE"];
                        dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["STOCK"].Value = myRow["STOCK"];
                    }
                    txtStockFisik.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Starts in the user's default warehouse with the expiry controls hidden.
        /// </summary>
        private void frmKoreksiED_Load(object sender, EventArgs e)
        {
            txtGudang.Tag = Variables.DefaultGudang;
            txtGudang.Text = Variables.DefaultGudangName;
            txtStockFisik.Focus();
            // With the HPP-account setup flag off, the form switches to the other-account option
            // and preloads the account from setup as "code - name". With the flag on, the designer
            // default keeps the HPP option checked and the tag stays "-1" until an item supplies
            // its account.
            if (!SetupProgram.GetBoolValueSetupProgram("Persediaan_OpnameGunakanAkunHPP"))
            {
                rbGunakanAkunLain.Checked = true;
                txtAkunPenyOpname.Tag = SetupProgram.GetStrValueSetupProgram("Persediaan_OpnameGunakanAkunLain");
                txtAkunPenyOpname.Text = MyConvert.ToStr(txtAkunPenyOpname.Tag) + " - " + FirebirdAccess.MyLookup("acc_name", "acc", "acc_code", MyConvert.ToStr(txtAkunPenyOpname.Tag));
            }
            setVariableEd(false);
            SetDataGrid();
        }

        /// <summary>
        /// Removes the current expiry row after confirmation. If there is no current row, the
        /// exception is caught and row 0 is used.
        /// </summary>
        private void btnHapus_Click(object sender, EventArgs e)
        {
            int rowIndex = 0;

            try
            {
                rowIndex = dgvExDate.CurrentRow.Index;
            }
            catch
            {
                rowIndex = 0;
            }

            if (dgvExDate.Rows.Count <= 0)
                return;

            // An empty EXDATE cell, such as the placeholder row's, stops the delete before the
            // confirmation text calls ToString on it.
            if (dgvExDate.Rows[rowIndex].Cells["EXDATE"].Value == null)
                return;

            if (dgvExDate.Rows.Count > 0)
            {
                if (MessageBox.Show("Apakah Anda Yakin Menghapus Baris Tanggal Ed '" + dgvExDate.Rows[rowIndex].Cells["EXDATE"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    dgvExDate.Rows.RemoveAt(rowIndex);
            }

        }

        /// <summary>
        /// Posts the correction for Jumlah = physical minus program stock. It builds a genjur
        /// header, a JURNAL_PERSEDIAAN line and a mutation, runs them as one script and, if that
        /// succeeds, calls PostingTransaksi for the new journal.
        /// </summary>
        private void postingStockOpname(double Jumlah)
        {
            string sqlGenJur = "";
            string sqlJurnalPersediaan = "";
            string sqlMutasiPersediaan = "";
            string NoIndex = FirebirdAccess.GetTableNoindex("GenJur");
            // The reference number and transaction number are both drawn for the stock-opname type
            // in the current year and month.
            int iNoRef = MyFunction.GetNomorRef(KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month);
            string NoTransaksi = MyFunction.GetNomorTransaksi(KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month, iNoRef);
            // The date string is year-month-day without zero padding, for example a single digit
            // for months before October.
            string StrTanggal = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
            string ket = "Koreksi Stok " + txtNama.Text;
            GenjurID = NoIndex;
            sqlGenJur = "insert into genjur(noindex, keltrans, deptid, tanggal, noref, keterangan, isedited, userinput, isposted, ispending ) VALUES ( '" + NoIndex + "', " + KelTrans.StockOpname.ToString() + ", " + Variables.DefaultDept + ", '" + StrTanggal + "', '" + NoTransaksi + "', '" + ket.Replace("'", "''") + "', 'F', '" + Variables.AppUserID + "', 1, 0 ); ";
            #region Insert Mutasi Persediaan
            string StrKodeBarang = MyConvert.ToStr(txtKode.Tag);
            double dQty = Jumlah;
            string StrSatuan = MyConvert.ToStr(txtSatuan.Tag);
            // Unit cost comes from Persediaan.GetHargaPokok for this item, warehouse, quantity and
            // date, and is stored on both the journal line and the mutation.
            double HPP = Persediaan.GetHargaPokok(MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag), dQty, StrTanggal);
            string StrAkunPenyOpname = MyConvert.ToStr(txtAkunPenyOpname.Tag);
            double dStockProgram = MyConvert.ToDouble(txtStock.Text);
            double dStokFisik = MyConvert.ToDouble(txtStockFisik.Text);
            // The journal line keeps the signed quantity, the same warehouse in both warehouse
            // columns, a conversion quantity of 1, and both program and physical stock. Numbers
            // use invariant culture so the SQL always gets a '.' decimal point.
            sqlJurnalPersediaan = "INSERT INTO JURNAL_PERSEDIAAN (GENJURID, KODEBARANG, JUMLAH, SATUAN, HARGA, AKUN, GUDANG, GUDANG2, IDSATUANPENGALI, QTYSATUANPENGALI, OPN_STOKPROGRAM, OPN_STOKFISIK ) VALUES ('" + NoIndex + "', '" + MyConvert.ToStr(txtKode.Tag) + "', " + dQty.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + StrSatuan + "', " + HPP.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + StrAkunPenyOpname + "', '" + MyConvert.ToStr(txtGudang.Tag) + "', '" + MyConvert.ToStr(txtGudang.Tag) + "', '" + StrSatuan + "', 1, " + dStockProgram.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + dStokFisik.ToString(System.Globalization.CultureInfo.InvariantCulture) + "); ";

            // Worked example: program 10 and physical 12 give Jumlah 2, so masuk 2 is recorded,
            // per-warehouse stock is raised by 2 and qtyonhand goes up by 2, all inside the main
            // script.
            if (Jumlah > 0)
            {
                string MasterID = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                sqlMutasiPersediaan = "Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + MasterID + "', '" + MyConvert.ToStr(txtKode.Tag) + "', '" + MyConvert.ToStr(txtGudang.Tag) + "', '" + NoIndex + "', " + Math.Abs(dQty).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, " + HPP.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, 0); execute procedure upsert_stokpergudang('" + MyConvert.ToStr(txtKode.Tag) + "', '" + MyConvert.ToStr(txtGudang.Tag) + "', " + Math.Abs(dQty).ToString(System.Globalization.CultureInfo.InvariantCulture) + "); update inventory set qtyonhand = (" + Math.Abs(dQty).ToString(System.Globalization.CultureInfo.InvariantCulture) + " + qtyonhand) where noindex = '" + MyConvert.ToStr(txtKode.Tag) + "'; ";
            }
            else
            {
                // Zero or negative differences go here. Program 10 and physical 7 give Jumlah -3,
                // recorded as keluar 3, a per-warehouse change of -3 and qtyonhand minus 3.
                string MasterID = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                string tempSqlMutasiPersediaan = "Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + MasterID + "', '" + MyConvert.ToStr(txtKode.Tag) + "', '" + MyConvert.ToStr(txtGudang.Tag) + "', '" + NoIndex + "', 0, " + Math.Abs(dQty).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + HPP.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0, " + HPP.ToString(System.Globalization.CultureInfo.InvariantCulture) + "); execute procedure upsert_stokpergudang('" + MyConvert.ToStr(txtKode.Tag) + "', '" + MyConvert.ToStr(txtGudang.Tag) + "', " + (-1 * Math.Abs(dQty)).ToString(System.Globalization.CultureInfo.InvariantCulture) + "); update inventory set qtyonhand = (qtyonhand - " + Math.Abs(dQty).ToString(System.Globalization.CultureInfo.InvariantCulture) + ") where noindex = '" + MyConvert.ToStr(txtKode.Tag) + "'; ";
                // The outbound mutation runs as its own script before the header exists, and only
                // on success does UpdateTerjualMutasiPersediaan consume 3 units from earlier stock
                // using metodeHpp and the new mutation key.
                if (FirebirdAccess.RunSQLScript(tempSqlMutasiPersediaan))
                {
                    Persediaan.UpdateTerjualMutasiPersediaan(NoIndex, MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag), Math.Abs(dQty), metodeHpp, MasterID);
                }
            }
            #endregion

            // Here sqlMutasiPersediaan is empty for outbound corrections, so the script holds only
            // the header and the journal line.
            if (FirebirdAccess.RunSQLScript(sqlGenJur + sqlJurnalPersediaan + sqlMutasiPersediaan))
            {
                MyFunction.PostingTransaksi("postingpersediaan", NoIndex, 10);
            }
        }

        /// <summary>
        /// Blanks every column of the item's expiry rows in this warehouse rather than deleting
        /// them.
        /// </summary>
        private void ResetExDate()
        {
            FirebirdAccess.RunQuery("update expiredate set kodebarang=null, gudang=null, nojurnal=null, masuk=null, keluar=null, terjual=null, exdate=null, indexmutasi=null, batchno=null where KODEBARANG='" + MyConvert.ToStr(txtKode.Tag) + "' and GUDANG='" + MyConvert.ToStr(txtGudang.Tag) + "'");
        }

        /// <summary>
        /// Replaces the item's expiry rows in this warehouse with the grid contents. All existing
        /// rows are deleted first, then each real grid row is inserted as an inbound batch.
        /// </summary>
        private void InsertExDate()
        {
            string strSQL = "delete from expiredate where KODEBARANG='" + MyConvert.ToStr(txtKode.Tag) + "' and GUDANG='" + MyConvert.ToStr(txtGudang.Tag) + "'; ";
            // Count - 1 skips the placeholder row at the end of the grid.
            for (int i = 0; i < dgvExDate.Rows.Count - 1; i++)
            {
                DateTime dtExDate = MyConvert.ToDate(dgvExDate.Rows[i].Cells["EXDATE"].Value);
                string BatchNo = MyConvert.ToStr(dgvExDate.Rows[i].Cells["BATCHNO"].Value).Replace("'", "''");
                double dStock = MyConvert.ToDouble(dgvExDate.Rows[i].Cells["STOCK"].Value);
                string MasterID = FirebirdAccess.GetTableNoindex("EXPIREDATE");
                // Each row gets a new key, which is also stored as its INDEXMUTASI. NOJURNAL is
                // the GenjurID from the posting just made, with keluar and terjual at 0 and the
                // date written as y-M-d.
                strSQL = strSQL + "insert into EXPIREDATE (noindex, batchno, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values('" + MasterID + "', '" + BatchNo + "', '" + MyConvert.ToStr(txtKode.Tag) + "', '" + MyConvert.ToStr(txtGudang.Tag) + "', '" + GenjurID + "'," + dStock.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 0 , 0, '" + dtExDate.Year.ToString() + "-" + dtExDate.Month.ToString() + "-" + dtExDate.Day.ToString() + "', '" + MasterID + "'); ";
            }
            FirebirdAccess.RunSQLScript(strSQL);
        }

        /// <summary>
        /// Validates, posts the difference, rewrites expiry rows when the grid has any, then clears
        /// the item fields for the next entry.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            double TotalEd = 0;
            double Selisih;

            // More than one row means at least one real row besides the placeholder.
            if (dgvExDate.Rows.Count > 1)
            {
                for (int i = 0; i < dgvExDate.Rows.Count - 1; i++)
                {
                    TotalEd += MyConvert.ToDouble(dgvExDate.Rows[i].Cells["STOCK"].Value);
                }

                // The batch quantities must add up exactly to the physical count. For example,
                // rows of 4 and 6 pass for physical 10, but physical 9 shows the warning and
                // nothing is posted.
                if (TotalEd != MyConvert.ToDouble(txtStockFisik.Text))
                {
                    MessageBox.Show("Terdapat Selisih Jumlah Expire Date dengan Stok Fisik.\n\rPeriksa kembali Expire Date yang anda masukkan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dgvExDate.Focus();
                    return;
                }
            }
            else
            {
                // Without batches, equal program and physical stock means nothing to correct, so
                // the fields are cleared and no journal is written. With batches the posting still
                // happens even when the difference is zero.
                if (MyConvert.ToDouble(txtStock.Text) == MyConvert.ToDouble(txtStockFisik.Text))
                {
                    MessageBox.Show("Stock Program dan Stock Fisik '" + txtNama.Text + "' Sama.");
                    txtKode.Tag = null;
                    txtKode.Text = "";
                    txtNama.Text = "";
                    txtStock.Text = "0";
                    txtJumlahEd.Text = "0";
                    txtStockFisik.Text = "0";
                    dgvExDate.Rows.Clear();
                    txtKode.Focus();
                    return;
                }
            }

            Selisih = MyConvert.ToDouble(txtStockFisik.Text) - MyConvert.ToDouble(txtStock.Text);
            // Posting must come before InsertExDate because it sets the GenjurID the expiry rows
            // reference.
            postingStockOpname(Selisih);
            if (dgvExDate.Rows.Count > 1)
            {
                InsertExDate();
                MessageBox.Show("Stock dan Expire Date '" + txtNama.Text + "' Telah di Koreksi.");
            }
            else
                MessageBox.Show("Stock '" + txtNama.Text + "' Telah di Koreksi.");

            txtKode.Tag = null;
            txtKode.Text = "";
            txtNama.Text = "";
            txtStock.Text = "0";
            txtJumlahEd.Text = "0";
            txtStockFisik.Text = "0";
            dgvExDate.Rows.Clear();
            txtKode.Focus();
        }

        /// <summary>
        /// Both radio handlers key on rbGunakanAkunLain, so each gives the same result whichever
        /// button raised the event.
        /// </summary>
        private void rbGunakanAkunHPP_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGunakanAkunLain.Checked)
            {
                lbAkunPenyOpname.Visible = true;
                txtAkunPenyOpname.Visible = true;
                btnAkunPenyOpname.Visible = true;
            }
            else
            {
                // Choosing the HPP option hides the account controls and resets the tag to "-1".
                // The item's HPP account is written back only on the next item load while the
                // setup flag is on.
                lbAkunPenyOpname.Visible = false;
                txtAkunPenyOpname.Visible = false;
                btnAkunPenyOpname.Visible = false;
                txtAkunPenyOpname.Tag = "-1";
                txtAkunPenyOpname.Text = "";
            }
        }

        private void rbGunakanAkunLain_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGunakanAkunLain.Checked)
            {
                lbAkunPenyOpname.Visible = true;
                txtAkunPenyOpname.Visible = true;
                btnAkunPenyOpname.Visible = true;
            }
            else
            {
                lbAkunPenyOpname.Visible = false;
                txtAkunPenyOpname.Visible = false;
                btnAkunPenyOpname.Visible = false;
                txtAkunPenyOpname.Tag = "-1";
                txtAkunPenyOpname.Text = "";
            }
        }

        /// <summary>
        /// Lets the user pick an account into txtAkunPenyOpname through the shared lookup.
        /// </summary>
        private void btnAkunPenyOpname_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunPenyOpname);
        }
        /// <summary>
        /// Shows or hides every expiry control together and resizes the form to 480 or 400 pixels
        /// and the tab control to 175 or 95, renaming the first tab to match.
        /// </summary>
        private void setVariableEd(bool value)
        {
            lbJumlahEd.Visible = value;
            txtJumlahEd.Visible = value;
            dgvExDate.Visible = value;
            btnHapus.Visible = value;
            btnHapusSemua.Visible = value;

            if (value)
            {
                Height = 480;
                tabControl1.Height = 175;
                tabPage1.Text = "Koreksi Stok dan Expire Date";
            }
            else
            {
                Height = 400;
                tabControl1.Height = 95;
                tabPage1.Text = "Koreksi Stok";
            }
        }

        /// <summary>
        /// Enter looks up an active item by exact code in the current warehouse. If none matches,
        /// the item popup opens instead.
        /// </summary>
        private void txtKode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // With several active items sharing a code, first 1 with indextable descending
                // picks the one with the highest indextable. The stock subquery is correlated to
                // that row's noindex.
                var strSql = "select first 1 inv.noindex, inv.kode, inv.nama, inv.satuan, uom.kode as kodesatuan, inv.ISEXDATE, inv.akunhpp, inv.metodehpp, " +
                    "(select (sum(mut.masuk)  - sum(mut.keluar)) as Stock from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex " +
                    "where g.keltrans is not null and mut.kodebarang = " +
                    "inv.noindex and mut.gudang = '" + MyConvert.ToStr(txtGudang.Tag) + "') as stok " +
                    "from inventory inv inner join uom on inv.satuan = uom.noindex " +
                    "where inv.kode='" + txtKode.Text.Replace("'", "''") + "' and inv.ISACTIVE= 1 order by inv.indextable desc";
                System.Data.DataTable myData = FirebirdAccess.GetDataTable(strSql);
                if (myData.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow myRow in myData.Rows)
                    {
                        txtKode.Tag = myRow["noindex"].ToString();
                        txtKode.Text = myRow["kode"].ToString();
                        txtNama.Text = myRow["nama"].ToString();
                        txtSatuan.Tag = myRow["satuan"].ToString();
                        txtSatuan.Text = myRow["kodesatuan"].ToString();
                        txtStock.Text = MyConvert.ToDouble(myRow["stok"]).ToString("N2");
                        if (SetupProgram.GetBoolValueSetupProgram("Persediaan_OpnameGunakanAkunHPP"))
                            txtAkunPenyOpname.Tag = MyConvert.ToStr(myRow["akunhpp"]);
                        metodeHpp = MyConvert.ToInt32(myRow["METODEHPP"]);
                        if (MyConvert.ToInt32(myRow["ISEXDATE"]) == 1)
                        {
                            setVariableEd(true);

                            txtJumlahEd.Text = FirebirdAccess.GetFieldResult("SELECT SUM(MASUK-KELUAR) AS STOCK FROM EXPIREDATE WHERE KODEBARANG='" + MyConvert.ToStr(txtKode.Tag) + "' AND GUDANG = '" + MyConvert.ToStr(txtGudang.Tag) + "'", "STOCK");
                            dgvExDate.Rows.Clear();
                            System.Data.DataTable myData2 = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag), Variables.MetodeKeluarED));
                            foreach (System.Data.DataRow myRow2 in myData2.Rows)
                            {
                                dgvExDate.Rows.Add();
                                dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["BATCHNO"].Value = myRow2["BATCHNO"];
                                dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["EXDATE"].Value = myRow2["EXDATE"];
                                dgvExDate.Rows[dgvExDate.Rows.Count - 2].Cells["STOCK"].Value = myRow2["STOCK"];
                            }
                        }
                        else
                        {
                            setVariableEd(false);
                            dgvExDate.Rows.Clear();
                        }
                    }
                    txtStockFisik.Focus();
                }
                else
                    btnBarang.PerformClick();
            }
        }

        /// <summary>
        /// Enter in the physical stock box runs the same save as the Proses button.
        /// </summary>
        private void txtStockFisik_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnSimpan.PerformClick();
            }
        }

        /// <summary>
        /// F2 opens the item popup.
        /// </summary>
        private void frmKoreksiED_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnBarang.PerformClick();
            }
        }

        /// <summary>
        /// Wired to btnHapusSemua: after confirmation it empties the expiry grid. Nothing is
        /// written to the database until save.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (dgvExDate.Rows.Count <= 0)
                return;

            if (MessageBox.Show("Apakah Anda Yakin Menghapus Seluruh ED '" + txtNama.Text + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dgvExDate.Rows.Clear();
            }
        }

        #region Designer
        /// <summary>
        /// Holds designer components so Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Designer layout. The program stock, ED total and physical stock boxes share
        /// txtStock_Validating, and the account controls start hidden with a "-1" account tag.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHapusSemua = new System.Windows.Forms.Button();
            this.btnHapus = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtStock = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtJumlahEd = new System.Windows.Forms.TextBox();
            this.lbJumlahEd = new System.Windows.Forms.Label();
            this.btnBarang = new BriviVan.Components.ButtonImg();
            this.btnGudang = new BriviVan.Components.ButtonImg();
            this.txtGudang = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvExDate = new System.Windows.Forms.DataGridView();
            this.EXDATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Jumlah = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtStockFisik = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rbGunakanAkunLain = new System.Windows.Forms.RadioButton();
            this.rbGunakanAkunHPP = new System.Windows.Forms.RadioButton();
            this.btnAkunPenyOpname = new BriviVan.Components.ButtonImg();
            this.txtAkunPenyOpname = new System.Windows.Forms.TextBox();
            this.lbAkunPenyOpname = new System.Windows.Forms.Label();
            this.txtSatuan = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDate)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(354, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(314, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(138, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(78, 15);
            this.lbInfoDataMaster.Text = "Koreksi Stock";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnHapusSemua);
            this.panel4.Controls.Add(this.btnHapus);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 403);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(354, 38);
            this.panel4.TabIndex = 7;
            // 
            // btnHapusSemua
            // 
            this.btnHapusSemua.Location = new System.Drawing.Point(94, 7);
            this.btnHapusSemua.Name = "btnHapusSemua";
            this.btnHapusSemua.Size = new System.Drawing.Size(86, 25);
            this.btnHapusSemua.TabIndex = 12;
            this.btnHapusSemua.Text = "&Hapus Semua";
            this.btnHapusSemua.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnHapus
            // 
            this.btnHapus.Location = new System.Drawing.Point(6, 7);
            this.btnHapus.Name = "btnHapus";
            this.btnHapus.Size = new System.Drawing.Size(86, 25);
            this.btnHapus.TabIndex = 11;
            this.btnHapus.Text = "&Hapus Baris";
            this.btnHapus.Click += new System.EventHandler(this.btnHapus_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(222, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Tutup";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(286, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Proses";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Kode :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 93;
            this.label2.Text = "Nama :";
            // 
            // txtKode
            // 
            this.txtKode.BackColor = System.Drawing.SystemColors.Window;
            this.txtKode.Location = new System.Drawing.Point(100, 72);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(226, 22);
            this.txtKode.TabIndex = 1;
            this.txtKode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKode_KeyDown);
            // 
            // txtNama
            // 
            this.txtNama.BackColor = System.Drawing.SystemColors.Window;
            this.txtNama.Location = new System.Drawing.Point(100, 97);
            this.txtNama.Name = "txtNama";
            this.txtNama.ReadOnly = true;
            this.txtNama.Size = new System.Drawing.Size(226, 22);
            this.txtNama.TabIndex = 2;
            // 
            // txtStock
            // 
            this.txtStock.BackColor = System.Drawing.SystemColors.Window;
            this.txtStock.Location = new System.Drawing.Point(101, 172);
            this.txtStock.Name = "txtStock";
            this.txtStock.ReadOnly = true;
            this.txtStock.Size = new System.Drawing.Size(93, 22);
            this.txtStock.TabIndex = 4;
            this.txtStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStock.Validating += new System.ComponentModel.CancelEventHandler(this.txtStock_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 175);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 96;
            this.label3.Text = "Stock Program :";
            // 
            // txtJumlahEd
            // 
            this.txtJumlahEd.BackColor = System.Drawing.SystemColors.Window;
            this.txtJumlahEd.Location = new System.Drawing.Point(101, 197);
            this.txtJumlahEd.Name = "txtJumlahEd";
            this.txtJumlahEd.ReadOnly = true;
            this.txtJumlahEd.Size = new System.Drawing.Size(93, 22);
            this.txtJumlahEd.TabIndex = 5;
            this.txtJumlahEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJumlahEd.Validating += new System.ComponentModel.CancelEventHandler(this.txtStock_Validating);
            // 
            // lbJumlahEd
            // 
            this.lbJumlahEd.AutoSize = true;
            this.lbJumlahEd.Location = new System.Drawing.Point(12, 200);
            this.lbJumlahEd.Name = "lbJumlahEd";
            this.lbJumlahEd.Size = new System.Drawing.Size(66, 13);
            this.lbJumlahEd.TabIndex = 98;
            this.lbJumlahEd.Text = "Jumlah ED :";
            // 
            // btnBarang
            // 
            this.btnBarang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBarang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnBarang.DownImage = null;
            this.btnBarang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnBarang.HoverImage = null;
            this.btnBarang.Location = new System.Drawing.Point(328, 72);
            this.btnBarang.Name = "btnBarang";
            this.btnBarang.NormalImage = null;
            this.btnBarang.Size = new System.Drawing.Size(22, 22);
            this.btnBarang.TabIndex = 126;
            this.btnBarang.TabStop = false;
            this.btnBarang.Tag = "600";
            this.btnBarang.Text = "Cari";
            this.btnBarang.Click += new System.EventHandler(this.btnBarang_Click);
            // 
            // btnGudang
            // 
            this.btnGudang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGudang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGudang.DownImage = null;
            this.btnGudang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnGudang.HoverImage = null;
            this.btnGudang.Location = new System.Drawing.Point(328, 147);
            this.btnGudang.Name = "btnGudang";
            this.btnGudang.NormalImage = null;
            this.btnGudang.Size = new System.Drawing.Size(22, 22);
            this.btnGudang.TabIndex = 129;
            this.btnGudang.TabStop = false;
            this.btnGudang.Tag = "600";
            this.btnGudang.Text = "Cari";
            this.btnGudang.Click += new System.EventHandler(this.btnGudang_Click);
            // 
            // txtGudang
            // 
            this.txtGudang.BackColor = System.Drawing.SystemColors.Window;
            this.txtGudang.Location = new System.Drawing.Point(100, 147);
            this.txtGudang.Name = "txtGudang";
            this.txtGudang.ReadOnly = true;
            this.txtGudang.Size = new System.Drawing.Size(226, 22);
            this.txtGudang.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 127;
            this.label6.Text = "Gudang :";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 225);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(347, 175);
            this.tabControl1.TabIndex = 130;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvExDate);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(339, 149);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Koreksi Stok";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvExDate
            // 
            this.dgvExDate.AllowUserToDeleteRows = false;
            this.dgvExDate.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvExDate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExDate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.EXDATE,
            this.Jumlah});
            this.dgvExDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvExDate.Location = new System.Drawing.Point(3, 34);
            this.dgvExDate.Name = "dgvExDate";
            this.dgvExDate.RowHeadersVisible = false;
            this.dgvExDate.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExDate.Size = new System.Drawing.Size(333, 112);
            this.dgvExDate.TabIndex = 103;
            // 
            // EXDATE
            // 
            this.EXDATE.HeaderText = "Expire Date";
            this.EXDATE.Name = "EXDATE";
            // 
            // Jumlah
            // 
            this.Jumlah.HeaderText = "Jumlah";
            this.Jumlah.Name = "Jumlah";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtStockFisik);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(333, 31);
            this.panel1.TabIndex = 101;
            // 
            // txtStockFisik
            // 
            this.txtStockFisik.Location = new System.Drawing.Point(90, 5);
            this.txtStockFisik.Name = "txtStockFisik";
            this.txtStockFisik.Size = new System.Drawing.Size(94, 22);
            this.txtStockFisik.TabIndex = 99;
            this.txtStockFisik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStockFisik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockFisik_KeyDown);
            this.txtStockFisik.Validating += new System.ComponentModel.CancelEventHandler(this.txtStock_Validating);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 98;
            this.label5.Text = "Stock Fisik :";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.rbGunakanAkunLain);
            this.tabPage2.Controls.Add(this.rbGunakanAkunHPP);
            this.tabPage2.Controls.Add(this.btnAkunPenyOpname);
            this.tabPage2.Controls.Add(this.txtAkunPenyOpname);
            this.tabPage2.Controls.Add(this.lbAkunPenyOpname);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(339, 149);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Kontrol Akun";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // rbGunakanAkunLain
            // 
            this.rbGunakanAkunLain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbGunakanAkunLain.AutoSize = true;
            this.rbGunakanAkunLain.Location = new System.Drawing.Point(24, 23);
            this.rbGunakanAkunLain.Name = "rbGunakanAkunLain";
            this.rbGunakanAkunLain.Size = new System.Drawing.Size(144, 17);
            this.rbGunakanAkunLain.TabIndex = 149;
            this.rbGunakanAkunLain.Text = "Gunakan Akun Lainnya";
            this.rbGunakanAkunLain.UseVisualStyleBackColor = true;
            this.rbGunakanAkunLain.CheckedChanged += new System.EventHandler(this.rbGunakanAkunLain_CheckedChanged);
            // 
            // rbGunakanAkunHPP
            // 
            this.rbGunakanAkunHPP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbGunakanAkunHPP.AutoSize = true;
            this.rbGunakanAkunHPP.Checked = true;
            this.rbGunakanAkunHPP.Location = new System.Drawing.Point(25, 6);
            this.rbGunakanAkunHPP.Name = "rbGunakanAkunHPP";
            this.rbGunakanAkunHPP.Size = new System.Drawing.Size(125, 17);
            this.rbGunakanAkunHPP.TabIndex = 148;
            this.rbGunakanAkunHPP.TabStop = true;
            this.rbGunakanAkunHPP.Text = "Gunakan Akun HPP";
            this.rbGunakanAkunHPP.UseVisualStyleBackColor = true;
            this.rbGunakanAkunHPP.CheckedChanged += new System.EventHandler(this.rbGunakanAkunHPP_CheckedChanged);
            // 
            // btnAkunPenyOpname
            // 
            this.btnAkunPenyOpname.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunPenyOpname.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunPenyOpname.DownImage = null;
            this.btnAkunPenyOpname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunPenyOpname.HoverImage = null;
            this.btnAkunPenyOpname.Location = new System.Drawing.Point(253, 42);
            this.btnAkunPenyOpname.Name = "btnAkunPenyOpname";
            this.btnAkunPenyOpname.NormalImage = null;
            this.btnAkunPenyOpname.Size = new System.Drawing.Size(22, 22);
            this.btnAkunPenyOpname.TabIndex = 147;
            this.btnAkunPenyOpname.TabStop = false;
            this.btnAkunPenyOpname.Tag = "600";
            this.btnAkunPenyOpname.Text = "Cari";
            this.btnAkunPenyOpname.Visible = false;
            this.btnAkunPenyOpname.Click += new System.EventHandler(this.btnAkunPenyOpname_Click);
            // 
            // txtAkunPenyOpname
            // 
            this.txtAkunPenyOpname.Location = new System.Drawing.Point(63, 42);
            this.txtAkunPenyOpname.Name = "txtAkunPenyOpname";
            this.txtAkunPenyOpname.Size = new System.Drawing.Size(187, 22);
            this.txtAkunPenyOpname.TabIndex = 146;
            this.txtAkunPenyOpname.Tag = "-1";
            this.txtAkunPenyOpname.Visible = false;
            // 
            // lbAkunPenyOpname
            // 
            this.lbAkunPenyOpname.AutoSize = true;
            this.lbAkunPenyOpname.Location = new System.Drawing.Point(25, 45);
            this.lbAkunPenyOpname.Name = "lbAkunPenyOpname";
            this.lbAkunPenyOpname.Size = new System.Drawing.Size(40, 13);
            this.lbAkunPenyOpname.TabIndex = 145;
            this.lbAkunPenyOpname.Text = "Akun :";
            this.lbAkunPenyOpname.Visible = false;
            // 
            // txtSatuan
            // 
            this.txtSatuan.AcceptsReturn = true;
            this.txtSatuan.BackColor = System.Drawing.SystemColors.Window;
            this.txtSatuan.Location = new System.Drawing.Point(100, 122);
            this.txtSatuan.Name = "txtSatuan";
            this.txtSatuan.ReadOnly = true;
            this.txtSatuan.Size = new System.Drawing.Size(226, 22);
            this.txtSatuan.TabIndex = 131;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "Satuan :";
            // 
            // frmKoreksiED
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 441);
            this.Controls.Add(this.txtSatuan);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.btnGudang);
            this.Controls.Add(this.txtGudang);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnBarang);
            this.Controls.Add(this.txtJumlahEd);
            this.Controls.Add(this.lbJumlahEd);
            this.Controls.Add(this.txtStock);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.tabControl1);
            this.Name = "frmKoreksiED";
            this.Text = "Koreksi Stock";
            this.Load += new System.EventHandler(this.frmKoreksiED_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKoreksiED_KeyDown);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtStock, 0);
            this.Controls.SetChildIndex(this.lbJumlahEd, 0);
            this.Controls.SetChildIndex(this.txtJumlahEd, 0);
            this.Controls.SetChildIndex(this.btnBarang, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtGudang, 0);
            this.Controls.SetChildIndex(this.btnGudang, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtSatuan, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnBarang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDate)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
