/*
 * Corrects the stock of one item in one warehouse and, for batch-tracked items, replaces its
 * per-batch quantities. The user loads an item through the search box, the item popup or its code,
 * then types the physical count; the batch grid starts with each batch's physical count equal to
 * its program stock. Saving checks the grid, posts the difference through postingStockOpname and
 * then, for batch items, rebuilds the batch ledger in InsertExDate under the journal that posting
 * created. The methods share state through control Tags (item, warehouse, unit and account keys)
 * and the fields GenjurID, isExDate and metodeHpp. Load must build the grid columns before any
 * rows are added, and posting must run before InsertExDate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Corrects one item's stock in one warehouse at a time. For batch-tracked items it also
    /// replaces the per-batch quantities.
    /// </summary>
    public class frmKoreksiPersediaan : frmStandar
    {
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Tag holds the item's inventory key and Text its code. An empty Tag makes btnSimpan_Click
        /// return at once.
        /// </summary>
        private System.Windows.Forms.TextBox txtKode;
        private System.Windows.Forms.TextBox txtNama;
        /// <summary>
        /// Program stock from Persediaan.GetStockPersediaan for the item and warehouse. The box is
        /// disabled, so only code sets it.
        /// </summary>
        private System.Windows.Forms.TextBox txtStock;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Sum of MASUK-KELUAR over EXPIREDATE for the item and warehouse. It is shown next to the
        /// program stock and only reset when saving.
        /// </summary>
        private System.Windows.Forms.TextBox txtJumlahEd;
        private System.Windows.Forms.Label lbJumlahEd;
        private BriviVan.Components.ButtonImg btnBarang;
        private BriviVan.Components.ButtonImg btnGudang;
        /// <summary>
        /// Tag holds the warehouse key used by every stock query and insert on this form. Text
        /// shows its KODEGUDANG.
        /// </summary>
        private System.Windows.Forms.TextBox txtGudang;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnHapus;
        private TabControl tabControl1;
        private TabPage tabPage1;
        /// <summary>
        /// Batch grid. After SetDataGrid it has the columns BATCHNO, EXDATE, STOKPROGRAM, STOKFISIK
        /// and SELISIH. Its last row is the new-row placeholder, which the loops in this class
        /// leave out with Count - 1.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvExDate;
        private DataGridViewTextBoxColumn EXDATE;
        private DataGridViewTextBoxColumn Jumlah;
        private TabPage tabPage2;
        private RadioButton rbGunakanAkunLain;
        private RadioButton rbGunakanAkunHPP;
        private Components.ButtonImg btnAkunPenyOpname;
        /// <summary>
        /// Tag holds the account code written to JURNAL_PERSEDIAAN.AKUN. Under the HPP option it is
        /// the item's akunhpp, set when the item loads. Under the other option it is the account
        /// chosen here or taken from setup.
        /// </summary>
        private TextBox txtAkunPenyOpname;
        private Label lbAkunPenyOpname;
        /// <summary>
        /// Tag holds the unit key, which is written to both SATUAN and IDSATUANPENGALI.
        /// </summary>
        private TextBox txtSatuan;
        private Label label4;
        private Button btnHapusSemua;
        private Label label5;
        /// <summary>
        /// Physical count typed by the user. The posted difference is this value minus txtStock.
        /// </summary>
        private TextBox txtStockFisik;
        /// <summary>
        /// Search box. While it shows defaultStr in colour #A06D87 it counts as empty, and its text
        /// is passed as the name filter of the item popup.
        /// </summary>
        public TextBox txtItemScan;
        private Label label7;
        private Label label8;
        /// <summary>
        /// Live difference of the whole item, written by txtStockFisik_TextChanged.
        /// </summary>
        private Label txtSelisih;
        private Panel pnlTotalED;
        private Label txtTotalSelisih;
        private Label label10;
        private Label txtTotalProgram;
        private Label label13;
        private Label txtTotalFisik;
        private Label label11;
        private CheckBox ckResetStokFisik;

        /// <summary>
        /// Set by postingStockOpname and read by InsertExDate as NOJURNAL.
        /// </summary>
        string GenjurID = "";
        /// <summary>
        /// Must match the designer text of txtItemScan, because the placeholder is compared by
        /// value.
        /// </summary>
        private string defaultStr = "Barcode Scanner atau Masukkan Kode Barang [F2]";
        /// <summary>
        /// Set from ISEXDATE each time an item is loaded. Decides whether btnSimpan checks the
        /// batch grid.
        /// </summary>
        private bool isExDate = false;
        /// <summary>
        /// Passed to UpdateTerjualMutasiPersediaan for outgoing corrections.
        /// </summary>
        private int metodeHpp = 0;
        /// <summary>
        /// Stays null because InitializeComponent creates nothing that uses it; Dispose checks for
        /// null before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Runs the designer setup first, then loads the theme image and styles the grid and the
        /// search buttons. The grid's real columns are built later, in Load.
        /// </summary>
        public frmKoreksiPersediaan()
        {
            InitializeComponent();
            // new Bitmap throws if the theme file is missing, so the form cannot open without it.
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            // Applies the shared list styling to the grid before SetDataGrid replaces its columns.
            ComponentConfig.DataGridView_List(this.dgvExDate);
            MyFunction.SettingImageCari(btnBarang);
            MyFunction.SettingImageCari(btnGudang);
            MyFunction.SettingImageCari(btnAkunPenyOpname);
        }
        /// <summary>
        /// Builds the batch grid. Only BATCHNO, EXDATE and STOKFISIK are editable. N0 hides
        /// decimals in the display only.
        /// </summary>
        private void SetDataGrid()
        {
            // Removes the designer's EXDATE and Jumlah columns. Otherwise a second column named
            // EXDATE would sit beside the calendar column, and Columns["EXDATE"] would find the
            // designer one first.
            dgvExDate.Columns.Clear();
            // Calendar column, so expiry dates are picked as dates; every reader converts its
            // Value back with MyConvert.
            MDataGridView.CalendarColumn g1 = new MDataGridView.CalendarColumn();
            g1.Name = "EXDATE";
            g1.HeaderText = "Expire Date";

            // The order here is display order only. All other methods address these columns by
            // name, so renaming one means changing every lookup in the class.
            dgvExDate.Columns.Add("BATCHNO", "No. Batch");
            dgvExDate.Columns.Add(g1);
            dgvExDate.Columns.Add("STOKPROGRAM", "Stok Program");
            dgvExDate.Columns.Add("STOKFISIK", "Stok Fisik");
            dgvExDate.Columns.Add("SELISIH", "Selisih");

            dgvExDate.Columns["BATCHNO"].ReadOnly = false;
            dgvExDate.Columns["EXDATE"].ReadOnly = false;
            dgvExDate.Columns["STOKPROGRAM"].ReadOnly = true;
            dgvExDate.Columns["STOKFISIK"].ReadOnly = false;
            dgvExDate.Columns["SELISIH"].ReadOnly = true;

            // The grid fills its width, so these weights split it 150:150:100:100:100 between the
            // five columns.
            dgvExDate.Columns["BATCHNO"].FillWeight = 150;
            dgvExDate.Columns["EXDATE"].FillWeight = 150;
            dgvExDate.Columns["STOKPROGRAM"].FillWeight = 100;
            dgvExDate.Columns["STOKFISIK"].FillWeight = 100;
            dgvExDate.Columns["SELISIH"].FillWeight = 100;

            dgvExDate.Columns["STOKPROGRAM"].DefaultCellStyle.Format = "N0";
            dgvExDate.Columns["STOKPROGRAM"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvExDate.Columns["STOKPROGRAM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvExDate.Columns["STOKFISIK"].DefaultCellStyle.Format = "N0";
            dgvExDate.Columns["STOKFISIK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvExDate.Columns["STOKFISIK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgvExDate.Columns["SELISIH"].DefaultCellStyle.Format = "N0";
            dgvExDate.Columns["SELISIH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvExDate.Columns["SELISIH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// Closes without saving. Nothing on this form writes to the database before
        /// btnSimpan_Click.
        /// </summary>
        private void btnBatal_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by txtStock, txtJumlahEd and txtStockFisik. Rewrites the text with two decimals
        /// when the field is left.
        /// </summary>
        private void txtStock_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txtValidate = (sender as TextBox);
            // Setting Text here fires TextChanged again for txtStockFisik, so txtSelisih is
            // recomputed from the rounded value.
            txtValidate.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtValidate.Text), 2);
        }

        /// <summary>
        /// Opens the item popup, filtered by warehouse and search text. On OK it loads the chosen
        /// item: code, name, unit, program stock, HPP method and batch flag. For batch items it
        /// fills the grid from qryDaftarExpired, with each physical count preset to the program
        /// stock. On cancel only the focus moves.
        /// </summary>
        private void btnBarang_Click(object sender, System.EventArgs e)
        {
            // The placeholder text is not a search term, so it becomes an empty filter.
            string namabarang = txtItemScan.Text;
            if (txtItemScan.Text.Equals(defaultStr))
                namabarang = "";

            // An empty warehouse Tag becomes an empty string.
            String gudang = MyConvert.ToStr(txtGudang.Tag);
            // The instance is kept in frm.PopUpPersediaan, but the chosen key is read from the
            // static frmPopUpPersediaan.noindex.
            frm.PopUpPersediaan = new frmPopUpPersediaan();
            frm.PopUpPersediaan.RunDataPersediaan(gudang, namabarang, true);
            frm.PopUpPersediaan.ShowDialog();
            if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
            {
                // Unchecking here fires ckResetStokFisik_CheckedChanged on the rows still in the
                // grid from the previous item.
                ckResetStokFisik.Checked = false;
                // The popup hands back the item key through a static field; one row at most is
                // expected.
                DataTable dtbarang = FirebirdAccess.GetDataTable("select * from inventory where noindex='" + SqlText(frmPopUpPersediaan.noindex) + "'");
                // With no matching row, the previous item's fields stay as they were, although the
                // reset checkbox has already been unchecked.
                foreach (DataRow dr in dtbarang.Rows)
                {
                    var bc = new System.Drawing.ColorConverter();
                    // Text is set before ForeColor. While the colour is still the normal one,
                    // txtItemScan_TextChanged leaves the placeholder text alone. In the reverse
                    // order it would clear the placeholder.
                    txtItemScan.Text = defaultStr;
                    txtItemScan.ForeColor = (Color)bc.ConvertFromString("#A06D87");

                    // Tag gets the popup key. It is the same value the query matched on.
                    txtKode.Tag = frmPopUpPersediaan.noindex;
                    txtKode.Text = dr["kode"].ToString();
                    txtNama.Text = dr["nama"].ToString();
                    txtSatuan.Tag = dr["satuan"];
                    txtSatuan.Text = FirebirdAccess.GetFieldResult("select KODE from uom where noindex='" + SqlText(dr["satuan"]) + "'", "kode");
                    // Program stock in the current warehouse. A later warehouse change reloads it
                    // in btnGudang_Click.
                    txtStock.Text = Persediaan.GetStockPersediaan(MyConvert.ToStr(txtKode.Tag),
                                                   MyConvert.ToStr(txtGudang.Tag)).ToString();
                    // The count starts at 0, so txtSelisih shows minus the program stock until the
                    // user types: program 12 shows -12.
                    txtStockFisik.Text = "0";
                    // With the other-account option chosen, the selected account stays in place.
                    if (rbGunakanAkunHPP.Checked)
                        txtAkunPenyOpname.Tag = MyConvert.ToStr(dr["akunhpp"]);

                    // Kept for postingStockOpname, which passes it on for outgoing differences.
                    metodeHpp = MyConvert.ToInt32(dr["METODEHPP"]);
                    // Decides which controls are shown here, whether btnSimpan_Click checks the
                    // grid, and whether InsertExDate runs.
                    isExDate = MyConvert.toBool(dr["ISEXDATE"]);
                    if (isExDate)
                    {
                        setVariableEd(true);
                        // Shown total over all batches. The save check compares the grid with
                        // txtStockFisik, not with this value.
                        txtJumlahEd.Text = FirebirdAccess.GetFieldResult("SELECT SUM(MASUK-KELUAR) AS STOCK FROM EXPIREDATE ed where KODEBARANG = '"
                            + SqlText(txtKode.Tag)
                            + "' AND GUDANG = '" + SqlText(txtGudang.Tag) + "'", "STOCK"
                            );
                        // Removes the previous item's rows. The new-row placeholder stays.
                        dgvExDate.Rows.Clear();
                        // This is the query InsertExDate runs again at save time to offset
                        // balances, so the grid starts with the batches that will be cancelled.
                        DataTable dtExDate = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag), Variables.MetodeKeluarED));
                        foreach (DataRow dr2 in dtExDate.Rows)
                        {
                            // Adds an empty row above the placeholder. Its cells are filled one by
                            // one, and each write fires CellValueChanged.
                            this.dgvExDate.Rows.Add();
                            // The added row sits just above the new-row placeholder, hence Count -
                            // 2.
                            this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["BATCHNO"].Value = dr2["BATCHNO"];
                            this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["EXDATE"].Value = MyConvert.toDate(dr2["EXDATE"]);
                            // STOKPROGRAM is set before STOKFISIK. Writing STOKFISIK fires
                            // dgvExDate_CellValueChanged, which then finds both values and
                            // computes a difference of 0.
                            this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["STOKPROGRAM"].Value = dr2["STOCK"];
                            this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["STOKFISIK"].Value = dr2["STOCK"];
                            // Writes 0 again; it is the value the handler already computed when
                            // STOKFISIK was set.
                            this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["SELISIH"].Value = 0;
                        }
                    }
                    else
                    {
                        // Hides the grid, totals and delete buttons for items without batches, and
                        // the tab gets the plain title.
                        setVariableEd(false);
                        dgvExDate.Rows.Clear();
                    }
                    // Totals follow the new grid contents; an emptied grid gives zero totals.
                    hitungTotal();
                }
                // Focus moves to the physical count, where Enter saves.
                txtStockFisik.Focus();
            }
            else
            {
                // Cancelling keeps whatever item was loaded before and returns to the search box.
                txtItemScan.Focus();
            }
        }

        /// <summary>
        /// Works only with multiple warehouses. Reloads program stock and the batch grid for the
        /// chosen warehouse. Any exception is swallowed, leaving the form as far as it got.
        /// </summary>
        private void btnGudang_Click(object sender, System.EventArgs e)
        {
            if (!Fitur.MultiGudang) return;
            try
            {

                // The warehouse popup returns its key through the static frmDataPopUp.resultKey.
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataGudang();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    // Every later query and insert now uses this warehouse, including those in
                    // postingStockOpname and InsertExDate.
                    txtGudang.Tag = frmDataPopUp.resultKey;
                    txtGudang.Text = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey);
                    txtStock.Text = Persediaan.GetStockPersediaan(
                                                   MyConvert.ToStr(txtKode.Tag),
                                                   MyConvert.ToStr(txtGudang.Tag)).ToString();
                    txtJumlahEd.Text = FirebirdAccess.GetFieldResult("SELECT SUM(MASUK-KELUAR) AS STOCK FROM EXPIREDATE WHERE KODEBARANG='"
                            + SqlText(txtKode.Tag)
                            + "' AND GUDANG = '" + SqlText(txtGudang.Tag) + "'", "STOCK"
                            );
                    // Refills the grid for the new warehouse. Visibility stays as the loaded item
                    // set it.
                    dgvExDate.Rows.Clear();
                    DataTable dtExDate = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag), Variables.MetodeKeluarED));
                    foreach (DataRow dr2 in dtExDate.Rows)
                    {
                        this.dgvExDate.Rows.Add();
                        this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["BATCHNO"].Value = dr2["BATCHNO"];
                        this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["EXDATE"].Value = dr2["EXDATE"];
                        this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["STOKPROGRAM"].Value = dr2["STOCK"];
                        this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["STOKFISIK"].Value = dr2["STOCK"];
                        this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["SELISIH"].Value = 0;
                    }
                    // Focus moves to the physical count, as after loading an item.
                    txtStockFisik.Focus();
                }

            }
            catch { }

        }
        private void frmKoreksiPersediaan_Load(object sender, System.EventArgs e)
        {
            // The default warehouse from Variables is set before any item loads, so the first
            // stock query already uses it.
            txtGudang.Tag = Variables.DefaultGudang;
            txtGudang.Text = Variables.DefaultGudangName;
            txtStockFisik.Focus();
            // With the HPP setting off, the account from Persediaan_OpnameGunakanAkunLain is
            // preselected. Checking the radio also fires its handler, which shows the account
            // field.
            if (!SetupProgram.GetBoolValueSetupProgram("Persediaan_OpnameGunakanAkunHPP"))
            {
                rbGunakanAkunLain.Checked = true;
                txtAkunPenyOpname.Tag = SetupProgram.GetStrValueSetupProgram("Persediaan_OpnameGunakanAkunLain");
                // Shows the account code and its name joined by " - ", while the Tag keeps only
                // the code.
                txtAkunPenyOpname.Text = MyConvert.ToStr(txtAkunPenyOpname.Tag) + " - " + FirebirdAccess.MyLookup("acc_name", "acc", "acc_code", MyConvert.ToStr(txtAkunPenyOpname.Tag));

            }
            // Batch controls stay hidden until an item with ISEXDATE is loaded.
            setVariableEd(false);
            // Replaces the designer's two columns with the five named columns the rest of the form
            // indexes by name. Must run before any rows are added.
            SetDataGrid();
            // Puts the caret at the start of the placeholder, so the first key reaches
            // txtItemScan_KeyDown while the placeholder is still in place.
            this.txtItemScan.SelectionStart = 0;
            this.txtItemScan.Focus();
        }

        /// <summary>
        /// With no current row, the first row is taken.
        /// </summary>
        private void btnHapus_Click(object sender, EventArgs e)
        {
            int selesai = 0;
            try
            {
                // CurrentRow is null when the grid has no current cell. The access then throws,
                // and the catch falls back to row 0.
                selesai = this.dgvExDate.CurrentRow.Index;
            }
            catch
            {
                selesai = 0;
            }
            // The placeholder row cannot be removed, so no prompt is shown for it.
            if (this.dgvExDate.Rows.Count>0 && !this.dgvExDate.Rows[selesai].IsNewRow)
            {
                if (dgvExDate.Rows.Count > 0)
                {
                    // The database is untouched here. When saving, the removed batch is still
                    // cancelled from its stored balance, and with no grid row it is not inserted
                    // again.
                    if (MessageBox.Show("Apakah Anda Yakin Menghapus Baris Batchno '" + MyConvert.ToStr(dgvExDate.Rows[selesai].Cells["BATCHNO"].Value) + "' dan ED '" + MyConvert.toDate(dgvExDate.Rows[selesai].Cells["EXDATE"].Value).ToString() + "' ??",
                                                         "Konfirmasi",
                                                         MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        this.dgvExDate.Rows.RemoveAt(selesai);
                }
            }
            
        } 

        /// <summary>
        /// Posts the difference between physical and program stock. Jumlah is physical minus
        /// program: physical 10 against program 12 gives -2, which is posted as 2 going out. Sets
        /// GenjurID, which InsertExDate reads afterwards.
        /// </summary>
        private void postingStockOpname(double Jumlah)
        {
            // Q is the journal header, Q2 the stock journal line and Q3 the incoming movement.
            // They are run together in that order.
            String Q, Q2, Q3;
            Q = ""; Q2 = ""; Q3="";
            // Journal key, reference number, transaction number and date all come from the current
            // clock, not from a date the user enters.
            string kodeTransaksi = FirebirdAccess.GetTableNoindex("GenJur");
            // noref is the running number for StockOpname in the current year and month. notran is
            // built from it and stored in genjur.noref.
            int noref = MyFunction.GetNomorRef((int) KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month);
            string notran = MyFunction.GetNomorTransaksi((int)KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month, noref);
            // Month and day are written without leading zeros.
            string tglTran = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
            string keterangan = "Koreksi Stok " + txtNama.Text;
            GenjurID = kodeTransaksi;

            Q = Q + "insert into genjur(noindex, keltrans, deptid, tanggal, noref, keterangan, isedited, userinput, isposted, ispending ) VALUES ";
            // Only keterangan is quote-escaped in this statement. The department comes from
            // Variables.DefaultDept and the user from Variables.AppUserID.
            Q = Q + "( '" + kodeTransaksi + "', " + ((int)KelTrans.StockOpname).ToString() + ", " + Variables.DefaultDept.ToString()
                  + ", '" + tglTran + "', '" + notran + "', '" + keterangan.Replace("'", "''") + "', 'F', '" + Variables.AppUserID + "', 1, 0 ); ";

            string kodebarang = MyConvert.ToStr(txtKode.Tag);
            string kodeSql = SqlText(txtKode.Tag);
            string gudangSql = SqlText(txtGudang.Tag);
            // jumlah keeps its sign, so JURNAL_PERSEDIAAN.JUMLAH is negative for a shortage:
            // physical 10 against program 12 writes -2. The movement rows below always use
            // Math.Abs.
            double jumlah = Jumlah;
            string satuan = SqlText(txtSatuan.Tag);
            // The cost price is requested with the signed difference and today's date string.
            double hargapokok = Persediaan.GetHargaPokok(MyConvert.ToStr(txtKode.Tag),
                                                     MyConvert.ToStr(txtGudang.Tag),
                                                     jumlah, tglTran);
            // Under the HPP option this is the item's akunhpp from load time. Under the other
            // option it is the account chosen in the lookup or taken from setup.
            string akun = SqlText(txtAkunPenyOpname.Tag);
            // Both stocks are read again from the text boxes. The physical count is already in its
            // two-decimal form if the field was left through Validating.
            double Stokprogram = MyConvert.ToDouble(txtStock.Text);
            double StokFisik = MyConvert.ToDouble(txtStockFisik.Text);
            // OPN_STOKPROGRAM and OPN_STOKFISIK are read from the text boxes at save time. The
            // same warehouse goes into GUDANG and GUDANG2, and the item's unit is its own
            // multiplier with quantity 1.
            Q2 = "INSERT INTO JURNAL_PERSEDIAAN " + 
                "(GENJURID, KODEBARANG, JUMLAH, SATUAN, HARGA, AKUN, GUDANG, GUDANG2, IDSATUANPENGALI, QTYSATUANPENGALI, OPN_STOKPROGRAM, OPN_STOKFISIK ) VALUES ";
            // InvariantCulture makes the decimal point reach SQL as a point whatever the local
            // number format is.
            Q2 = Q2 + "('" + kodeTransaksi 
                + "', '" + kodeSql
                + "', " + jumlah.ToString(CultureInfo.InvariantCulture) + ", '"
                + satuan + "', " + hargapokok.ToString(CultureInfo.InvariantCulture) + ", '"
                + akun + "', '" + gudangSql + "', '" + gudangSql + "', '" 
                + satuan + "', 1, " + Stokprogram.ToString(CultureInfo.InvariantCulture) + ", " + StokFisik.ToString(CultureInfo.InvariantCulture)  + " ); ";

            // A positive difference is an incoming movement. The MUTASIPERSEDIAAN row, the
            // per-warehouse stock procedure and inventory.qtyonhand all rise by the same amount.
            // This script runs together with the journal insert below.
            if (Jumlah > 0)
            {
                // Each call gets a fresh MUTASIPERSEDIAAN key. NOJURNAL ties the movement row to
                // this journal.
                string noindexNew = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                // A difference of +3 writes MASUK 3, KELUAR 0, TERJUAL 0 and HargaJual 0, then
                // adds 3 through the warehouse procedure and to qtyonhand.
                Q3 = "Insert Into MUTASIPERSEDIAAN" +
                                "(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                "VALUES(" +
                                "'" + noindexNew +  "', " +
                                "'" + kodeSql + "', " +
                                "'" + gudangSql + "', " +
                                "'" + kodeTransaksi + "', " +
                                Math.Abs(Jumlah).ToString(CultureInfo.InvariantCulture)  + ", " +
                                "0" + ", " +
                                hargapokok.ToString(CultureInfo.InvariantCulture) + ", " +
                                "0" + ", " +
                                "0" +
                                "); " +
                                "execute procedure upsert_stokpergudang('" + kodeSql + "', '" + gudangSql + "', " + Math.Abs(Jumlah).ToString(CultureInfo.InvariantCulture) + "); " +
                                "update inventory set qtyonhand = (" + Math.Abs(Jumlah).ToString(CultureInfo.InvariantCulture) + " + qtyonhand) where noindex = '" + kodeSql + "'; ";

            }
            else
            {
                // Zero and negative differences both land here; zero writes a row with KELUAR 0.
                // The outgoing row carries hargapokok also as HargaJual, and the warehouse
                // procedure gets the amount negated.
                string noindexNew = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                // A difference of -2 writes MASUK 0 and KELUAR 2, calls the warehouse procedure
                // with -2 and subtracts 2 from qtyonhand.
                string fupdate = "Insert Into MUTASIPERSEDIAAN" +
                                "(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                "VALUES(" +
                                "'" + noindexNew + "', " +
                                "'" + kodeSql + "', " +
                                "'" + gudangSql + "', " +
                                "'" + kodeTransaksi + "', " +
                                "0, " +
                                Math.Abs(Jumlah).ToString(CultureInfo.InvariantCulture) + ", " +
                                hargapokok.ToString(CultureInfo.InvariantCulture) + ", " + 
                                "0, " +
                                hargapokok.ToString(CultureInfo.InvariantCulture) +
                                "); " +
                                "execute procedure upsert_stokpergudang('" + kodeSql + "', '" + gudangSql + "', " + ((-1*Math.Abs(Jumlah))).ToString(CultureInfo.InvariantCulture) + "); " +
                                "update inventory set qtyonhand = (qtyonhand - " + Math.Abs(Jumlah).ToString(CultureInfo.InvariantCulture) + ") where noindex = '" + kodeSql + "'; " ;

                // This script runs on its own, before the journal header is inserted.
                // UpdateTerjualMutasiPersediaan runs only when the script succeeded, and it
                // receives the new movement key.
                if (FirebirdAccess.RunSQLScript(fupdate))
                {
                    Persediaan.UpdateTerjualMutasiPersediaan(kodeTransaksi, MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag), Math.Abs(Jumlah), metodeHpp,noindexNew);
                }
            }

            // Header, detail and, for an incoming difference, the movement run as one script.
            // Posting is requested only when that script succeeds.
            if (FirebirdAccess.RunSQLScript(Q + Q2 + Q3))
            {
                // Posts the new journal through the postingpersediaan routine, using the same key
                // that InsertExDate will file its rows under.
                MyFunction.PostingTransaksi("postingpersediaan", kodeTransaksi, 10);
            }
        }
        /// <summary>
        /// Rebuilds the batch ledger for this item and warehouse in one script. It first cancels
        /// each batch's current balance, then marks incoming rows as used, then inserts the counted
        /// quantities from the grid as fresh rows. GenjurID must already hold the journal from
        /// postingStockOpname, because every row is filed under it.
        /// </summary>
        private void InsertExDate()
        {
            // Q3 collects the offsetting inserts. Q4 then extends it with the update and the grid
            // rows, and only Q4 is run.
            string Q3 = "";
            string kodeSql = SqlText(txtKode.Tag);
            string gudangSql = SqlText(txtGudang.Tag);
            // Balances are read at save time, not taken from what the grid showed at load, so any
            // change made in between is offset too.
            DataTable toExDate = FirebirdAccess.GetDataTable(
                    sqlDataPopUp.qryDaftarExpired(MyConvert.ToStr(txtKode.Tag),
                      MyConvert.ToStr(txtGudang.Tag),
                      Variables.MetodeKeluarED
                      )
              );
            // Offsetting rows come from the database, not the grid, so a batch deleted from the
            // grid still gets cancelled. A batch with stock 5 gets KELUAR 5, a batch with stock -2
            // gets MASUK 2, and a zero-stock batch gets nothing.
            foreach (DataRow dr in toExDate.Rows)
            {
                // Each row fetches its own key, which also serves as its INDEXMUTASI.
                string kodeExDate = FirebirdAccess.GetTableNoindex("EXPIREDATE");
                // Batch numbers come from data and from the grid, so their quotes are doubled
                // before they go into the SQL literal.
                string batchno = MyConvert.ToStr(dr["BATCHNO"]).Replace("'", "''");
                double Stock = MyConvert.ToDouble(dr["STOCK"]);
                // Each offsetting row keeps its batch's own expiry date.
                DateTime tglTran = MyConvert.toDate(dr["EXDATE"]);
                // The date is written as year-month-day without leading zeros; day 5 of month 3
                // ends in -3-5.
                string tglTransaksi = tglTran.Year.ToString() + "-" + tglTran.Month.ToString() + "-" + tglTran.Day.ToString();
                // reset is the negated balance. Only its absolute value is written; the branch
                // below picks MASUK or KELUAR.
                double reset = -1 * Stock;
                if (Stock > 0)
                {
                    Q3 = Q3 + "insert into EXPIREDATE (noindex, batchno, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values ( " +
                            "'" + kodeExDate + "', '" + batchno + "', '" + kodeSql + "', '" + gudangSql + "', '" + GenjurID + "', " +
                            "0, " + Math.Abs(reset).ToString(CultureInfo.InvariantCulture) + " " + ", 0, '" + tglTransaksi + "', '" + kodeExDate + "'); ";
                }
                else if (Stock < 0)
                {
                    Q3 = Q3 + "insert into EXPIREDATE (noindex, batchno, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values ( " +
                            "'" + kodeExDate + "', '" + batchno + "', '" + kodeSql + "', '" + gudangSql + "', '" + GenjurID + "'," +
                            Math.Abs(reset).ToString(CultureInfo.InvariantCulture) + ", 0 " + ", 0, '" + tglTransaksi + "', '" + kodeExDate + "'); ";
                }
            }
            // Runs after the offsetting inserts in the same script, so their MASUK rows are marked
            // too. It sets TERJUAL equal to MASUK on every such row of the item in this warehouse.
            string Q4 = Q3 + "update expiredate set terjual = masuk where kodebarang = '" + kodeSql + "' and gudang = '" + gudangSql + "' and masuk<> terjual; ";

            // Grid rows come after the update, so they keep TERJUAL 0. Count - 1 skips the grid's
            // new-row placeholder. A row counted as 0 writes nothing.
            for (int i = 0; i < dgvExDate.Rows.Count - 1; i++)
            {
                // Each grid row gets a fresh key, which is also used as its INDEXMUTASI.
                string kodeExDate = FirebirdAccess.GetTableNoindex("EXPIREDATE");
                DateTime tglTran = MyConvert.toDate(dgvExDate.Rows[i].Cells["EXDATE"].Value);
                string tglTransaksi = tglTran.Year.ToString() + "-" + tglTran.Month.ToString() + "-" + tglTran.Day.ToString();
                string batchno = MyConvert.ToStr(dgvExDate.Rows[i].Cells["BATCHNO"].Value).Replace("'", "''");
                double selisih = MyConvert.ToDouble(dgvExDate.Rows[i].Cells["SELISIH"].Value);
                double StokFisik = MyConvert.ToDouble(dgvExDate.Rows[i].Cells["STOKFISIK"].Value);

                // New rows carry the full counted quantity, not SELISIH. A batch that had 5 and is
                // counted as 7 gets KELUAR 5 from the offset above and MASUK 7 here, leaving a
                // balance of 7.
                if (StokFisik > 0)
                {
                    Q4 = Q4 + "insert into EXPIREDATE (noindex, batchno, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values ( " +
                            "'" + kodeExDate + "', '" + batchno + "', '" + kodeSql + "', '" + gudangSql + "', '" + GenjurID + "'," +
                            Math.Abs(StokFisik).ToString(CultureInfo.InvariantCulture) + ", 0 " + ", 0, '" + tglTransaksi + "', '" + kodeExDate + "'); ";
                }
                else if (StokFisik < 0)
                {
                    // A negative count becomes a KELUAR row with its absolute value.
                    Q4 = Q4 + "insert into EXPIREDATE (noindex, batchno, KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values ( " +
                            "'" + kodeExDate + "', '" + batchno + "', '" + kodeSql + "', '" + gudangSql + "', '" + GenjurID + "', " +
                            "0, " + Math.Abs(StokFisik).ToString(CultureInfo.InvariantCulture) + " " + ", 0, '" + tglTransaksi + "', '" + kodeExDate + "'); ";
                }
            }
            // The script also runs when neither the database nor the grid has a batch; it then
            // holds only the update.
            if (!Q4.Equals("")) FirebirdAccess.RunSQLScript(Q4);
        }
        /// <summary>
        /// Saves one item's correction. For batch-tracked items every grid row needs an expiry
        /// date. The grid's physical counts must also add up exactly to the physical stock field:
        /// rows of 3 and 7 require 10.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // With no item loaded there is no Tag, and the click does nothing.
            if (MyConvert.ToStr(txtKode.Tag).Equals("")) return;
            if (isExDate)
            {
                double totalEd = 0;
                // Count - 1 leaves out the placeholder row, whose empty date would otherwise fail
                // the check below.
                for (int i = 0; i < this.dgvExDate.Rows.Count - 1; i++)
                {
                    totalEd += MyConvert.ToDouble(dgvExDate.Rows[i].Cells["STOKFISIK"].Value);
                    DateTime date = new DateTime(1, 1, 1);

                    // A date equal to DateTime(1,1,1) counts as not entered.
                    if (MyConvert.toDate(dgvExDate.Rows[i].Cells["EXDATE"].Value).ToShortDateString().Equals(date.ToShortDateString()))
                    {
                        MessageBox.Show("Tanggal Expire Date Belum di Tentukan.\n\rPeriksa kembali Expire Date yang anda masukkan.", "Warning",
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.dgvExDate.Focus();
                        return;
                    }
                }

                // The doubles are compared with !=, so the sums must match exactly. An empty grid
                // passes only when the physical count is 0.
                if (totalEd != MyConvert.ToDouble(txtStockFisik.Text))
                {
                    MessageBox.Show("Terdapat Selisih Jumlah Expire Date dengan Stok Fisik.\n\rPeriksa kembali Expire Date yang anda masukkan.", "Warning",
                      MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.dgvExDate.Focus();
                    return;
                }
            }
            double Jumlah;
            // A zero difference still goes through posting and writes a journal and a movement row
            // with KELUAR 0.
            Jumlah = (MyConvert.ToDouble(txtStockFisik.Text) - MyConvert.ToDouble(txtStock.Text));

            // Must run before InsertExDate, which files batch rows under the GenjurID set here.
            postingStockOpname(Jumlah);
            // Batch-tracked items rebuild their batches even when the grid has no rows.
            if (isExDate)
            {
                InsertExDate();
                MessageBox.Show("Stock dan Expire Date '" + txtNama.Text + "' Telah di Koreksi.");
            }
            else
                MessageBox.Show("Stock '" + txtNama.Text + "' Telah di Koreksi.");

            // Warehouse and account are kept, so the next item is counted against the same ones.
            txtKode.Tag = null;
            txtKode.Text = "";
            txtNama.Text = "";
            txtSatuan.Tag = null;
            txtSatuan.Text = "";
            // Setting "0" fires txtStockFisik_TextChanged, which returns txtSelisih to 0.
            txtStock.Text = "0";
            txtJumlahEd.Text = "0";
            txtStockFisik.Text = "0";
            txtTotalProgram.Text = "0";
            txtTotalFisik.Text = "0";
            txtTotalSelisih.Text = "0";
            // The totals were set to "0" directly above rather than through hitungTotal.
            this.dgvExDate.Rows.Clear();
            txtItemScan.Focus();
            txtItemScan.SelectionStart = 0;
        }

        /// <summary>
        /// Same body as rbGunakanAkunLain_CheckedChanged; switching options fires both. Choosing
        /// the HPP option hides the account field and resets its Tag to "-1".
        /// </summary>
        private void rbGunakanAkunHPP_CheckedChanged(object sender, EventArgs e)
        {
            // Tests the other radio button, so the result is the same whichever of the two
            // handlers runs.
            if (rbGunakanAkunLain.Checked)
            {
                this.lbAkunPenyOpname.Visible = true; ;
                this.txtAkunPenyOpname.Visible = true;
                this.btnAkunPenyOpname.Visible = true;
            }
            else
            {
                this.lbAkunPenyOpname.Visible = false; ;
                this.txtAkunPenyOpname.Visible = false;
                this.btnAkunPenyOpname.Visible = false;
                // Under the HPP option the account comes from each item's akunhpp when it loads.
                // Until an item loads the Tag stays "-1".
                this.txtAkunPenyOpname.Tag = "-1";
                this.txtAkunPenyOpname.Text = "";
            }
        }

        /// <summary>
        /// Mirror of rbGunakanAkunHPP_CheckedChanged. With the other option chosen, the account
        /// field is shown with its current Tag and Text.
        /// </summary>
        private void rbGunakanAkunLain_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGunakanAkunLain.Checked)
            {
                this.lbAkunPenyOpname.Visible = true; ;
                this.txtAkunPenyOpname.Visible = true;
                this.btnAkunPenyOpname.Visible = true;
            }
            else
            {
                this.lbAkunPenyOpname.Visible = false; ;
                this.txtAkunPenyOpname.Visible = false;
                this.btnAkunPenyOpname.Visible = false;
                this.txtAkunPenyOpname.Tag = "-1";
                this.txtAkunPenyOpname.Text = "";
            }
        }

        private void btnAkunPenyOpname_Click(object sender, EventArgs e)
        {
            // postingStockOpname later reads this box's Tag as the account.
            MyFunction.LookupAkun(this.txtAkunPenyOpname);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal: a'b becomes
        /// a''b.
        /// </summary>
        private static string SqlText(object value)
        {
            return MyConvert.ToStr(value).Replace("'", "''");
        }

        /// <summary>
        /// Shows the batch controls only for items with ISEXDATE, and renames the first tab to
        /// match.
        /// </summary>
        private void setVariableEd(bool value)
        {
            // Only visibility changes here; the callers clear the grid themselves.
            this.lbJumlahEd.Visible = value;
            this.txtJumlahEd.Visible = value;
            this.dgvExDate.Visible = value;
            this.pnlTotalED.Visible = value;
            this.btnHapus.Visible = value;
            this.btnHapusSemua.Visible = value;
            if (value)
            {
                this.tabPage1.Text = "Koreksi Stok dan Expire Date";
            }
            else
            {
                this.tabPage1.Text = "Koreksi Stok";
            }
        }

        /// <summary>
        /// Enter loads the item with the typed code into the same fields btnBarang_Click fills. An
        /// unknown code falls back to the item popup.
        /// </summary>
        private void txtKode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Counts matching codes regardless of ISACTIVE, but loads only the newest active
                // one. When every match is inactive, nothing is loaded and focus still moves on.
                // An unknown code opens the item popup.
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(noindex) as jumlah from inventory where kode='" + this.txtKode.Text.Replace("'", "''") + "'", "jumlah"))>0)
                {
                    // With first 1 and order by indextable desc, the active match with the highest
                    // indextable is taken.
                    DataTable dtbarang = FirebirdAccess.GetDataTable("select first 1 skip 0 * from inventory where kode='" + this.txtKode.Text.Replace("'", "''") + "' and ISACTIVE= 1 order by indextable desc");
                    foreach (DataRow dr in dtbarang.Rows)
                    {
                        // Tag is set to noindex as a string, the same key the popup path stores.
                        txtKode.Tag = dr["noindex"].ToString();
                        txtKode.Text = dr["kode"].ToString();
                        txtNama.Text = dr["nama"].ToString();
                        txtSatuan.Tag = dr["satuan"];
                        txtSatuan.Text = FirebirdAccess.GetFieldResult("select KODE from uom where noindex='" + SqlText(dr["satuan"]) + "'", "kode");
                        txtStock.Text = Persediaan.GetStockPersediaan(MyConvert.ToStr(txtKode.Tag),
                                                       MyConvert.ToStr(txtGudang.Tag)).ToString();
                        if (rbGunakanAkunHPP.Checked)
                            txtAkunPenyOpname.Tag = MyConvert.ToStr(dr["akunhpp"]);

                        metodeHpp = MyConvert.ToInt32(dr["METODEHPP"]);
                        isExDate = MyConvert.toBool(dr["ISEXDATE"]);
                        if (isExDate)
                        {
                            setVariableEd(true);
                            txtJumlahEd.Text = FirebirdAccess.GetFieldResult("SELECT SUM(MASUK-KELUAR) AS STOCK FROM EXPIREDATE WHERE KODEBARANG='"
                                + SqlText(txtKode.Tag)
                                + "' AND GUDANG = '" + SqlText(txtGudang.Tag) + "'", "STOCK"
                                );
                            dgvExDate.Rows.Clear();
                            DataTable dtExDate = FirebirdAccess.GetDataTable(sqlDataPopUp.qryDaftarExpired(MyConvert.ToStr(txtKode.Tag), MyConvert.ToStr(txtGudang.Tag), Variables.MetodeKeluarED));
                            foreach (DataRow dr2 in dtExDate.Rows)
                            {
                                this.dgvExDate.Rows.Add();
                                this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["BATCHNO"].Value = dr2["BATCHNO"];
                                this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["EXDATE"].Value = MyConvert.ToDate(dr2["EXDATE"]);
                                this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["STOKPROGRAM"].Value = dr2["STOCK"];
                                this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["STOKFISIK"].Value = dr2["STOCK"];
                                this.dgvExDate.Rows[this.dgvExDate.Rows.Count - 2].Cells["SELISIH"].Value = 0;
                            }
                        }
                        else
                        {
                            setVariableEd(false);
                            dgvExDate.Rows.Clear();
                        }
                    }
                    // Focus moves to the physical count whenever the code exists, whether or not
                    // an active row was loaded.
                    txtStockFisik.Focus();
                }
                else
                    btnBarang.PerformClick();
            }
        }

        /// <summary>
        /// Enter saves at once, with no confirmation.
        /// </summary>
        private void txtStockFisik_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Saving runs through the same click handler as the button, with all its checks.
                btnSimpan.PerformClick();
            }


        }

        /// <summary>
        /// Restores the placeholder after the popup closes, setting text before colour.
        /// </summary>
        private void frmKoreksiPersediaan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                // Opens the item popup, then resets the search box to its placeholder whatever the
                // dialog result was, text first and colour second.
                btnBarang.PerformClick();
                var bc = new System.Drawing.ColorConverter();
                txtItemScan.Text = defaultStr;
                txtItemScan.ForeColor = (Color)bc.ConvertFromString("#A06D87");
            }
        }
        /// <summary>
        /// Clears the grid rows only; nothing is written until the correction is saved.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.dgvExDate.Rows.Count > 0)
            {
                if (MessageBox.Show("Apakah Anda Yakin Menghapus Seluruh ED '" + this.txtNama.Text + "' ??",
                                     "Konfirmasi",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The placeholder stays. After this, saving a batch item passes the sum check
                    // only with a physical count of 0.
                    this.dgvExDate.Rows.Clear();

                }
            }
        }
        /// <summary>
        /// Puts the caret at the start, so the first key typed reaches txtItemScan_KeyDown, which
        /// clears the placeholder.
        /// </summary>
        private void txtItemScan_Click(object sender, EventArgs e)
        {
            TextBox txtc = (TextBox)sender;
            // The placeholder is recognised here by its text alone.
            if (txtc.Text == this.defaultStr)
            {
                txtc.SelectionStart = 0;
            }
        }
        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            TextBox txtc = (TextBox)sender;
            // An empty box gets the placeholder back, text first and colour second, as in the
            // other places that set it.
            if (txtc.Text == "")
            {
                var bc = new System.Drawing.ColorConverter();
                txtc.Text = defaultStr;
                txtc.ForeColor = (Color)bc.ConvertFromString("#A06D87");
            }
        }
        /// <summary>
        /// Enter opens the item popup before anything else. Up and Down are ignored. Enter or
        /// Backspace on the placeholder keeps it, and any other key clears the placeholder before
        /// the character is typed.
        /// </summary>
        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txtc = (TextBox)sender;
            // Enter opens the popup first; the placeholder checks below still run after the popup
            // closes.
            if (e.KeyCode == Keys.Return) btnBarang.PerformClick();
            var bc = new System.Drawing.ColorConverter();
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                return;
            }

            if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && txtc.Text == this.defaultStr)
            {
                txtc.Text = this.defaultStr;
                return;
            }

            if (txtc.Text == this.defaultStr)
            {
                // Clearing fires txtItemScan_TextChanged, which finds empty text in the
                // placeholder colour and switches to the normal colour without restoring the
                // placeholder.
                txtc.Text = "";
                txtc.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }
        /// <summary>
        /// The placeholder is recognised by both its text and its colour. The same text in the
        /// normal colour does not count as the placeholder.
        /// </summary>
        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {

            TextBox txtc = (TextBox)sender;
            var bc = new System.Drawing.ColorConverter();

            // Emptied while in the normal colour, so the placeholder is restored.
            if (txtc.Text == "" && txtc.ForeColor == System.Drawing.SystemColors.WindowText)
            {
                // Setting Text re-enters this handler with defaultStr while the colour is still
                // the normal one, so neither branch changes it. The colour is set afterwards.
                txtc.Text = this.defaultStr;
                txtc.ForeColor = (Color)bc.ConvertFromString("#A06D87");
            }
            else
            {
                if (txtc.Text == this.defaultStr && txtc.ForeColor == (Color)bc.ConvertFromString("#A06D87"))
                {
                    txtc.Text = "";
                    txtc.ForeColor = System.Drawing.SystemColors.WindowText;
                }

                // Any real text gets the normal colour, so a scanned or typed code never looks
                // like the placeholder.
                if (txtc.Text != this.defaultStr)
                {
                    txtc.ForeColor = System.Drawing.SystemColors.WindowText;
                }
            }

        }
        /// <summary>
        /// Sums the three columns over all rows except the new-row placeholder. If any conversion
        /// throws, all three totals show 0.
        /// </summary>
        private void hitungTotal()
        {
            double SPRoG = 0;
            double SFisk = 0;
            double SIsh = 0;

            try
            {
                // The placeholder row is left out, as in the other grid loops.
                for (int i = 0; i < this.dgvExDate.Rows.Count - 1; i++)
                {
                    SPRoG = SPRoG + MyConvert.ToDouble(dgvExDate["STOKPROGRAM", i].Value);
                    SFisk = SFisk + MyConvert.ToDouble(dgvExDate["STOKFISIK", i].Value);
                    SIsh = SIsh + MyConvert.ToDouble(dgvExDate["SELISIH", i].Value);
                }

                this.txtTotalProgram.Text = MyFunction.FormatCurr(SPRoG);
                this.txtTotalFisik.Text = MyFunction.FormatCurr(SFisk);
                this.txtTotalSelisih.Text = MyFunction.FormatCurr(SIsh);
            }
            catch
            {
                this.txtTotalProgram.Text = "0";
                this.txtTotalFisik.Text = "0";
                this.txtTotalSelisih.Text = "0";
            }
        }
        /// <summary>
        /// Only edits to STOKFISIK recompute. Writing SELISIH fires this handler again, but the
        /// column check stops it there. Program 8 and physical 5 give -3.
        /// </summary>
        private void dgvExDate_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == dgvExDate.Columns["STOKFISIK"].Index)
            {
                double sFisik = MyConvert.ToDouble(dgvExDate["STOKFISIK", e.RowIndex]?.Value);
                double sPro = MyConvert.ToDouble(dgvExDate["STOKPROGRAM", e.RowIndex]?.Value);
                dgvExDate["SELISIH", e.RowIndex].Value = sFisik - sPro;

                // The totals follow every physical-count edit, including each one made by the
                // loaders and by the reset checkbox.
                hitungTotal();
            }
        }
        /// <summary>
        /// Live difference for the whole item: physical 10 against program 12 shows -2. The result
        /// is not formatted.
        /// </summary>
        private void txtStockFisik_TextChanged(object sender, EventArgs e)
        {
            double sPro = MyConvert.ToDouble(this.txtStock.Text);
            double sFisik = MyConvert.ToDouble(this.txtStockFisik.Text);
            double sisa = sFisik - sPro;
            this.txtSelisih.Text = sisa.ToString();
        }
        /// <summary>
        /// Checking sets every physical count to 0, so each difference becomes minus the program
        /// stock. Unchecking copies STOKPROGRAM back into STOKFISIK. Each STOKFISIK write also
        /// fires dgvExDate_CellValueChanged, which recomputes that row and the totals.
        /// </summary>
        private void ckResetStokFisik_CheckedChanged(object sender, EventArgs e)
        {
            if (ckResetStokFisik.Checked)
            {
                // The placeholder row is left out, as in the other grid loops.
                for (int i = 0; i < this.dgvExDate.Rows.Count - 1; i++)
                {
                    double sFisik = 0;
                    double sPro = MyConvert.ToDouble(dgvExDate["STOKPROGRAM", i].Value);
                    double shisa = MyConvert.ToDouble(dgvExDate["SELISIH", i].Value);

                    shisa = sFisik - sPro;
                    // Writing 0 fires CellValueChanged, which already sets SELISIH to minus the
                    // program stock: program 8 gives -8.
                    dgvExDate.Rows[i].Cells["STOKFISIK"].Value = 0;
                    dgvExDate["SELISIH", i].Value = shisa;
                }
            }
            else
            {
                for (int i = 0; i < this.dgvExDate.Rows.Count - 1; i++)
                {
                    double sFisik = MyConvert.ToDouble(dgvExDate["STOKFISIK", i]);
                    double sPro = MyConvert.ToDouble(dgvExDate["STOKPROGRAM", i]);
                    double shisa = MyConvert.ToDouble(dgvExDate["SELISIH", i]);

                    shisa = sFisik - sPro;
                    // Copying program stock back fires CellValueChanged, which recomputes the row
                    // from the restored count: program 8 gives physical 8.
                    dgvExDate.Rows[i].Cells["STOKFISIK"].Value = dgvExDate.Rows[i].Cells["STOKPROGRAM"].Value;
                    dgvExDate["SELISIH", i].Value = shisa;
                }
            }

            // The totals are recomputed once more after the loop.
            hitungTotal();
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the search box and the code, name, unit, warehouse, program and physical stock
        /// fields above a tab control that holds the batch grid and the account options. The
        /// buttons are docked at the bottom. It also wires every event handler, so a handler
        /// renamed in code must be renamed here too. The placeholder text and colour set here must
        /// equal defaultStr and #A06D87. rbGunakanAkunHPP starts checked, and the account field
        /// starts hidden with Tag "-1".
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
            this.pnlTotalED = new System.Windows.Forms.Panel();
            this.txtTotalProgram = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotalFisik = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtTotalSelisih = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.rbGunakanAkunLain = new System.Windows.Forms.RadioButton();
            this.rbGunakanAkunHPP = new System.Windows.Forms.RadioButton();
            this.btnAkunPenyOpname = new BriviVan.Components.ButtonImg();
            this.txtAkunPenyOpname = new System.Windows.Forms.TextBox();
            this.lbAkunPenyOpname = new System.Windows.Forms.Label();
            this.txtSatuan = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtStockFisik = new System.Windows.Forms.TextBox();
            this.txtItemScan = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtSelisih = new System.Windows.Forms.Label();
            this.ckResetStokFisik = new System.Windows.Forms.CheckBox();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnBarang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDate)).BeginInit();
            this.pnlTotalED.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(673, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(633, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(297, 14);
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
            this.panel4.Size = new System.Drawing.Size(673, 38);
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
            this.btnBatal.Location = new System.Drawing.Point(541, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Tutup";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(605, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Proses";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 94);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Kode :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 13);
            this.label2.TabIndex = 93;
            this.label2.Text = "Nama :";
            // 
            // txtKode
            // 
            this.txtKode.BackColor = System.Drawing.SystemColors.Window;
            this.txtKode.Location = new System.Drawing.Point(100, 91);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(338, 22);
            this.txtKode.TabIndex = 1;
            this.txtKode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKode_KeyDown);
            // 
            // txtNama
            // 
            this.txtNama.BackColor = System.Drawing.SystemColors.Window;
            this.txtNama.Location = new System.Drawing.Point(100, 116);
            this.txtNama.Name = "txtNama";
            this.txtNama.ReadOnly = true;
            this.txtNama.Size = new System.Drawing.Size(338, 22);
            this.txtNama.TabIndex = 2;
            // 
            // txtStock
            // 
            this.txtStock.Enabled = false;
            this.txtStock.Location = new System.Drawing.Point(100, 191);
            this.txtStock.Name = "txtStock";
            this.txtStock.ReadOnly = true;
            this.txtStock.Size = new System.Drawing.Size(130, 22);
            this.txtStock.TabIndex = 4;
            this.txtStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStock.Validating += new System.ComponentModel.CancelEventHandler(this.txtStock_Validating);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 194);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 96;
            this.label3.Text = "Stock Program :";
            // 
            // txtJumlahEd
            // 
            this.txtJumlahEd.Enabled = false;
            this.txtJumlahEd.Location = new System.Drawing.Point(308, 191);
            this.txtJumlahEd.Name = "txtJumlahEd";
            this.txtJumlahEd.ReadOnly = true;
            this.txtJumlahEd.Size = new System.Drawing.Size(130, 22);
            this.txtJumlahEd.TabIndex = 5;
            this.txtJumlahEd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtJumlahEd.Validating += new System.ComponentModel.CancelEventHandler(this.txtStock_Validating);
            // 
            // lbJumlahEd
            // 
            this.lbJumlahEd.AutoSize = true;
            this.lbJumlahEd.Location = new System.Drawing.Point(241, 194);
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
            this.btnBarang.Location = new System.Drawing.Point(442, 66);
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
            this.btnGudang.Location = new System.Drawing.Point(442, 166);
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
            this.txtGudang.Location = new System.Drawing.Point(100, 166);
            this.txtGudang.Name = "txtGudang";
            this.txtGudang.ReadOnly = true;
            this.txtGudang.Size = new System.Drawing.Size(338, 22);
            this.txtGudang.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(13, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 127;
            this.label6.Text = "Gudang :";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 259);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(666, 141);
            this.tabControl1.TabIndex = 130;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvExDate);
            this.tabPage1.Controls.Add(this.pnlTotalED);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(658, 115);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "ED dan Batch ";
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
            this.dgvExDate.Location = new System.Drawing.Point(3, 3);
            this.dgvExDate.Name = "dgvExDate";
            this.dgvExDate.RowHeadersVisible = false;
            this.dgvExDate.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExDate.Size = new System.Drawing.Size(652, 51);
            this.dgvExDate.TabIndex = 103;
            this.dgvExDate.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvExDate_CellValueChanged);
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
            // pnlTotalED
            // 
            this.pnlTotalED.Controls.Add(this.txtTotalProgram);
            this.pnlTotalED.Controls.Add(this.label13);
            this.pnlTotalED.Controls.Add(this.txtTotalFisik);
            this.pnlTotalED.Controls.Add(this.label11);
            this.pnlTotalED.Controls.Add(this.txtTotalSelisih);
            this.pnlTotalED.Controls.Add(this.label10);
            this.pnlTotalED.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotalED.Location = new System.Drawing.Point(3, 54);
            this.pnlTotalED.Name = "pnlTotalED";
            this.pnlTotalED.Size = new System.Drawing.Size(652, 58);
            this.pnlTotalED.TabIndex = 104;
            // 
            // txtTotalProgram
            // 
            this.txtTotalProgram.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalProgram.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalProgram.Location = new System.Drawing.Point(531, 4);
            this.txtTotalProgram.Name = "txtTotalProgram";
            this.txtTotalProgram.Size = new System.Drawing.Size(120, 14);
            this.txtTotalProgram.TabIndex = 142;
            this.txtTotalProgram.Text = "0";
            this.txtTotalProgram.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(308, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(217, 14);
            this.label13.TabIndex = 141;
            this.label13.Text = "Total Stok Program ED dan Batch :";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalFisik
            // 
            this.txtTotalFisik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalFisik.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalFisik.Location = new System.Drawing.Point(531, 21);
            this.txtTotalFisik.Name = "txtTotalFisik";
            this.txtTotalFisik.Size = new System.Drawing.Size(120, 14);
            this.txtTotalFisik.TabIndex = 140;
            this.txtTotalFisik.Text = "0";
            this.txtTotalFisik.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(308, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(217, 14);
            this.label11.TabIndex = 139;
            this.label11.Text = "Total Stok Fisik ED dan Batch :";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalSelisih
            // 
            this.txtTotalSelisih.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalSelisih.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalSelisih.Location = new System.Drawing.Point(531, 38);
            this.txtTotalSelisih.Name = "txtTotalSelisih";
            this.txtTotalSelisih.Size = new System.Drawing.Size(120, 14);
            this.txtTotalSelisih.TabIndex = 138;
            this.txtTotalSelisih.Text = "0";
            this.txtTotalSelisih.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(308, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(217, 14);
            this.label10.TabIndex = 137;
            this.label10.Text = "Total Selisih ED dan Batch :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.tabPage2.Size = new System.Drawing.Size(658, 115);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Kontrol Akun";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // rbGunakanAkunLain
            // 
            this.rbGunakanAkunLain.AutoSize = true;
            this.rbGunakanAkunLain.Location = new System.Drawing.Point(8, 20);
            this.rbGunakanAkunLain.Name = "rbGunakanAkunLain";
            this.rbGunakanAkunLain.Size = new System.Drawing.Size(144, 17);
            this.rbGunakanAkunLain.TabIndex = 149;
            this.rbGunakanAkunLain.Text = "Gunakan Akun Lainnya";
            this.rbGunakanAkunLain.UseVisualStyleBackColor = true;
            this.rbGunakanAkunLain.CheckedChanged += new System.EventHandler(this.rbGunakanAkunLain_CheckedChanged);
            // 
            // rbGunakanAkunHPP
            // 
            this.rbGunakanAkunHPP.AutoSize = true;
            this.rbGunakanAkunHPP.Checked = true;
            this.rbGunakanAkunHPP.Location = new System.Drawing.Point(9, 3);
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
            this.btnAkunPenyOpname.Location = new System.Drawing.Point(254, 39);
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
            this.txtAkunPenyOpname.Location = new System.Drawing.Point(64, 39);
            this.txtAkunPenyOpname.Name = "txtAkunPenyOpname";
            this.txtAkunPenyOpname.Size = new System.Drawing.Size(187, 22);
            this.txtAkunPenyOpname.TabIndex = 146;
            this.txtAkunPenyOpname.Tag = "-1";
            this.txtAkunPenyOpname.Visible = false;
            // 
            // lbAkunPenyOpname
            // 
            this.lbAkunPenyOpname.AutoSize = true;
            this.lbAkunPenyOpname.Location = new System.Drawing.Point(26, 42);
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
            this.txtSatuan.Location = new System.Drawing.Point(100, 141);
            this.txtSatuan.Name = "txtSatuan";
            this.txtSatuan.ReadOnly = true;
            this.txtSatuan.Size = new System.Drawing.Size(338, 22);
            this.txtSatuan.TabIndex = 131;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "Satuan :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 219);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 98;
            this.label5.Text = "Stock Fisik :";
            // 
            // txtStockFisik
            // 
            this.txtStockFisik.Location = new System.Drawing.Point(100, 216);
            this.txtStockFisik.Name = "txtStockFisik";
            this.txtStockFisik.Size = new System.Drawing.Size(130, 22);
            this.txtStockFisik.TabIndex = 99;
            this.txtStockFisik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtStockFisik.TextChanged += new System.EventHandler(this.txtStockFisik_TextChanged);
            this.txtStockFisik.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStockFisik_KeyDown);
            this.txtStockFisik.Validating += new System.ComponentModel.CancelEventHandler(this.txtStock_Validating);
            // 
            // txtItemScan
            // 
            this.txtItemScan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtItemScan.Location = new System.Drawing.Point(100, 66);
            this.txtItemScan.Name = "txtItemScan";
            this.txtItemScan.Size = new System.Drawing.Size(338, 22);
            this.txtItemScan.TabIndex = 0;
            this.txtItemScan.Text = "Barcode Scanner atau Masukkan Kode Barang [F2]";
            this.txtItemScan.Click += new System.EventHandler(this.txtItemScan_Click);
            this.txtItemScan.TextChanged += new System.EventHandler(this.txtItemScan_TextChanged);
            this.txtItemScan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtItemScan_KeyDown);
            this.txtItemScan.Leave += new System.EventHandler(this.txtItemScan_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 71);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 134;
            this.label7.Text = "Cari Barang :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(241, 219);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 135;
            this.label8.Text = "Selisih :";
            // 
            // txtSelisih
            // 
            this.txtSelisih.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSelisih.Location = new System.Drawing.Point(308, 219);
            this.txtSelisih.Name = "txtSelisih";
            this.txtSelisih.Size = new System.Drawing.Size(130, 22);
            this.txtSelisih.TabIndex = 136;
            this.txtSelisih.Text = "0";
            this.txtSelisih.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ckResetStokFisik
            // 
            this.ckResetStokFisik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ckResetStokFisik.AutoSize = true;
            this.ckResetStokFisik.Location = new System.Drawing.Point(551, 259);
            this.ckResetStokFisik.Name = "ckResetStokFisik";
            this.ckResetStokFisik.Size = new System.Drawing.Size(114, 17);
            this.ckResetStokFisik.TabIndex = 105;
            this.ckResetStokFisik.Text = "Set Stok Fisik = 0";
            this.ckResetStokFisik.UseVisualStyleBackColor = true;
            this.ckResetStokFisik.CheckedChanged += new System.EventHandler(this.ckResetStokFisik_CheckedChanged);
            // 
            // frmKoreksiPersediaan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 441);
            this.Controls.Add(this.ckResetStokFisik);
            this.Controls.Add(this.txtSelisih);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtItemScan);
            this.Controls.Add(this.txtStockFisik);
            this.Controls.Add(this.label5);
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
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmKoreksiPersediaan";
            this.Text = "Koreksi Stock";
            this.Load += new System.EventHandler(this.frmKoreksiPersediaan_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmKoreksiPersediaan_KeyDown);
            this.Controls.SetChildIndex(this.tabControl1, 0);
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
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtStockFisik, 0);
            this.Controls.SetChildIndex(this.txtItemScan, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtSelisih, 0);
            this.Controls.SetChildIndex(this.ckResetStokFisik, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnBarang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvExDate)).EndInit();
            this.pnlTotalED.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
