/*
 * Creates, edits or deletes one inventory_group row in a Firebird database through a modal
 * WinForms dialog. Run loads either the chosen group or a template row for the default warehouse
 * and department into the text boxes, then blocks in ShowDialog. Each lookup field keeps its key
 * in the control's Tag and a readable name in its Text. Saving checks the Text values, may insert
 * ledger accounts first, then writes the Tags in one update-or-insert keyed on noindex and reloads
 * the shared PublicTableAdapter.dtInvg. The fields _isEdited and _idKelompokPersediaan carry Run's
 * mode and id through to the save.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for one stock item group. Call Run to fill and show it modally;
    /// HapusDataKelompokPersediaan deletes a group without showing the dialog.
    /// </summary>
    public class frmDataKelompokPersediaan : frmStandar
    {
        /// <summary>
        /// Noindex of the group being edited. Run sets it, and a save of a new group replaces it
        /// with a freshly issued noindex.
        /// </summary>
        string _idKelompokPersediaan;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Kode is typed freely and saved as kode. The save's matching clause compares only
        /// noindex, so nothing here checks whether the kode is already used by another group.
        /// </summary>
        private System.Windows.Forms.TextBox txtKode;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Tag holds the uom noindex. The save writes it twice, as satuan and as idsatuanpengali.
        /// The field is read-only, so only btnSatuan_Click or Run change it.
        /// </summary>
        private System.Windows.Forms.TextBox txtSatuan;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Shown only when Fitur.UseAccounting is on. When it is hidden, its fields are still saved
        /// from whatever the load or the automatic account creation put in their Tags.
        /// </summary>
        private System.Windows.Forms.GroupBox gbAkuntansi;
        private System.Windows.Forms.TextBox txtKonsinyasi;
        private System.Windows.Forms.Label lbKonsinyasi;
        private System.Windows.Forms.TextBox txtPendapatan;
        private System.Windows.Forms.Label lbPenjualan;
        /// <summary>
        /// Holds the cost-of-goods account for Persediaan and the expense account for Jasa. Either
        /// way it is saved as akunhpp.
        /// </summary>
        private System.Windows.Forms.TextBox txtHargaPokok;
        private System.Windows.Forms.Label lbHargaPokok;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cbKonsinyasi;
        /// <summary>
        /// Saved as israkitan, 1 when checked and 0 otherwise. The edit load checks it only when
        /// the stored value is exactly 1.
        /// </summary>
        private System.Windows.Forms.CheckBox cbRakitan;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbAverage;
        private System.Windows.Forms.RadioButton rbLIFO;
        private System.Windows.Forms.RadioButton rbFIFO;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        /// <summary>
        /// Saved as isjasa. Checking it also relabels the cost field through rbJasa_CheckedChanged
        /// and unchecks rbPersediaan, because both sit in groupBox2.
        /// </summary>
        private System.Windows.Forms.RadioButton rbJasa;
        private System.Windows.Forms.RadioButton rbNonPersediaan;
        /// <summary>
        /// Checked by the designer, so a new group starts as Persediaan with every account row
        /// visible. Its CheckedChanged handler toggles four of those rows.
        /// </summary>
        private System.Windows.Forms.RadioButton rbPersediaan;
        /// <summary>
        /// When accounts are created automatically, this Tag and Text are copied into the purchase
        /// and purchase-return fields, so all three save the same code.
        /// </summary>
        private System.Windows.Forms.TextBox txtPersediaan;
        private System.Windows.Forms.Label lbPersediaan;
        /// <summary>
        /// Tag holds the gudang noindex. The lookup that changes it runs only when
        /// Fitur.MultiGudang is on.
        /// </summary>
        private System.Windows.Forms.TextBox txtGudang;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Unlike the other key fields, this one is not read-only in the designer. Only its Tag, a
        /// deptid, is saved, and BuatAkun also passes that Tag to account code generation.
        /// </summary>
        private System.Windows.Forms.TextBox txtDept;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtReturPenjualan;
        private System.Windows.Forms.Label lbReturPenjualan;
        private System.Windows.Forms.TextBox txtReturPembelian;
        private System.Windows.Forms.Label lbReturPembelian;
        /// <summary>
        /// Tag holds the inv_location noindex from the load. The location join is outer in both
        /// queries, so a group or template without a location still loads.
        /// </summary>
        private System.Windows.Forms.TextBox txtLokasi;
        private System.Windows.Forms.Label label6;
        private Components.ButtonImg btnKonsinyasi;
        private Components.ButtonImg btnReturPenjualan;
        private Components.ButtonImg btnReturPembelian;
        private Components.ButtonImg btnHargaPokok;
        private Components.ButtonImg btnPenjualan;
        private Components.ButtonImg btnPersediaan;
        /// <summary>
        /// Despite its name, this button opens the unit lookup, btnSatuan_Click. buttonImg1,
        /// buttonImg2 and buttonImg3 are wired to button1_Click, btnLokasi_Click and button2_Click.
        /// </summary>
        private Components.ButtonImg btnKode;
        private Components.ButtonImg buttonImg1;
        private Components.ButtonImg buttonImg2;
        private Components.ButtonImg buttonImg3;
        private System.Windows.Forms.CheckBox cbIsNonPoin;
        private Components.ButtonImg btnAkunPembelian;
        private System.Windows.Forms.TextBox txtAkunPembelian;
        private System.Windows.Forms.Label lbPembelian;
        private Components.ButtonImg btnKelompok;
        /// <summary>
        /// Tag holds an inventory_group2 noindex, saved as KELOMPOK2 through
        /// MyFunction.QuoteString. The new-group template query does not fill it, so a new group
        /// starts with a null Tag until btnKelompok_Click sets one.
        /// </summary>
        private System.Windows.Forms.TextBox txtKelompok;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Run always overwrites this before the dialog is shown.
        /// </summary>
        private bool _isEdited = true;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the controls, then applies the theme image and the search icons. All data loading
        /// waits for Run, so a constructed form is empty until Run is called.
        /// </summary>
        public frmDataKelompokPersediaan()
        {
            InitializeComponent();
            // Loaded from the theme folder on every construction, so a missing file throws here,
            // before any data is read.
            this.panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

            // Every lookup button gets its search icon here, because the designer leaves
            // NormalImage, HoverImage and DownImage null on each one.
            MyFunction.SettingImageCari(this.btnPersediaan);
            MyFunction.SettingImageCari(this.btnPenjualan);
            MyFunction.SettingImageCari(this.btnHargaPokok);
            MyFunction.SettingImageCari(this.btnAkunPembelian);
            MyFunction.SettingImageCari(this.btnReturPembelian);
            MyFunction.SettingImageCari(this.btnReturPenjualan);
            MyFunction.SettingImageCari(this.btnKonsinyasi);
            MyFunction.SettingImageCari(this.btnKode);
            MyFunction.SettingImageCari(this.buttonImg1);
            MyFunction.SettingImageCari(this.buttonImg2);
            MyFunction.SettingImageCari(this.buttonImg3);
            MyFunction.SettingImageCari(this.btnKelompok);
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, for example a'b
        /// becomes a''b. Null is returned as null, and concatenation then adds nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (value == null)
                return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// With isEdited true, the fields are filled from the group with this noindex. With false,
        /// they are prefilled from a template group and idKelompokPersediaan is not used by the
        /// load. Either way the call blocks until the dialog closes.
        /// </summary>
        public void Run(bool isEdited, string idKelompokPersediaan)
        {
            // Both fields must be set before ShowDialog. btnSimpan_Click reads _isEdited to decide
            // between keeping this id and issuing a new one.
            _isEdited = isEdited;
            _idKelompokPersediaan = idKelompokPersediaan;
            lbInfoDataMaster.Text = "Masukkan Data Kelompok Persediaan.";
            if (_isEdited)
            {
                // The inner joins drop a group whose unit, warehouse or department does
                // not resolve. The loop below then runs zero times and every field stays at its
                // designer default.
                string sqlSelect = "select " +
                "  invg.noindex, " +
                "  invg.kode, " +
                "  invg.nama, " +
                "  invg.satuan, " +
                "  uom.kode as KodeSatuan, " +
                "  uom.nama as NamaSatuan, " +
                "  invg.gudang, " +
                "  g.namagudang as namagudang, " +
                "  invg.location, " +
                "  l.namalokasi, " +
                "  invg.deptid, " +
                "  d.deptname, " +
                "  invg.metodehpp, " +
                "  invg.ispersediaan, " +
                "  invg.isnonpersediaan, " +
                "  invg.isjasa, " +
                "  invg.israkitan, " +
                "  invg.iskonsinyasi, " +
                "  invg.ISNONPOIN, " +
                "  invg.akunpersediaan, " +
                "  aper.acc_name as NamaAkunPersediaan, " +
                "  invg.akunpendapatan, " +
                "  apen.acc_name as NamaAkunPendapatan, " +
                "  invg.akunhpp, " +
                "  ahpp.acc_name as NamaAkunHpp, " +
                "  invg.akunpembelian, " +
                "  apembelian.acc_name as NamaAkunPembelian, " +
                "  invg.akunkonsinyasi, " +
                "  akon.acc_name as NamaAkunKonsinyasi, " +
                "  invg.akunbeban, " +
                "  aban.acc_name as NamaAkunBeban, " +
                "  invg.akunreturpembelian, " +
                "  aretbel.acc_name as NamaAkunReturPembelian, " +
                "  invg.akunreturpenjualan, " +
                "  aretjul.acc_name as NamaAkunReturPenjualan, " +
                "  invg.idsatuanpengali, " +
                "  invg.qtysatuanpengali, " +
                "  invg.kelompok2 as kelompok, " +
                "  invg2.nama as namakelompok " +
                "from " +
                "  inventory_group invg " +
                "  inner join uom on invg.satuan = uom.noindex " +
                "  inner join gudang g on invg.gudang = g.noindex " +
                "  left outer join inv_location l on invg.location = l.noindex " +
                "  inner join department d on invg.deptid = d.deptid " +
                "  left outer join acc aper on invg.akunpersediaan = aper.acc_code " +
                "  left outer join acc apen on invg.akunpendapatan = apen.acc_code " +
                "  left outer join acc ahpp on invg.akunhpp = ahpp.acc_code " +
                "  left outer join acc apembelian on invg.akunpembelian = apembelian.acc_code " +
                "  left outer join acc akon on invg.akunkonsinyasi = akon.acc_code " +
                "  left outer join acc aban on invg.akunbeban = aban.acc_code " +
                "  left outer join acc aretbel on invg.akunreturpembelian = aretbel.acc_code " +
                "  left outer join acc aretjul on invg.akunreturpenjualan = aretjul.acc_code " +
                "  left outer join inventory_group2 invg2 on invg.kelompok2 = invg2.noindex " +
                "where invg.noindex = '" + EscapeSql(idKelompokPersediaan) + "'";
                // If the query returned several rows, the loop below would leave the fields
                // holding the last one. An unknown noindex returns no rows and the form shows
                // designer defaults.
                System.Data.DataTable dataTable = FirebirdAccess.GetDataTable(sqlSelect);
                foreach (System.Data.DataRow dataRow2 in dataTable.Rows)
                {
                    // Kode and Nama are filled only in edit mode. The new-group path leaves them
                    // empty for the user, and CekSebelumSimpan refuses to save while either is
                    // empty.
                    txtKode.Text = dataRow2["kode"].ToString();
                    txtNama.Text = dataRow2["nama"].ToString();

                    // Tag keeps the raw column value, not a string. The save converts it with
                    // MyConvert.ToStr before escaping and quoting it.
                    txtSatuan.Tag = dataRow2["satuan"];
                    txtSatuan.Text = dataRow2["NamaSatuan"].ToString();

                    txtGudang.Tag = dataRow2["gudang"];
                    txtGudang.Text = dataRow2["namagudang"].ToString();

                    txtLokasi.Tag = dataRow2["location"];
                    txtLokasi.Text = dataRow2["namalokasi"].ToString();

                    // The deptid goes into Tag as stored. BuatAkun later reads it back with
                    // MyConvert.ToInt32 when it generates an account code.
                    txtDept.Tag = dataRow2["deptid"];
                    txtDept.Text = dataRow2["deptname"].ToString();

                    // kelompok2 comes through a left outer join, so a group without a category
                    // still loads. DBNull.ToString gives an empty string, so Text shows no name.
                    txtKelompok.Tag = dataRow2["kelompok"];
                    txtKelompok.Text = dataRow2["namakelompok"].ToString();

                    // The codes 1, 2 and 3 match the values btnSimpan_Click writes. Any other
                    // value leaves the designer default, AVERAGE.
                    switch (MyConvert.ToInt32(dataRow2["metodehpp"]))
                    {
                        case 1:
                            this.rbFIFO.Checked = true;
                            break;
                        case 2:
                            this.rbLIFO.Checked = true;
                            break;
                        case 3:
                            this.rbAverage.Checked = true;
                            break;
                    }
                    // Flags are only ever set, never cleared. A row with ispersediaan and isjasa
                    // both 0 keeps rbPersediaan checked from the designer.
                    if (MyConvert.ToInt32(dataRow2["ispersediaan"]) == 1)
                    {
                        this.rbPersediaan.Checked = true;
                    }

                    // Setting rbJasa here unchecks rbPersediaan. That fires both CheckedChanged
                    // handlers, so the captions and visible rows already match the loaded type
                    // when the dialog appears.
                    if (MyConvert.ToInt32(dataRow2["isjasa"]) == 1)
                    {
                        this.rbJasa.Checked = true;
                    }
                    if (MyConvert.ToInt32(dataRow2["israkitan"]) == 1)
                    {
                        this.cbRakitan.Checked = true;
                    }
                    if (MyConvert.ToInt32(dataRow2["ISNONPOIN"]) == 1)
                    {
                        this.cbIsNonPoin.Checked = true;
                    }

                    // Tag holds the bare account code and is what gets saved. Text shows
                    // "code-name" for display and validation. An unmatched account still shows as
                    // "code-" because of the left outer joins.
                    this.txtPersediaan.Tag = dataRow2["akunpersediaan"].ToString();
                    this.txtPersediaan.Text = MyConvert.ToStr(this.txtPersediaan.Tag) + "-" + dataRow2["NamaAkunPersediaan"].ToString();
                    this.txtPendapatan.Tag = dataRow2["akunpendapatan"].ToString();
                    this.txtPendapatan.Text = MyConvert.ToStr(this.txtPendapatan.Tag) + "-" + dataRow2["NamaAkunPendapatan"].ToString();
                    this.txtHargaPokok.Tag = dataRow2["akunhpp"].ToString();
                    this.txtHargaPokok.Text = MyConvert.ToStr(this.txtHargaPokok.Tag) + "-" + dataRow2["NamaAkunHpp"].ToString();
                    this.txtAkunPembelian.Tag = dataRow2["akunpembelian"].ToString();
                    // This Text is built from the column directly instead of from Tag. The result
                    // is the same string as the other account fields, code then "-" then name.
                    this.txtAkunPembelian.Text = dataRow2["akunpembelian"].ToString() + "-" + dataRow2["NamaAkunPembelian"].ToString();
                    this.txtReturPembelian.Tag = dataRow2["akunreturpembelian"].ToString();
                    this.txtReturPembelian.Text = MyConvert.ToStr(this.txtReturPembelian.Tag) + "-" + dataRow2["NamaAkunReturPembelian"].ToString();
                    this.txtReturPenjualan.Tag = dataRow2["akunreturpenjualan"].ToString();
                    this.txtReturPenjualan.Text = MyConvert.ToStr(this.txtReturPenjualan.Tag) + "-" + dataRow2["NamaAkunReturPenjualan"].ToString();
                    this.txtKonsinyasi.Tag = dataRow2["akunkonsinyasi"].ToString();
                    this.txtKonsinyasi.Text = MyConvert.ToStr(this.txtKonsinyasi.Tag) + "-" + dataRow2["NamaAkunKonsinyasi"].ToString();
                }
            }
            else
            {
                // No group is selected here. The first group stored for the default warehouse and
                // department serves as a template for unit, location and accounts. If none exists,
                // nothing is prefilled and the dialog starts empty.
                string sqlSelect = "select first 1 " +
                "  uom.noindex as satuanID, " +
                "  uom.nama as satuanNama, " +
                "  g.noindex as gudangID, " +
                "  g.kodegudang as gudangKode, " +
                "  g.namagudang as gudangNama, " +
                "  l.noindex as locationID, " +
                "  l.namalokasi as locationNama, " +
                "  d.deptid, " +
                "  d.deptname, " +
                "  invg.akunpersediaan, " +
                "  aper.acc_name as NamaAkunPersediaan, " +
                "  invg.akunpendapatan, " +
                "  apen.acc_name as NamaAkunPendapatan, " +
                "  invg.akunhpp, " +
                "  ahpp.acc_name as NamaAkunHPP, " +
                "  invg.akunpembelian, " +
                "  apembelian.acc_name as NamaAkunPembelian, " +
                "  invg.akunreturpembelian, " +
                "  aretbel.acc_name as NamaAkunReturPembelian, " +
                "  invg.akunreturpenjualan, " +
                "  aretjul.acc_name as NamaAkunReturPenjualan " +
                "from " +
                "  inventory_group invg " +
                "  inner join gudang g on invg.gudang = g.noindex " +
                "  inner join department d on invg.deptid = d.deptid " +
                "  inner join uom on invg.satuan = uom.noindex " +
                "  left outer join inv_location l on invg.location = l.noindex " +
                "  left outer join acc aper on invg.akunpersediaan = aper.acc_code " +
                "  left outer join acc apen on invg.akunpendapatan = apen.acc_code " +
                "  left outer join acc ahpp on invg.akunhpp = ahpp.acc_code " +
                "  left outer join acc apembelian on invg.akunpembelian = apembelian.acc_code " +
                "  left outer join acc aretbel on invg.akunreturpembelian = aretbel.acc_code " +
                "  left outer join acc aretjul on invg.akunreturpenjualan = aretjul.acc_code " +
                "where g.noindex = '" + EscapeSql(MyConvert.ToStr(Variables.DefaultGudang)) + "' and d.deptid = " + Variables.DefaultDept.ToString() + " ";
                // The query has no order by, so the template row is whichever row the database
                // returns first for that warehouse and department. The warehouse id is quoted as a
                // string, and the department id is concatenated as a bare number.
                System.Data.DataTable dataTable = FirebirdAccess.GetDataTable(sqlSelect);
                foreach (System.Data.DataRow dataRow in dataTable.Rows)
                {
                    // Kode, Nama, category, costing method and type are not touched on this path.
                    // They keep the designer defaults: empty text, no category, AVERAGE and
                    // Persediaan.
                    txtSatuan.Tag = dataRow["satuanID"];
                    txtSatuan.Text = dataRow["satuanNama"].ToString();

                    txtGudang.Tag = dataRow["gudangID"];
                    txtGudang.Text = dataRow["gudangNama"].ToString();

                    txtLokasi.Tag = dataRow["locationID"];
                    txtLokasi.Text = dataRow["locationNama"].ToString();

                    txtDept.Tag = dataRow["deptid"];
                    txtDept.Text = dataRow["deptname"].ToString();

                    // Unlike edit mode, Tag receives the raw column value, not a string. The save
                    // passes it through MyConvert.ToStr before writing.
                    txtPersediaan.Tag = dataRow["akunpersediaan"];
                    // The ?. has no effect here. A DataRow indexer returns DBNull for a missing
                    // value, and DBNull gives an empty code, so Text then starts with "-".
                    txtPersediaan.Text = dataRow["akunpersediaan"]?.ToString() + "-" + dataRow["NamaAkunPersediaan"].ToString();
                    txtPendapatan.Tag = dataRow["akunpendapatan"];
                    txtPendapatan.Text = dataRow["akunpendapatan"]?.ToString() + "-" + dataRow["NamaAkunPendapatan"].ToString();
                    txtHargaPokok.Tag = dataRow["akunhpp"];
                    txtHargaPokok.Text = dataRow["akunhpp"]?.ToString() + "-" + dataRow["NamaAkunHPP"].ToString();
                    txtAkunPembelian.Tag = dataRow["akunpembelian"];
                    txtAkunPembelian.Text = dataRow["akunpembelian"]?.ToString() + "-" + dataRow["NamaAkunPembelian"].ToString();
                    txtReturPembelian.Tag = dataRow["akunreturpembelian"];
                    txtReturPembelian.Text = dataRow["akunreturpembelian"]?.ToString() + "-" + dataRow["NamaAkunReturPembelian"].ToString();
                    txtReturPenjualan.Tag = dataRow["akunreturpenjualan"];
                    txtReturPenjualan.Text = dataRow["akunreturpenjualan"]?.ToString() + "-" + dataRow["NamaAkunReturPenjualan"].ToString();
                }
            }
            // ShowDialog returns after btnBatal_Click, Escape or a successful save closes the
            // form. Run returns nothing, so a caller that needs the outcome must query again.
            ShowDialog();
        }

        /// <summary>
        /// Persediaan gets four new accounts. Purchase and purchase return both reuse the inventory
        /// account. Jasa gets two. Any other type gets none. With the name "Kain" the names are
        /// "Kain", "Pendapatan Kain", "HPP Kain" and "Retur Penjualan Kain".
        /// </summary>
        private void BuatAkunOtomatisKelompokBarang()
        {
            // The type is read from the radio buttons at save time. The classes passed to BuatAkun
            // are 1, 4 and 5, and each becomes the new row's ACC_CLASS and selects its parent
            // account.
            if (rbPersediaan.Checked)
            {
                // The inventory account must be created first, because its Tag and Text are copied
                // into the purchase fields below.
                BuatAkun(1, txtNama.Text, this.txtPersediaan);
                BuatAkun(4, "Pendapatan " + txtNama.Text, this.txtPendapatan);
                BuatAkun(5, "HPP " + txtNama.Text, this.txtHargaPokok);
                // The sales-return account is created under the same class 4 as the income
                // account, so both get parents from the same parent query.
                BuatAkun(4, "Retur Penjualan " + txtNama.Text, this.txtReturPenjualan);

                // Both Tag and Text are copied, so the same code is saved and the field also
                // passes the empty check in CekSebelumSimpan.
                this.txtReturPembelian.Tag = this.txtPersediaan.Tag;
                this.txtReturPembelian.Text = this.txtPersediaan.Text;
                this.txtAkunPembelian.Tag = this.txtPersediaan.Tag;
                this.txtAkunPembelian.Text = this.txtPersediaan.Text;
            }
            // This is a separate if, not an else-if. Both branches cannot run in one call, because
            // rbPersediaan and rbJasa share groupBox2 and only one can be checked.
            if (rbJasa.Checked)
            {
                // For Jasa, the inventory, purchase and return fields are not touched. They keep
                // their loaded or template values and are still written by the save.
                BuatAkun(4, "Pendapatan " + this.txtNama.Text, this.txtPendapatan);
                BuatAkun(5, "Biaya Atas " + this.txtNama.Text, this.txtHargaPokok);
            }
        }

        /// <summary>
        /// Inserts one account at level 2 under the first parent account of class kelompok. It is
        /// active, with a zero opening balance and the default currency and department. The new
        /// code is then put into txt. Exceptions are not caught here and reach the caller.
        /// </summary>
        private void BuatAkun(int kelompok, string NamaAkun, TextBox txt)
        {
            // This form is used only for AutoCreateAccountCode and is never shown here.
            frmDataAkun frmDataAkun = new frmDataAkun();
            try
            {
                // The department passed to code generation comes from the dialog's department
                // field. The row's DEPTID below comes from the default department, so the two can
                // differ.
                string accountcode = frmDataAkun.AutoCreateAccountCode(kelompok, false, FirebirdAccess.GetFieldResult("select first 1 skip 0 ACC_CODE from acc where acc_class = " + kelompok.ToString() + " and isparent=1", "Acc_Code"), 2, MyConvert.ToInt32(this.txtDept.Tag));
                // This runs immediately, before the group row is written. A later failure in the
                // group save leaves the accounts in place.
                FirebirdAccess.RunSQLScript("INSERT INTO ACC (ACC_CODE, ACC_NAME, ACC_CLASS, ISPARENT, PARENTACCOUNT, ISACTIVE, SALDOAWAL, CURRENCYID, DEPTID, ISKASBANK, ACC_LEVEL) VALUES ('" + EscapeSql(accountcode) + "', '" + EscapeSql(NamaAkun) + "', " + kelompok.ToString() + ", 0, (select first 1 skip 0 ACC_CODE from acc where acc_class = " + kelompok.ToString() + " and isparent=1), 1, 0, '" + EscapeSql(MyConvert.ToStr(Variables.DefaultCurrencyID)) + "', " + Variables.DefaultDept.ToString() + ", 0, 2); ");

                // Uses " - " with spaces, while the load paths use "-". Only Tag is saved, so only
                // the display differs.
                txt.Text = accountcode + " - " + NamaAkun;
                // Tag gets the bare code, and that is what the save writes. Text is non-empty
                // after this, so the field passes CekSebelumSimpan.
                txt.Tag = accountcode;
            }
            finally
            {
                // Closes the helper form even when code generation or the insert throws.
                frmDataAkun.Close();
            }
        }

        /// <summary>
        /// Refuses the delete while any inventory row references the group. Otherwise it asks for
        /// confirmation, and a database error is shown as a message instead of propagating.
        /// </summary>
        public void HapusDataKelompokPersediaan(string idKelompokPersediaan)
        {
            // The usage count runs first and sits outside the try, so a database error at this
            // step reaches the caller instead of showing a message. Example: one inventory row
            // whose kelompok equals the id blocks the delete.
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from inventory where kelompok = '" + EscapeSql(idKelompokPersediaan) + "'", "jumlah")) > 0)
                MessageBox.Show("Anda tidak dapat menghapus data '" + FirebirdAccess.MyLookup("nama", "inventory_Group", "noindex", idKelompokPersediaan) + "' karena telah digunakan sebagai kelompok persediaan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            else
            {
                try
                {
                    // The name is looked up again for the confirmation text. Answering No returns
                    // without changing anything.
                    if (MessageBox.Show("Apakah anda yakin menghapus data '" + FirebirdAccess.MyLookup("nama", "inventory_Group", "noindex", idKelompokPersediaan) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        FirebirdAccess.HapusDataTable("inventory_Group", "noindex", idKelompokPersediaan);
                }
                catch (Exception ex)
                {
                    // Any failure from the name lookup or the delete is shown only as its message
                    // text, and the method then returns normally.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Keeps the consignment account row's visibility in step with cbKonsinyasi. Label, text
        /// box and button change together.
        /// </summary>
        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbKonsinyasi.Checked)
            {
                lbKonsinyasi.Visible = true;
                txtKonsinyasi.Visible = true;
                btnKonsinyasi.Visible = true;
            }
            else
            {
                lbKonsinyasi.Visible = false;
                txtKonsinyasi.Visible = false;
                btnKonsinyasi.Visible = false;
            }
        }

        /// <summary>
        /// Closes without writing anything, which ends the ShowDialog call inside Run. Accounts
        /// inserted by an earlier save attempt that failed are not removed.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Only the height changes: 516 with the account box, 305 without it. The Non Poin option
        /// appears only when usepoinpenjualan.dll sits in the application folder.
        /// </summary>
        private void frmDataKelompokPersediaan_Load(object sender, EventArgs e)
        {
            // Load runs inside Run's ShowDialog, after the fields have been filled, so this
            // handler changes only layout and visibility.
            if (Fitur.UseAccounting)
            {
                // The 516 height leaves room for gbAkuntansi, which starts at y 272 and is 187
                // tall, above the docked button panel.
                this.Size = new System.Drawing.Size(463, 516);
                this.gbAkuntansi.Visible = true;
            }
            else
            {
                this.Size = new System.Drawing.Size(463, 305);
                this.gbAkuntansi.Visible = false;
            }
            if (System.IO.File.Exists(Variables.appPath + "\\usepoinpenjualan.dll"))
            {
                this.cbIsNonPoin.Visible = true;
            }
            else
            {
                this.cbIsNonPoin.Visible = false;
            }
        }

        private void btnPersediaan_Click(object sender, EventArgs e)
        {
            // Each account button hands its own text box to MyFunction.LookupAkun. Whatever that
            // call stores must keep the convention used here: Tag holds the bare code that the
            // save writes.
            MyFunction.LookupAkun(txtPersediaan);
        }

        private void btnPenjualan_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtPendapatan);
        }

        private void btnHargaPokok_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtHargaPokok);
        }

        private void btnKonsinyasi_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtKonsinyasi);
        }

        /// <summary>
        /// Checks Text, not Tag. A field filled only through Tag would still count as empty.
        /// Account fields are required only when accounting is on, and only for the types whose
        /// fields rbPersediaan_CheckedChanged shows.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            // The checks run in order and stop at the first empty field, which gets focus.
            // Example: an empty Kode is reported even when Nama is also empty.
            if (this.txtKode.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                this.txtKode.Focus();
                return false;
            }
            if (this.txtNama.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                this.txtNama.Focus();
                return false;
            }
            // Without the accounting feature, a group saves as soon as Kode and Nama are present,
            // whatever the account fields hold.
            if (Fitur.UseAccounting)
            {
                if (this.rbPersediaan.Checked)
                {
                    if (this.txtPersediaan.Text == "")
                    {
                        MessageBox.Show("Akun Persediaan Tidak Boleh Kosong");
                        this.txtPersediaan.Focus();
                        return false;
                    }
                    if (this.txtPendapatan.Text == "")
                    {
                        MessageBox.Show("Akun Pendapatan Tidak Boleh Kosong");
                        this.txtPendapatan.Focus();
                        return false;
                    }
                    if (this.txtAkunPembelian.Text == "")
                    {
                        MessageBox.Show("Akun Pembelian Tidak Boleh Kosong");
                        this.txtAkunPembelian.Focus();
                        return false;
                    }
                    if (this.txtHargaPokok.Text == "")
                    {
                        MessageBox.Show("Akun Harga Pokok Tidak Boleh Kosong");
                        this.txtHargaPokok.Focus();
                        return false;
                    }
                    if (this.txtReturPembelian.Text == "")
                    {
                        MessageBox.Show("Akun Retur Pembelian Tidak Boleh Kosong");
                        this.txtReturPembelian.Focus();
                        return false;
                    }
                    if (this.txtReturPenjualan.Text == "")
                    {
                        MessageBox.Show("Akun Retur Penjualan Tidak Boleh Kosong");
                        this.txtReturPenjualan.Focus();
                        return false;
                    }
                }
                else
                {
                    // Types other than Persediaan and Jasa need no accounts at all.
                    if (rbJasa.Checked)
                    {
                        if (this.txtPendapatan.Text == "")
                        {
                            MessageBox.Show("Akun Pendapatan Tidak Boleh Kosong");
                            this.txtPendapatan.Focus();
                            return false;
                        }
                        // For Jasa, txtHargaPokok holds the expense account, so this message names
                        // it Beban.
                        if (this.txtHargaPokok.Text == "")
                        {
                            MessageBox.Show("Akun Beban Tidak Boleh Kosong");
                            this.txtHargaPokok.Focus();
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Order matters: validate, optionally create accounts, issue the id, upsert, then refresh
        /// the shared table. The dialog closes only when the upsert and refresh succeed. On an
        /// exception it stays open with the message.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Validation runs before any database work, so a rejected save inserts no accounts and
            // issues no noindex.
            if (!CekSebelumSimpan())
            {
                return;
            }
            // Accounts are created only when no account already has the group's name (for Jasa,
            // its income account name), compared case-insensitively. A Persediaan group makes an
            // account named exactly like itself, so a second save of the same name skips creation.
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(acc_code) as jumlah from acc where upper(acc_name) = upper('" + EscapeSql(rbJasa.Checked ? "Pendapatan " + txtNama.Text : txtNama.Text) +"')", "jumlah")) == 0)
            {
                // Without the accounting feature, accounts are created without asking. With it,
                // the user chooses.
                if (!Fitur.UseAccounting )
                    BuatAkunOtomatisKelompokBarang();
                else
                {
                    // Answering No skips account creation but still saves the group, with whatever
                    // account Tags are already set.
                    if (MessageBox.Show("Buat Akun Atas Kelompok Persediaan Ini??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        BuatAkunOtomatisKelompokBarang();
                    }
                }
            }
            try
            {
                // Edits keep the loaded noindex. The "update or insert ... matching (noindex)"
                // below then updates instead of inserting.
                if (!_isEdited)
                {
                    // A new group's noindex is issued here, after validation and account creation,
                    // and the value Run stored is replaced. If the save then fails and the user
                    // presses Simpan again, _isEdited is still false and another noindex is
                    // issued.
                    _idKelompokPersediaan = FirebirdAccess.GetTableNoindex("INVENTORY_GROUP");
                }
                // Stays -1 only if no costing method is checked. The designer checks AVERAGE,
                // which gives 3.
                int metodeHpp = -1;
                // The three costing buttons share groupBox3, so at most one is checked. Example:
                // with LIFO checked, metodeHpp becomes 2.
                if (this.rbFIFO.Checked)
                {
                    metodeHpp = 1;
                }
                else
                {
                    if (this.rbLIFO.Checked)
                    {
                        metodeHpp = 2;
                    }
                    else
                    {
                        if (this.rbAverage.Checked)
                        {
                            metodeHpp = 3;
                        }
                    }
                }
                // Each flag is written as 0 or 1 from the current check state. Saving an edit
                // therefore stores what the form shows, even where the load only ever set flags.
                int isPersediaan = 0;
                if (this.rbPersediaan.Checked)
                {
                    isPersediaan = 1;
                }
                int isJasa = 0;
                if (this.rbJasa.Checked)
                {
                    isJasa = 1;
                }
                int isRakitan = 0;
                if (this.cbRakitan.Checked)
                {
                    isRakitan = 1;
                }
                // Non Poin flag written to ISNONPOIN: 1 when checked, else 0. A hidden checkbox
                // keeps whatever state the load left.
                var isNonPoin = 0;
                if (this.cbIsNonPoin.Checked)
                {
                    isNonPoin = 1;
                }

                // Concatenated into the statement as returned, with no EscapeSql and no added
                // quotes.
                string kelompok = MyFunction.QuoteString(txtKelompok.Tag);
                // The statement is built in pieces and joined with no separator. Each piece ends
                // with a comma or a space so the joins stay valid SQL.
                List<string> list = new List<string>();
                list.Add("update or insert into INVENTORY_GROUP(");
                list.Add("noindex, kode, nama, satuan, ");
                list.Add("gudang, location, deptid, metodehpp, ");
                list.Add("ispersediaan, isjasa, israkitan, isnonpoin, ");
                list.Add("akunpersediaan, akunpendapatan, akunhpp, ");
                list.Add("akunpembelian, akunreturpembelian, akunreturpenjualan, idsatuanpengali, QTYSATUANPENGALI, KELOMPOK2 ");
                list.Add(") values (");
                // The column order in the values below must match the column list above item for
                // item; a shift writes data into the wrong columns without error.
                list.Add("'" + EscapeSql(this._idKelompokPersediaan) + "', '" + EscapeSql(this.txtKode.Text) + "', '" + EscapeSql(this.txtNama.Text) + "', '" + EscapeSql(MyConvert.ToStr(this.txtSatuan.Tag)) + "', ");
                list.Add("'" + EscapeSql(MyConvert.ToStr(this.txtGudang.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(this.txtLokasi.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(this.txtDept.Tag)) + "', " + metodeHpp.ToString() + ", ");
                list.Add(isPersediaan.ToString() + ", " + isJasa.ToString() + ", " + isRakitan.ToString() + ", "+isNonPoin+"," );
                list.Add("'" + EscapeSql(MyConvert.ToStr(this.txtPersediaan.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(this.txtPendapatan.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(this.txtHargaPokok.Tag)) + "', ");
                // idsatuanpengali is always set to the group's own unit, and QTYSATUANPENGALI is
                // always 1.
                list.Add("'" + EscapeSql(MyConvert.ToStr(this.txtAkunPembelian.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(this.txtReturPembelian.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(this.txtReturPenjualan.Tag)) + "', '" + EscapeSql(MyConvert.ToStr(this.txtSatuan.Tag)) + "', 1, "+kelompok+" ");
                // The matching clause makes noindex the only key checked. A row with that noindex
                // is updated, otherwise one is inserted, so edit and new share this single
                // statement.
                list.Add(") matching (noindex); ");
                string script = "";
                foreach (string bagian in list)
                {
                    script += bagian;
                }
                // If this throws, the reload and the close below are skipped and the catch shows
                // the message.
                FirebirdAccess.RunSQLScript(script);
                // The reload uses inner joins on uom, gudang and department, so a group whose keys
                // do not resolve is left out of dtInvg.
                string sqlSelect = "select invg.*, uom.kode as kodesatuan, g.namagudang, d.deptname, accPersediaan.acc_name as namaakunpersediaan, accPendapatan.acc_name as namaakunpendapatan, accHPP.acc_name as namaakunhpp, accPembelian.acc_name as namaakunpembelian, accReturPembelian.acc_name as namaakunreturpembelian, accReturPenjualan.acc_name as namaakunreturpenjualan, accBeban.acc_name as namaakunbeban, accBeban.acc_name as namaakunkonsinyasi from inventory_group invg inner join uom on invg.satuan = uom.noindex inner join gudang g on invg.gudang = g.noindex inner join department d on invg.deptid = d.deptid left outer join acc accPersediaan on invg.akunPersediaan = accPersediaan.acc_code left outer join acc accPendapatan on invg.akunpendapatan = accPendapatan.acc_code left outer join acc accHPP on invg.akunhpp = accHPP.acc_code left outer join acc accPembelian on invg.akunpembelian = accPembelian.acc_code left outer join acc accReturPembelian on invg.akunreturpembelian = accReturPembelian.acc_code left outer join acc accReturPenjualan on invg.akunreturpenjualan = accReturPenjualan.acc_code left outer join acc accBeban on invg.akunbeban = accBeban.acc_code left outer join acc accKonsi on invg.akunkonsinyasi = accKonsi.acc_code ";
                // Reloads every group into the shared PublicTableAdapter.dtInvg, so screens
                // reading it see the change without their own query.
                PublicTableAdapter.dtInvg = FirebirdAccess.GetDataTable(sqlSelect);
                // Closing here ends ShowDialog in Run. The dialog closes only after both the write
                // and the reload succeed.
                base.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hides the account fields that only stock groups use. They keep their values and are
        /// still written on save.
        /// </summary>
        private void rbPersediaan_CheckedChanged(object sender, EventArgs e)
        {
            // Wired only to rbPersediaan, and fired whenever its Checked value changes either way.
            // Switching to Jasa hides the four rows, and switching back shows them. The income and
            // cost rows stay visible for every type.
            if (this.rbPersediaan.Checked)
            {
                this.lbPersediaan.Visible = true;
                this.txtPersediaan.Visible = true;
                this.btnPersediaan.Visible = true;
                this.lbReturPembelian.Visible = true;
                this.txtReturPembelian.Visible = true;
                this.btnReturPembelian.Visible = true;
                this.lbReturPenjualan.Visible = true;
                this.txtReturPenjualan.Visible = true;
                this.btnReturPenjualan.Visible = true;
                this.lbPembelian.Visible = true;
                this.txtAkunPembelian.Visible = true;
                this.btnAkunPembelian.Visible = true;
            }
            else
            {
                this.lbPersediaan.Visible = false;
                this.txtPersediaan.Visible = false;
                this.btnPersediaan.Visible = false;
                this.lbReturPembelian.Visible = false;
                this.txtReturPembelian.Visible = false;
                this.btnReturPembelian.Visible = false;
                this.lbReturPenjualan.Visible = false;
                this.txtReturPenjualan.Visible = false;
                this.btnReturPenjualan.Visible = false;
                this.lbPembelian.Visible = false;
                this.txtAkunPembelian.Visible = false;
                this.btnAkunPembelian.Visible = false;
            }
        }

        /// <summary>
        /// Jasa reuses txtHargaPokok for its expense account, so only the caption changes.
        /// </summary>
        private void rbJasa_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbJasa.Checked)
            {
                this.lbHargaPokok.Text = "Beban :";
            }
            else
            {
                this.lbHargaPokok.Text = "Harga Pokok :";
            }
        }

        private void frmDataKelompokPersediaan_Shown(object sender, EventArgs e)
        {
        }

        private void btnSatuan_Click(object sender, EventArgs e)
        {
            // Each lookup replaces the shared frm.DataPopUp instance. The chosen key is read from
            // the static frmDataPopUp.resultKey.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataSatuan("");
            frm.DataPopUp.ShowDialog();
            // Cancel leaves both Text and Tag unchanged.
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                this.txtSatuan.Text = FirebirdAccess.MyLookup("NAMA", "UOM", "NOINDEX", frmDataPopUp.resultKey.ToString());
                // Tag becomes a string here, while the load stored the raw column value. The save
                // handles either through MyConvert.ToStr.
                this.txtSatuan.Tag = frmDataPopUp.resultKey.ToString();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Without the multi-warehouse feature, the warehouse stays as loaded or prefilled.
            if (!Fitur.MultiGudang) return;

            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                this.txtGudang.Text = FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey.ToString());
                this.txtGudang.Tag = frmDataPopUp.resultKey.ToString();
            }
        }

        /// <summary>
        /// Wired to buttonImg3. It sets the department, whose Tag BuatAkun also reads when it
        /// generates account codes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                this.txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", frmDataPopUp.resultKey.ToString());
                this.txtDept.Tag = frmDataPopUp.resultKey.ToString();
            }
        }

        private void btnReturPembelian_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtReturPembelian);
        }

        private void btnReturPenjualan_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(this.txtReturPenjualan);
        }

        private void btnLokasi_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// PerformClick routes Escape through btnBatal_Click, so both ways of cancelling close the
        /// form the same way.
        /// </summary>
        private void frmDataKelompokPersediaan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();
        }

        private void btnAkunPembelian_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(this.txtAkunPembelian);
        }

        /// <summary>
        /// Any exception from the popup or the lookup is ignored, and the category fields keep
        /// their previous values.
        /// </summary>
        private void btnKelompok_Click(object sender, EventArgs e)
        {
            try
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataKelompok2();
                // Unlike the other lookups, this ShowDialog passes this form as the owner.
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    this.txtKelompok.Text = FirebirdAccess.MyLookup("NAMA", "INVENTORY_GROUP2", "NOINDEX", frmDataPopUp.resultKey);
                    this.txtKelompok.Tag = frmDataPopUp.resultKey.ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// components is never assigned, so only base.Dispose runs here, and it releases the form
        /// and its child controls.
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
        /// Designer layout. panel20001, panel10001 and lbInfoDataMaster come from frmStandar and
        /// are only resized or moved here. The Click wiring at the end of each button block decides
        /// which handler that button runs.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            txtKode = new System.Windows.Forms.TextBox();
            txtNama = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            txtSatuan = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            gbAkuntansi = new System.Windows.Forms.GroupBox();
            btnAkunPembelian = new Components.ButtonImg();
            txtAkunPembelian = new System.Windows.Forms.TextBox();
            lbPembelian = new System.Windows.Forms.Label();
            btnKonsinyasi = new Components.ButtonImg();
            btnReturPenjualan = new Components.ButtonImg();
            btnReturPembelian = new Components.ButtonImg();
            btnHargaPokok = new Components.ButtonImg();
            btnPenjualan = new Components.ButtonImg();
            btnPersediaan = new Components.ButtonImg();
            txtReturPenjualan = new System.Windows.Forms.TextBox();
            lbReturPenjualan = new System.Windows.Forms.Label();
            txtReturPembelian = new System.Windows.Forms.TextBox();
            lbReturPembelian = new System.Windows.Forms.Label();
            txtPersediaan = new System.Windows.Forms.TextBox();
            lbPersediaan = new System.Windows.Forms.Label();
            txtKonsinyasi = new System.Windows.Forms.TextBox();
            lbKonsinyasi = new System.Windows.Forms.Label();
            txtPendapatan = new System.Windows.Forms.TextBox();
            lbPenjualan = new System.Windows.Forms.Label();
            txtHargaPokok = new System.Windows.Forms.TextBox();
            lbHargaPokok = new System.Windows.Forms.Label();
            groupBox2 = new System.Windows.Forms.GroupBox();
            cbIsNonPoin = new System.Windows.Forms.CheckBox();
            rbJasa = new System.Windows.Forms.RadioButton();
            rbNonPersediaan = new System.Windows.Forms.RadioButton();
            rbPersediaan = new System.Windows.Forms.RadioButton();
            cbKonsinyasi = new System.Windows.Forms.CheckBox();
            cbRakitan = new System.Windows.Forms.CheckBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            rbAverage = new System.Windows.Forms.RadioButton();
            rbLIFO = new System.Windows.Forms.RadioButton();
            rbFIFO = new System.Windows.Forms.RadioButton();
            panel4 = new System.Windows.Forms.Panel();
            btnBatal = new System.Windows.Forms.Button();
            btnSimpan = new System.Windows.Forms.Button();
            txtGudang = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            txtDept = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            txtLokasi = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            btnKode = new Components.ButtonImg();
            buttonImg1 = new Components.ButtonImg();
            buttonImg2 = new Components.ButtonImg();
            buttonImg3 = new Components.ButtonImg();
            btnKelompok = new Components.ButtonImg();
            txtKelompok = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            panel20001.SuspendLayout();
            gbAkuntansi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnAkunPembelian).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnKonsinyasi).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnReturPenjualan).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnReturPembelian).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnHargaPokok).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnPenjualan).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnPersediaan).BeginInit();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)btnKode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonImg1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonImg2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)buttonImg3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)btnKelompok).BeginInit();
            SuspendLayout();
            // 
            // panel20001
            // 
            panel20001.Size = new System.Drawing.Size(447, 60);
            // 
            // panel10001
            // 
            panel10001.Size = new System.Drawing.Size(407, 2);
            // 
            // lbInfoDataMaster
            // 
            lbInfoDataMaster.Location = new System.Drawing.Point(163, 14);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 63);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(39, 13);
            label1.TabIndex = 2;
            label1.Text = "Kode :";
            // 
            // txtKode
            // 
            txtKode.Location = new System.Drawing.Point(70, 63);
            txtKode.Name = "txtKode";
            txtKode.Size = new System.Drawing.Size(250, 22);
            txtKode.TabIndex = 3;
            // 
            // txtNama
            // 
            txtNama.Location = new System.Drawing.Point(70, 87);
            txtNama.Name = "txtNama";
            txtNama.Size = new System.Drawing.Size(250, 22);
            txtNama.TabIndex = 5;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 90);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 4;
            label2.Text = "Nama :";
            // 
            // txtSatuan
            // 
            txtSatuan.BackColor = System.Drawing.SystemColors.Window;
            txtSatuan.Location = new System.Drawing.Point(70, 137);
            txtSatuan.Name = "txtSatuan";
            txtSatuan.ReadOnly = true;
            txtSatuan.Size = new System.Drawing.Size(109, 22);
            txtSatuan.TabIndex = 7;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 140);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(49, 13);
            label3.TabIndex = 6;
            label3.Text = "Satuan :";
            // 
            // gbAkuntansi
            // 
            gbAkuntansi.Controls.Add(btnAkunPembelian);
            gbAkuntansi.Controls.Add(txtAkunPembelian);
            gbAkuntansi.Controls.Add(lbPembelian);
            gbAkuntansi.Controls.Add(btnKonsinyasi);
            gbAkuntansi.Controls.Add(btnReturPenjualan);
            gbAkuntansi.Controls.Add(btnReturPembelian);
            gbAkuntansi.Controls.Add(btnHargaPokok);
            gbAkuntansi.Controls.Add(btnPenjualan);
            gbAkuntansi.Controls.Add(btnPersediaan);
            gbAkuntansi.Controls.Add(txtReturPenjualan);
            gbAkuntansi.Controls.Add(lbReturPenjualan);
            gbAkuntansi.Controls.Add(txtReturPembelian);
            gbAkuntansi.Controls.Add(lbReturPembelian);
            gbAkuntansi.Controls.Add(txtPersediaan);
            gbAkuntansi.Controls.Add(lbPersediaan);
            gbAkuntansi.Controls.Add(txtKonsinyasi);
            gbAkuntansi.Controls.Add(lbKonsinyasi);
            gbAkuntansi.Controls.Add(txtPendapatan);
            gbAkuntansi.Controls.Add(lbPenjualan);
            gbAkuntansi.Controls.Add(txtHargaPokok);
            gbAkuntansi.Controls.Add(lbHargaPokok);
            gbAkuntansi.Location = new System.Drawing.Point(7, 272);
            gbAkuntansi.Name = "gbAkuntansi";
            gbAkuntansi.Size = new System.Drawing.Size(429, 187);
            gbAkuntansi.TabIndex = 8;
            gbAkuntansi.TabStop = false;
            gbAkuntansi.Text = "Kontrol Akun";
            // 
            // btnAkunPembelian
            // 
            btnAkunPembelian.Cursor = System.Windows.Forms.Cursors.Hand;
            btnAkunPembelian.DialogResult = System.Windows.Forms.DialogResult.None;
            btnAkunPembelian.DownImage = null;
            btnAkunPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnAkunPembelian.HoverImage = null;
            btnAkunPembelian.Location = new System.Drawing.Point(320, 90);
            btnAkunPembelian.Name = "btnAkunPembelian";
            btnAkunPembelian.NormalImage = null;
            btnAkunPembelian.Size = new System.Drawing.Size(22, 22);
            btnAkunPembelian.TabIndex = 134;
            btnAkunPembelian.TabStop = false;
            btnAkunPembelian.Tag = "600";
            btnAkunPembelian.Text = "Cari";
            btnAkunPembelian.Click += new System.EventHandler(btnAkunPembelian_Click);
            // 
            // txtAkunPembelian
            // 
            txtAkunPembelian.BackColor = System.Drawing.SystemColors.Window;
            txtAkunPembelian.Location = new System.Drawing.Point(109, 90);
            txtAkunPembelian.Name = "txtAkunPembelian";
            txtAkunPembelian.ReadOnly = true;
            txtAkunPembelian.Size = new System.Drawing.Size(208, 22);
            txtAkunPembelian.TabIndex = 133;
            // 
            // lbPembelian
            // 
            lbPembelian.AutoSize = true;
            lbPembelian.Location = new System.Drawing.Point(12, 93);
            lbPembelian.Name = "lbPembelian";
            lbPembelian.Size = new System.Drawing.Size(66, 13);
            lbPembelian.TabIndex = 132;
            lbPembelian.Text = "Pembelian :";
            // 
            // btnKonsinyasi
            // 
            btnKonsinyasi.Cursor = System.Windows.Forms.Cursors.Hand;
            btnKonsinyasi.DialogResult = System.Windows.Forms.DialogResult.None;
            btnKonsinyasi.DownImage = null;
            btnKonsinyasi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnKonsinyasi.HoverImage = null;
            btnKonsinyasi.Location = new System.Drawing.Point(320, 162);
            btnKonsinyasi.Name = "btnKonsinyasi";
            btnKonsinyasi.NormalImage = null;
            btnKonsinyasi.Size = new System.Drawing.Size(22, 22);
            btnKonsinyasi.TabIndex = 131;
            btnKonsinyasi.TabStop = false;
            btnKonsinyasi.Tag = "600";
            btnKonsinyasi.Text = "Cari";
            btnKonsinyasi.Visible = false;
            btnKonsinyasi.Click += new System.EventHandler(btnKonsinyasi_Click);
            // 
            // btnReturPenjualan
            // 
            btnReturPenjualan.Cursor = System.Windows.Forms.Cursors.Hand;
            btnReturPenjualan.DialogResult = System.Windows.Forms.DialogResult.None;
            btnReturPenjualan.DownImage = null;
            btnReturPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnReturPenjualan.HoverImage = null;
            btnReturPenjualan.Location = new System.Drawing.Point(320, 138);
            btnReturPenjualan.Name = "btnReturPenjualan";
            btnReturPenjualan.NormalImage = null;
            btnReturPenjualan.Size = new System.Drawing.Size(22, 22);
            btnReturPenjualan.TabIndex = 130;
            btnReturPenjualan.TabStop = false;
            btnReturPenjualan.Tag = "600";
            btnReturPenjualan.Text = "Cari";
            btnReturPenjualan.Click += new System.EventHandler(btnReturPenjualan_Click);
            // 
            // btnReturPembelian
            // 
            btnReturPembelian.Cursor = System.Windows.Forms.Cursors.Hand;
            btnReturPembelian.DialogResult = System.Windows.Forms.DialogResult.None;
            btnReturPembelian.DownImage = null;
            btnReturPembelian.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnReturPembelian.HoverImage = null;
            btnReturPembelian.Location = new System.Drawing.Point(320, 114);
            btnReturPembelian.Name = "btnReturPembelian";
            btnReturPembelian.NormalImage = null;
            btnReturPembelian.Size = new System.Drawing.Size(22, 22);
            btnReturPembelian.TabIndex = 129;
            btnReturPembelian.TabStop = false;
            btnReturPembelian.Tag = "600";
            btnReturPembelian.Text = "Cari";
            btnReturPembelian.Click += new System.EventHandler(btnReturPembelian_Click);
            // 
            // btnHargaPokok
            // 
            btnHargaPokok.Cursor = System.Windows.Forms.Cursors.Hand;
            btnHargaPokok.DialogResult = System.Windows.Forms.DialogResult.None;
            btnHargaPokok.DownImage = null;
            btnHargaPokok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnHargaPokok.HoverImage = null;
            btnHargaPokok.Location = new System.Drawing.Point(320, 66);
            btnHargaPokok.Name = "btnHargaPokok";
            btnHargaPokok.NormalImage = null;
            btnHargaPokok.Size = new System.Drawing.Size(22, 22);
            btnHargaPokok.TabIndex = 128;
            btnHargaPokok.TabStop = false;
            btnHargaPokok.Tag = "600";
            btnHargaPokok.Text = "Cari";
            btnHargaPokok.Click += new System.EventHandler(btnHargaPokok_Click);
            // 
            // btnPenjualan
            // 
            btnPenjualan.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPenjualan.DialogResult = System.Windows.Forms.DialogResult.None;
            btnPenjualan.DownImage = null;
            btnPenjualan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnPenjualan.HoverImage = null;
            btnPenjualan.Location = new System.Drawing.Point(320, 42);
            btnPenjualan.Name = "btnPenjualan";
            btnPenjualan.NormalImage = null;
            btnPenjualan.Size = new System.Drawing.Size(22, 22);
            btnPenjualan.TabIndex = 127;
            btnPenjualan.TabStop = false;
            btnPenjualan.Tag = "600";
            btnPenjualan.Text = "Cari";
            btnPenjualan.Click += new System.EventHandler(btnPenjualan_Click);
            // 
            // btnPersediaan
            // 
            btnPersediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            btnPersediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            btnPersediaan.DownImage = null;
            btnPersediaan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnPersediaan.HoverImage = null;
            btnPersediaan.Location = new System.Drawing.Point(320, 18);
            btnPersediaan.Name = "btnPersediaan";
            btnPersediaan.NormalImage = null;
            btnPersediaan.Size = new System.Drawing.Size(22, 22);
            btnPersediaan.TabIndex = 126;
            btnPersediaan.TabStop = false;
            btnPersediaan.Tag = "600";
            btnPersediaan.Text = "Cari";
            btnPersediaan.Click += new System.EventHandler(btnPersediaan_Click);
            // 
            // txtReturPenjualan
            // 
            txtReturPenjualan.BackColor = System.Drawing.SystemColors.Window;
            txtReturPenjualan.Location = new System.Drawing.Point(109, 138);
            txtReturPenjualan.Name = "txtReturPenjualan";
            txtReturPenjualan.ReadOnly = true;
            txtReturPenjualan.Size = new System.Drawing.Size(208, 22);
            txtReturPenjualan.TabIndex = 93;
            // 
            // lbReturPenjualan
            // 
            lbReturPenjualan.AutoSize = true;
            lbReturPenjualan.Location = new System.Drawing.Point(12, 141);
            lbReturPenjualan.Name = "lbReturPenjualan";
            lbReturPenjualan.Size = new System.Drawing.Size(95, 13);
            lbReturPenjualan.TabIndex = 92;
            lbReturPenjualan.Text = "Retur Penjualan :";
            // 
            // txtReturPembelian
            // 
            txtReturPembelian.BackColor = System.Drawing.SystemColors.Window;
            txtReturPembelian.Location = new System.Drawing.Point(109, 114);
            txtReturPembelian.Name = "txtReturPembelian";
            txtReturPembelian.ReadOnly = true;
            txtReturPembelian.Size = new System.Drawing.Size(208, 22);
            txtReturPembelian.TabIndex = 90;
            // 
            // lbReturPembelian
            // 
            lbReturPembelian.AutoSize = true;
            lbReturPembelian.Location = new System.Drawing.Point(12, 117);
            lbReturPembelian.Name = "lbReturPembelian";
            lbReturPembelian.Size = new System.Drawing.Size(97, 13);
            lbReturPembelian.TabIndex = 89;
            lbReturPembelian.Text = "Retur Pembelian :";
            // 
            // txtPersediaan
            // 
            txtPersediaan.BackColor = System.Drawing.SystemColors.Window;
            txtPersediaan.Location = new System.Drawing.Point(109, 18);
            txtPersediaan.Name = "txtPersediaan";
            txtPersediaan.ReadOnly = true;
            txtPersediaan.Size = new System.Drawing.Size(208, 22);
            txtPersediaan.TabIndex = 87;
            // 
            // lbPersediaan
            // 
            lbPersediaan.AutoSize = true;
            lbPersediaan.Location = new System.Drawing.Point(12, 21);
            lbPersediaan.Name = "lbPersediaan";
            lbPersediaan.Size = new System.Drawing.Size(69, 13);
            lbPersediaan.TabIndex = 86;
            lbPersediaan.Text = "Persediaan :";
            // 
            // txtKonsinyasi
            // 
            txtKonsinyasi.BackColor = System.Drawing.SystemColors.Window;
            txtKonsinyasi.Location = new System.Drawing.Point(109, 162);
            txtKonsinyasi.Name = "txtKonsinyasi";
            txtKonsinyasi.ReadOnly = true;
            txtKonsinyasi.Size = new System.Drawing.Size(208, 22);
            txtKonsinyasi.TabIndex = 17;
            txtKonsinyasi.Visible = false;
            // 
            // lbKonsinyasi
            // 
            lbKonsinyasi.AutoSize = true;
            lbKonsinyasi.Location = new System.Drawing.Point(12, 165);
            lbKonsinyasi.Name = "lbKonsinyasi";
            lbKonsinyasi.Size = new System.Drawing.Size(67, 13);
            lbKonsinyasi.TabIndex = 16;
            lbKonsinyasi.Text = "Konsinyasi :";
            lbKonsinyasi.Visible = false;
            // 
            // txtPendapatan
            // 
            txtPendapatan.BackColor = System.Drawing.SystemColors.Window;
            txtPendapatan.Location = new System.Drawing.Point(109, 42);
            txtPendapatan.Name = "txtPendapatan";
            txtPendapatan.ReadOnly = true;
            txtPendapatan.Size = new System.Drawing.Size(208, 22);
            txtPendapatan.TabIndex = 13;
            // 
            // lbPenjualan
            // 
            lbPenjualan.AutoSize = true;
            lbPenjualan.Location = new System.Drawing.Point(12, 45);
            lbPenjualan.Name = "lbPenjualan";
            lbPenjualan.Size = new System.Drawing.Size(75, 13);
            lbPenjualan.TabIndex = 12;
            lbPenjualan.Text = "Pendapatan :";
            // 
            // txtHargaPokok
            // 
            txtHargaPokok.BackColor = System.Drawing.SystemColors.Window;
            txtHargaPokok.Location = new System.Drawing.Point(109, 66);
            txtHargaPokok.Name = "txtHargaPokok";
            txtHargaPokok.ReadOnly = true;
            txtHargaPokok.Size = new System.Drawing.Size(208, 22);
            txtHargaPokok.TabIndex = 11;
            // 
            // lbHargaPokok
            // 
            lbHargaPokok.AutoSize = true;
            lbHargaPokok.Location = new System.Drawing.Point(12, 69);
            lbHargaPokok.Name = "lbHargaPokok";
            lbHargaPokok.Size = new System.Drawing.Size(79, 13);
            lbHargaPokok.TabIndex = 10;
            lbHargaPokok.Text = "Harga Pokok :";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(cbIsNonPoin);
            groupBox2.Controls.Add(rbJasa);
            groupBox2.Controls.Add(rbNonPersediaan);
            groupBox2.Controls.Add(rbPersediaan);
            groupBox2.Controls.Add(cbKonsinyasi);
            groupBox2.Controls.Add(cbRakitan);
            groupBox2.Location = new System.Drawing.Point(328, 54);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(109, 103);
            groupBox2.TabIndex = 81;
            groupBox2.TabStop = false;
            // 
            // cbIsNonPoin
            // 
            cbIsNonPoin.AutoSize = true;
            cbIsNonPoin.Location = new System.Drawing.Point(6, 81);
            cbIsNonPoin.Name = "cbIsNonPoin";
            cbIsNonPoin.Size = new System.Drawing.Size(74, 17);
            cbIsNonPoin.TabIndex = 8;
            cbIsNonPoin.Text = "Non Poin";
            cbIsNonPoin.UseVisualStyleBackColor = true;
            // 
            // rbJasa
            // 
            rbJasa.AutoSize = true;
            rbJasa.Location = new System.Drawing.Point(6, 25);
            rbJasa.Name = "rbJasa";
            rbJasa.Size = new System.Drawing.Size(46, 17);
            rbJasa.TabIndex = 7;
            rbJasa.TabStop = true;
            rbJasa.Text = "Jasa";
            rbJasa.UseVisualStyleBackColor = true;
            rbJasa.CheckedChanged += new System.EventHandler(rbJasa_CheckedChanged);
            // 
            // rbNonPersediaan
            // 
            rbNonPersediaan.AutoSize = true;
            rbNonPersediaan.Location = new System.Drawing.Point(6, 42);
            rbNonPersediaan.Name = "rbNonPersediaan";
            rbNonPersediaan.Size = new System.Drawing.Size(107, 17);
            rbNonPersediaan.TabIndex = 6;
            rbNonPersediaan.TabStop = true;
            rbNonPersediaan.Text = "Non-Persediaan";
            rbNonPersediaan.UseVisualStyleBackColor = true;
            rbNonPersediaan.Visible = false;
            // 
            // rbPersediaan
            // 
            rbPersediaan.AutoSize = true;
            rbPersediaan.Checked = true;
            rbPersediaan.Location = new System.Drawing.Point(6, 9);
            rbPersediaan.Name = "rbPersediaan";
            rbPersediaan.Size = new System.Drawing.Size(81, 17);
            rbPersediaan.TabIndex = 5;
            rbPersediaan.TabStop = true;
            rbPersediaan.Text = "Persediaan";
            rbPersediaan.UseVisualStyleBackColor = true;
            rbPersediaan.CheckedChanged += new System.EventHandler(rbPersediaan_CheckedChanged);
            // 
            // cbKonsinyasi
            // 
            cbKonsinyasi.AutoSize = true;
            cbKonsinyasi.Location = new System.Drawing.Point(6, 107);
            cbKonsinyasi.Name = "cbKonsinyasi";
            cbKonsinyasi.Size = new System.Drawing.Size(80, 17);
            cbKonsinyasi.TabIndex = 4;
            cbKonsinyasi.Text = "Konsinyasi";
            cbKonsinyasi.UseVisualStyleBackColor = true;
            cbKonsinyasi.Visible = false;
            cbKonsinyasi.CheckedChanged += new System.EventHandler(checkBox5_CheckedChanged);
            // 
            // cbRakitan
            // 
            cbRakitan.AutoSize = true;
            cbRakitan.Location = new System.Drawing.Point(6, 64);
            cbRakitan.Name = "cbRakitan";
            cbRakitan.Size = new System.Drawing.Size(65, 17);
            cbRakitan.TabIndex = 3;
            cbRakitan.Text = "Rakitan";
            cbRakitan.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(rbAverage);
            groupBox3.Controls.Add(rbLIFO);
            groupBox3.Controls.Add(rbFIFO);
            groupBox3.Location = new System.Drawing.Point(7, 234);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(429, 37);
            groupBox3.TabIndex = 82;
            groupBox3.TabStop = false;
            groupBox3.Text = "Metode Harga Pokok";
            // 
            // rbAverage
            // 
            rbAverage.AutoSize = true;
            rbAverage.Checked = true;
            rbAverage.Location = new System.Drawing.Point(116, 14);
            rbAverage.Name = "rbAverage";
            rbAverage.Size = new System.Drawing.Size(72, 17);
            rbAverage.TabIndex = 2;
            rbAverage.TabStop = true;
            rbAverage.Text = "AVERAGE";
            rbAverage.UseVisualStyleBackColor = true;
            // 
            // rbLIFO
            // 
            rbLIFO.AutoSize = true;
            rbLIFO.Location = new System.Drawing.Point(62, 14);
            rbLIFO.Name = "rbLIFO";
            rbLIFO.Size = new System.Drawing.Size(48, 17);
            rbLIFO.TabIndex = 1;
            rbLIFO.Text = "LIFO";
            rbLIFO.UseVisualStyleBackColor = true;
            // 
            // rbFIFO
            // 
            rbFIFO.AutoSize = true;
            rbFIFO.Location = new System.Drawing.Point(8, 14);
            rbFIFO.Name = "rbFIFO";
            rbFIFO.Size = new System.Drawing.Size(49, 17);
            rbFIFO.TabIndex = 0;
            rbFIFO.Text = "FIFO";
            rbFIFO.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(btnBatal);
            panel4.Controls.Add(btnSimpan);
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(0, 462);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(447, 38);
            panel4.TabIndex = 83;
            // 
            // btnBatal
            // 
            btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnBatal.Location = new System.Drawing.Point(316, 7);
            btnBatal.Name = "btnBatal";
            btnBatal.Size = new System.Drawing.Size(62, 25);
            btnBatal.TabIndex = 6;
            btnBatal.Text = "&Batal";
            btnBatal.Click += new System.EventHandler(btnBatal_Click);
            // 
            // btnSimpan
            // 
            btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnSimpan.Location = new System.Drawing.Point(380, 7);
            btnSimpan.Name = "btnSimpan";
            btnSimpan.Size = new System.Drawing.Size(62, 25);
            btnSimpan.TabIndex = 5;
            btnSimpan.Text = "&Simpan";
            btnSimpan.Click += new System.EventHandler(btnSimpan_Click);
            // 
            // txtGudang
            // 
            txtGudang.BackColor = System.Drawing.SystemColors.Window;
            txtGudang.Location = new System.Drawing.Point(70, 161);
            txtGudang.Name = "txtGudang";
            txtGudang.ReadOnly = true;
            txtGudang.Size = new System.Drawing.Size(109, 22);
            txtGudang.TabIndex = 85;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 164);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(55, 13);
            label4.TabIndex = 84;
            label4.Text = "Gudang :";
            // 
            // txtDept
            // 
            txtDept.Location = new System.Drawing.Point(70, 209);
            txtDept.Name = "txtDept";
            txtDept.Size = new System.Drawing.Size(109, 22);
            txtDept.TabIndex = 88;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 212);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(38, 13);
            label5.TabIndex = 87;
            label5.Text = "Dept :";
            // 
            // txtLokasi
            // 
            txtLokasi.BackColor = System.Drawing.SystemColors.Window;
            txtLokasi.Location = new System.Drawing.Point(70, 185);
            txtLokasi.Name = "txtLokasi";
            txtLokasi.ReadOnly = true;
            txtLokasi.Size = new System.Drawing.Size(109, 22);
            txtLokasi.TabIndex = 91;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 188);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(45, 13);
            label6.TabIndex = 90;
            label6.Text = "Lokasi :";
            // 
            // btnKode
            // 
            btnKode.Cursor = System.Windows.Forms.Cursors.Hand;
            btnKode.DialogResult = System.Windows.Forms.DialogResult.None;
            btnKode.DownImage = null;
            btnKode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnKode.HoverImage = null;
            btnKode.Location = new System.Drawing.Point(182, 137);
            btnKode.Name = "btnKode";
            btnKode.NormalImage = null;
            btnKode.Size = new System.Drawing.Size(22, 22);
            btnKode.TabIndex = 126;
            btnKode.TabStop = false;
            btnKode.Tag = "600";
            btnKode.Text = "Cari";
            btnKode.Click += new System.EventHandler(btnSatuan_Click);
            // 
            // buttonImg1
            // 
            buttonImg1.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonImg1.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonImg1.DownImage = null;
            buttonImg1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            buttonImg1.HoverImage = null;
            buttonImg1.Location = new System.Drawing.Point(182, 161);
            buttonImg1.Name = "buttonImg1";
            buttonImg1.NormalImage = null;
            buttonImg1.Size = new System.Drawing.Size(22, 22);
            buttonImg1.TabIndex = 127;
            buttonImg1.TabStop = false;
            buttonImg1.Tag = "600";
            buttonImg1.Text = "Cari";
            buttonImg1.Click += new System.EventHandler(button1_Click);
            // 
            // buttonImg2
            // 
            buttonImg2.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonImg2.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonImg2.DownImage = null;
            buttonImg2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            buttonImg2.HoverImage = null;
            buttonImg2.Location = new System.Drawing.Point(182, 185);
            buttonImg2.Name = "buttonImg2";
            buttonImg2.NormalImage = null;
            buttonImg2.Size = new System.Drawing.Size(22, 22);
            buttonImg2.TabIndex = 128;
            buttonImg2.TabStop = false;
            buttonImg2.Tag = "600";
            buttonImg2.Text = "Cari";
            buttonImg2.Click += new System.EventHandler(btnLokasi_Click);
            // 
            // buttonImg3
            // 
            buttonImg3.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonImg3.DialogResult = System.Windows.Forms.DialogResult.None;
            buttonImg3.DownImage = null;
            buttonImg3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            buttonImg3.HoverImage = null;
            buttonImg3.Location = new System.Drawing.Point(182, 209);
            buttonImg3.Name = "buttonImg3";
            buttonImg3.NormalImage = null;
            buttonImg3.Size = new System.Drawing.Size(22, 22);
            buttonImg3.TabIndex = 129;
            buttonImg3.TabStop = false;
            buttonImg3.Tag = "600";
            buttonImg3.Text = "Cari";
            buttonImg3.Click += new System.EventHandler(button2_Click);
            // 
            // btnKelompok
            // 
            btnKelompok.Cursor = System.Windows.Forms.Cursors.Hand;
            btnKelompok.DialogResult = System.Windows.Forms.DialogResult.None;
            btnKelompok.DownImage = null;
            btnKelompok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            btnKelompok.HoverImage = null;
            btnKelompok.Location = new System.Drawing.Point(298, 112);
            btnKelompok.Name = "btnKelompok";
            btnKelompok.NormalImage = null;
            btnKelompok.Size = new System.Drawing.Size(22, 22);
            btnKelompok.TabIndex = 132;
            btnKelompok.TabStop = false;
            btnKelompok.Tag = "600";
            btnKelompok.Text = "Cari";
            btnKelompok.Click += new System.EventHandler(btnKelompok_Click);
            // 
            // txtKelompok
            // 
            txtKelompok.BackColor = System.Drawing.SystemColors.Window;
            txtKelompok.Location = new System.Drawing.Point(70, 112);
            txtKelompok.Name = "txtKelompok";
            txtKelompok.ReadOnly = true;
            txtKelompok.Size = new System.Drawing.Size(225, 22);
            txtKelompok.TabIndex = 131;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(12, 115);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(56, 13);
            label7.TabIndex = 130;
            label7.Text = "Kategori :";
            // 
            // frmDataKelompokPersediaan
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(447, 500);
            Controls.Add(btnKelompok);
            Controls.Add(txtKelompok);
            Controls.Add(label7);
            Controls.Add(buttonImg3);
            Controls.Add(buttonImg2);
            Controls.Add(buttonImg1);
            Controls.Add(btnKode);
            Controls.Add(txtLokasi);
            Controls.Add(label6);
            Controls.Add(txtDept);
            Controls.Add(label5);
            Controls.Add(txtGudang);
            Controls.Add(label4);
            Controls.Add(panel4);
            Controls.Add(gbAkuntansi);
            Controls.Add(txtSatuan);
            Controls.Add(label3);
            Controls.Add(txtNama);
            Controls.Add(label2);
            Controls.Add(txtKode);
            Controls.Add(label1);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Name = "frmDataKelompokPersediaan";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Data Kelompok Persediaan";
            Load += new System.EventHandler(frmDataKelompokPersediaan_Load);
            Shown += new System.EventHandler(frmDataKelompokPersediaan_Shown);
            KeyDown += new System.Windows.Forms.KeyEventHandler(frmDataKelompokPersediaan_KeyDown);
            Controls.SetChildIndex(groupBox2, 0);
            Controls.SetChildIndex(groupBox3, 0);
            Controls.SetChildIndex(label1, 0);
            Controls.SetChildIndex(txtKode, 0);
            Controls.SetChildIndex(label2, 0);
            Controls.SetChildIndex(txtNama, 0);
            Controls.SetChildIndex(label3, 0);
            Controls.SetChildIndex(txtSatuan, 0);
            Controls.SetChildIndex(gbAkuntansi, 0);
            Controls.SetChildIndex(panel4, 0);
            Controls.SetChildIndex(label4, 0);
            Controls.SetChildIndex(txtGudang, 0);
            Controls.SetChildIndex(label5, 0);
            Controls.SetChildIndex(txtDept, 0);
            Controls.SetChildIndex(panel20001, 0);
            Controls.SetChildIndex(label6, 0);
            Controls.SetChildIndex(txtLokasi, 0);
            Controls.SetChildIndex(btnKode, 0);
            Controls.SetChildIndex(buttonImg1, 0);
            Controls.SetChildIndex(buttonImg2, 0);
            Controls.SetChildIndex(buttonImg3, 0);
            Controls.SetChildIndex(label7, 0);
            Controls.SetChildIndex(txtKelompok, 0);
            Controls.SetChildIndex(btnKelompok, 0);
            panel20001.ResumeLayout(false);
            panel20001.PerformLayout();
            gbAkuntansi.ResumeLayout(false);
            gbAkuntansi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)btnAkunPembelian).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnKonsinyasi).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnReturPenjualan).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnReturPembelian).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnHargaPokok).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnPenjualan).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnPersediaan).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)btnKode).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonImg1).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonImg2).EndInit();
            ((System.ComponentModel.ISupportInitialize)buttonImg3).EndInit();
            ((System.ComponentModel.ISupportInitialize)btnKelompok).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
