/*
 * Runs a modal dialog for creating or editing one inventory item. It also deletes an item together
 * with its price tiers, assembly rows, per-warehouse stock and extra units. Callers set the mode
 * and item id through Run; the Load handler then fetches the item and its related lists in one
 * batched service request, fills the controls, and shows or hides fields by feature files and user
 * rights. The dialog and the Load handler share _isEdited and _idDataPersediaan.
 * HapusDataPersediaan stands apart and works directly on the database with the id it is given.
 */
using FastReport;
using BriviVan.Components;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmDataPersediaan : frmStandar
    {
        /// <summary>
        /// Id (inventory.noindex) of the item being edited, set by Run; it is escaped with SqlText
        /// and concatenated into every query in the Load handler.
        /// </summary>
        private string _idDataPersediaan = null;

        #region control

        public String noindexPersediaan = "";
        private string defaulStr = "Barcode / Kode Barang";
        /// <summary>
        /// Placeholder shown in the code box of a new item; the constructor sets it as both the
        /// highlight text and the actual text.
        /// </summary>
        private string defaultKode = "Kode Default by Service";
        /// <summary>
        /// Starts true, so Load queries the database unless Run passed false; SetDefaultHargaJual
        /// also fills its grid only while this is true.
        /// </summary>
        private bool _isEdited = true;
        private string NoindexRakitan = "";
        /// <summary>
        /// Set to true in the Load handler when the item has at least one stock movement tied to a
        /// journal whose keltrans is not null; the shown code only ever sets it to true.
        /// </summary>
        private bool isSudahAdaMutasi = false;

        #endregion

        /// <summary>
        /// Controls exist only after InitializeComponent, so SetLayout and the image and grid setup
        /// below must come after it or they would hit null controls.
        /// </summary>
        public frmDataPersediaan() {
            Debug.DebugTime("konstruktor Start");
            InitializeComponent(); this.SetLayout(this);


            // cari
            MyFunction.SettingImageCari(btnKelompokPersediaan);
            // Gives the four lookup buttons for groups, main supplier and sub-supplier the search
            // icon.
            MyFunction.SettingImageCari(btnKelompok2);
            MyFunction.SettingImageCari(btnSupplierUtama);
            MyFunction.SettingImageCari(btnSubSupplier);

            // list
            ComponentConfig.DataGridView_List(dgvHargaJual);
            // Applies the shared list styling to the price-tier, assembly-item, multi-unit and
            // location grids.
            ComponentConfig.DataGridView_List(dgvItemRakitan);
            ComponentConfig.DataGridView_List(dgvMultiSatuan);
            ComponentConfig.DataGridView_List(dgvLokasi);

            // The code box starts with the placeholder as its visible text, so a new item shows it
            // until the user types.
            txtKodePersediaan.TextHighlight = this.defaultKode;
            txtKodePersediaan.Text = this.defaultKode;
            txtKodePersediaan.Refresh();
            Debug.DebugTime("konstruktor End");
        }

        /// <summary>
        /// Both fields must be set before ShowDialog, because the Load handler runs inside
        /// ShowDialog and reads them; the call blocks until the dialog closes.
        /// </summary>
        public void Run(bool isEdited, string idDataPersediaan)
        {
            // Passing false opens a blank form for a new item and skips every query in the Load
            // handler.
            _isEdited = isEdited;
            _idDataPersediaan = idDataPersediaan;
            ShowDialog();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null returns null, which string concatenation then turns into an empty
        /// literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Returns false when the item is used by a journaled movement, when the delete script
        /// fails, or on any exception. A No answer to the confirmation deletes nothing but still
        /// reaches return true.
        /// </summary>
        public bool HapusDataPersediaan(String idPersediaan)
        {
            try {
                // The item name is used only in the two messages shown to the user.
                String caption = FirebirdAccess.MyLookup("nama", "inventory", "noindex", idPersediaan);
                String idSql = SqlText(idPersediaan);
                // Counts movement rows for the item joined to journals with a non-null keltrans;
                // any count above zero blocks the deletion.
                String strCekPemakaian = "Select count(*) as Jumlah from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang='" +
                    idSql + "'";

                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(strCekPemakaian, "Jumlah")) > 0) {
                    MessageBox.Show("Anda tidak dapat menghapus '" + caption + "' karena telah digunakan oleh transaksi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;

                } else {
                    if (MessageBox.Show("Apakah anda yakin menghapus data '" + caption + "' ??",
                        "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {

                        // Builds the six deletes as one script. ITEMRAKITAN and rakitan find their
                        // rows through a subselect on inventory.koderakitan, so the INVENTORY
                        // delete has to come last; run earlier, those subselects would find no row
                        // and the assembly rows would stay.
                        StringBuilder strD = new StringBuilder();
                        strD.Append("delete from hargajual where kodebarang = '" + idSql + "'; ");
                        strD.Append("delete from ITEMRAKITAN where indexrakitan = (select koderakitan from inventory where noindex = '" + idSql + "'); ");
                        strD.Append("delete from rakitan where noindex = (select koderakitan from inventory where noindex = '" + idSql + "'); ");
                        strD.Append("delete from stockpergudang where kodebarang = '" + idSql + "'; ");
                        strD.Append("delete from uom_multi where idbarang = '" + idSql + "'; ");
                        strD.Append("delete from INVENTORY where noindex = '" + idSql + "'; ");
                        // The whole script goes through RunSQLScript; a false result is returned
                        // as is, and no message is shown here.
                        if (!FirebirdAccess.RunSQLScript(strD.ToString())) {
                            return false;
                        }
                    }
                }
                return true;
            } catch (Exception e) {
                // Any exception is shown to the user and reported as a failed delete.
                MessageBox.Show(e.Message);
                return false;
            }

        }

        /// <summary>
        /// Styles only the direct children of ctrl and of five named containers, without recursing
        /// further. Images are loaded from the theme folder on each call, so a missing file makes
        /// the Bitmap constructor throw.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // Sets the header text and the divider image of the top panel.
            lbInfoDataMaster.Text = "Masukkan Data Persediaan";
            //SET LAYOUT DEPAN
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

            #region SETTING WARNA CONTROL
            // Iterates over a copy of the collection, because SendToBack reorders the Controls
            // collection while the loop is running.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray()) {
                if (c.GetType() == typeof(Label)) {
                    c.BackColor = Color.Transparent;
                    // Sending labels to the back keeps them behind any overlapping input controls.
                    c.SendToBack();
                }
                if (c.GetType() == typeof(DataGridView)) {
                    DataGridView dgv = (DataGridView)c;
                    ComponentConfig.DataGridView_List(dgv);
                }
                if (c.GetType() == typeof(Panel)) {
                    // Panels tagged "325" get the search background and are sized to the image
                    // width.
                    if (c.Tag == "325") {
                        c.BackgroundImage = new Bitmap(Variables.AppThemes + "\\FrontData\\Button\\bgCari.png");
                        c.Width = c.BackgroundImage.Width;
                    }
                }
            }
            #endregion


            #region groupbox 5
            // Search buttons tagged "600" lose their text and get normal, hover and pressed
            // images, with their width set to the image width; the same block repeats for panel4
            // and the informasi, rakitan and akuntansi tabs.
            foreach (Control c in this.groupBox5.Controls) {
                if (c.GetType() == typeof(ButtonImg)) {
                    ButtonImg btn = (ButtonImg)c;
                    if (btn.Tag == "600") {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                }
            }
            #endregion

            #region panel 4
            // Same search-button styling for the direct children of panel4.
            foreach (Control c in panel4.Controls) {
                if (c.GetType() == typeof(ButtonImg)) {
                    ButtonImg btn = (ButtonImg)c;
                    if (btn.Tag == "600") {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                }
            }
            #endregion

            #region groupbox informasi
            // Same search-button styling for the informasi tab.
            foreach (Control c in this.tpInformasi.Controls) {
                if (c.GetType() == typeof(ButtonImg)) {
                    ButtonImg btn = (ButtonImg)c;
                    if (btn.Tag == "600") {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                }
            }
            #endregion

            #region rakitan
            // Same search-button styling for the rakitan tab.
            foreach (Control c in this.tpRakitan.Controls) {
                if (c.GetType() == typeof(ButtonImg)) {
                    ButtonImg btn = (ButtonImg)c;
                    if (btn.Tag == "600") {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                }
            }
            #endregion

            #region akuntansi
            // Same search-button styling for the akuntansi tab.
            foreach (Control c in this.tpAkuntansi.Controls) {
                if (c.GetType() == typeof(ButtonImg)) {
                    ButtonImg btn = (ButtonImg)c;
                    if (btn.Tag == "600") {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        btn.Width = btn.NormalImage.Width;
                    }
                }
            }
            #endregion

        }

        /// <summary>
        /// The handler is async void, so an exception thrown after the await is not caught here;
        /// the steps run in order, with the data fetch finishing before any control is filled.
        /// </summary>
        private async void frmDataPersediaan_Load(object sender, EventArgs e)
        {
            CekFitur();
            LoadDataHargaJual();
            LoadDataMultiSatuan();
            LoadDataMultiLokasi();
            // Empty tables are created first, so in new-item mode, or when the fetch fails, the
            // SetDefault methods get empty tables instead of null.
            DataTable dtInv = new DataTable();
            DataTable dtMultiHargaJual = new DataTable();
            DataTable dtMultiSatuan = new DataTable();
            DataTable dtMultiLokasi = new DataTable();
            DataTable dtMutasi = new DataTable();


            if (_isEdited) {
                try {
                    // One escaped id serves the four inline queries; the location query builds its
                    // own text from the raw id.
                    string idSql = SqlText(_idDataPersediaan);
                    // The property names of this object become the keys under "data" in the
                    // response, which the lines after the call read back by the same names.
                    var jsonParam = new {
                                   qryinv = "select " +
                                   "inv.noindex, inv.kode, inv.nama, inv.kelompok, invg.nama as namakelompok, inv.kelompok2, invg2.nama as namakelompok2, " +
                                   "inv.koderakitan, inv.supplierutama, suput.nama as namasupplierutama, inv.idmerek, invb.nama as namamerek, inv.satuan, " +
                                   "uom.kode as kodesatuan, inv.gudang, g.namagudang, inv.location as idLokasi, " +
                                   "invlok.namalokasi, inv.matauang, curr.currencyname, inv.deptid, d.deptname, inv.stockminimum, " +
                                   "inv.isactive, inv.ispersediaan, inv.isjasa, inv.israkitan, inv.isserial, inv.iskonsinyasi, inv.akunpersediaan, accPersediaan.acc_name as namaakunpersediaan, " +
                                   "inv.akunpendapatan, accPendapatan.acc_name as namaakunpendapatan, inv.akunhpp, accHPP.acc_name as namaakunhpp, inv.akunpembelian, accPembelian.acc_name as namaakunpembelian, " +
                                   "inv.akunreturpembelian, accReturPembelian.acc_name as namaakunreturpembelian, inv.akunreturpenjualan, accReturPenjualan.acc_name as namaakunreturpenjualan, " +
                                   "inv.akunbeban, accBeban.acc_name as namaakunbeban, inv.akunkonsinyasi, accKonsi.acc_name as namaakunkonsinyasi, inv.pajakpenjualan, pajakjual.kodepajak as kodepajakpenjualan, " +
                                   "inv.pajakpembelian, pajakbeli.kodepajak as kodepajakpembelian, inv.idservice, h_service.kode as kodeservice, inv.isexdate, " +
                                   "inv.persen_hj, inv.metodehpp, inv.ISHARGAJUALPERSEN, inv.HARGAJUALBERDASAR, inv.hargabeli, inv.hargapokok, inv.hargajual, inv.hargamaster, inv.ishppsamadenganhargajual, inv.hargabelimaster, " +
                                   "inv.infolain_1, inv.infolain_2, inv.infolain_3, inv.infolain_4, inv.infolain_5, inv.keterangan, inv.tipe_persediaan, inv.idsalesman_beli, sb.nama as nama_salesman_beli " +
                                   "from " +
                                   "inventory inv " +
                                   "inner join inventory_group invg on inv.kelompok = invg.noindex " +
                                   "left outer join inventory_group2 invg2 on inv.kelompok2 = invg2.noindex " +
                                   "left outer join cards suput on inv.supplierutama = suput.noindex " +
                                   "left outer join invbrand invb on inv.idmerek = invb.noindex " +
                                   "inner join uom on inv.satuan = uom.noindex " +
                                   "left outer join inv_location invl on inv.location = invl.noindex " +
                                   "inner join gudang g on inv.gudang = g.noindex " +
                                   "left outer join currency curr on inv.matauang = curr.noindex " +
                                   "inner join department d on inv.deptid = d.deptid " +
                                   "left outer join inv_location invlok on inv.location = invlok.noindex " +
                                   "left outer join acc accPersediaan on inv.akunPersediaan = accPersediaan.acc_code " +
                                   "left outer join acc accPendapatan on inv.akunpendapatan = accPendapatan.acc_code " +
                                   "left outer join acc accHPP on inv.akunhpp = accHPP.acc_code " +
                                   "left outer join acc accPembelian on inv.akunpembelian = accPembelian.acc_code " +
                                   "left outer join acc accReturPembelian on inv.akunreturpembelian = accReturPembelian.acc_code " +
                                   "left outer join acc accReturPenjualan on inv.akunreturpenjualan = accReturPenjualan.acc_code " +
                                   "left outer join acc accBeban on inv.akunbeban = accBeban.acc_code " +
                                   "left outer join acc accKonsi on inv.akunkonsinyasi = accKonsi.acc_code " +
                                   "left outer join pajak pajakjual on inv.pajakpenjualan = pajakjual.noindex " +
                                   "left outer join pajak pajakbeli on inv.pajakpembelian = pajakbeli.noindex " +
                                   "left outer join h_service on inv.idservice = h_service.noindex " +
                                   "left outer join SALESMAN_BELI sb on inv.idsalesman_beli = sb.noindex " +
                                   "where " +
                                   "inv.noindex = '" + idSql + "'; ",

                                   qrymultihargajual = "select " +
                                   "hj.*, gol.kode_gol, u.kode as kode_satuan  " +
                                   "from hargajual hj " +
                                   "inner join golongan gol on hj.golongan = gol.noindex " +
                                   "inner join uom u on hj.satuan = u.noindex " +
                                   "where kodebarang='" + idSql + "' " +
                                   "ORDER BY GOLONGAN, SATUAN, DARI ASC",

                                   qrymultisatuan = "select " +
                                   "um.noindex, um.idbarang, um.idsatuan, uSatuan.kode as kodeSatuan, um.barcode, um.idsatuanpengali, uPengali.kode as kodeSatuanPengali, " +
                                   "um.qtysatuanpengali " +
                                   "from uom_multi um " +
                                   "inner join uom uSatuan on um.idsatuan = usatuan.noindex " +
                                   "inner join uom uPengali on um.idsatuanpengali = uPengali.noindex " +
                                   "where idbarang = '" + idSql + "'",

                                   qrymultilokasi = sqlDataPopUp.qryInvLocation(_idDataPersediaan),

                                   qrymutasi = "select first 1 mut.indextable as jumlah from mutasipersediaan mut inner join genjur g on mut.nojurnal = g.noindex where g.keltrans is not null and mut.kodebarang = '" + idSql + "'; " };

                    // All five queries go to the service in one "getmultiquery" request; each
                    // result under "data" is turned into a DataTable.
                    JObject jDataPembantu = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(jsonParam), "getmultiquery"));

                    dtInv = mjson.toDataTable(jDataPembantu["data"]["qryinv"].ToString());
                    dtMultiHargaJual = mjson.toDataTable(jDataPembantu["data"]["qrymultihargajual"].ToString());
                    dtMultiSatuan = mjson.toDataTable(jDataPembantu["data"]["qrymultisatuan"].ToString());
                    dtMultiLokasi = mjson.toDataTable(jDataPembantu["data"]["qrymultilokasi"].ToString());
                    // "first 1" limits the movement query to one row, so any returned row means
                    // the item already has a journaled movement.
                    dtMutasi = mjson.toDataTable(jDataPembantu["data"]["qrymutasi"].ToString());

                    // isSudahAdaMutasi is set only from this check.
                    if (dtMutasi.Rows.Count > 0) this.isSudahAdaMutasi = true;
                } catch (Exception ex) {
                    // On failure the message is shown and loading continues; tables not assigned
                    // before the failure stay empty.
                    MessageBox.Show(ex.Message);
                }
                
            }

            // SetDefaultHargaJual reads the percent checkbox, the basis combo and the price fields
            // to compute nominal prices, so it runs after the awaited SetDefaultValue call.
            await SetDefaultValue(dtInv);
            SetDefaultHargaJual(dtMultiHargaJual);
            SetDefaultMultiSatuan(dtMultiSatuan);
            SetDefaultMultiLokasi(dtMultiLokasi);

            // The master price field appears only when the marker file exists in the application
            // folder.
            if (System.IO.File.Exists(Variables.appPath + "\\UseHargaMaster.dll")) {
                lbHargaMaster.Visible = true;
                txtHargaMaster.Visible = true;
            }

            // The percent sale price panel likewise depends on its own marker file.
            if (System.IO.File.Exists(Variables.appPath + "\\PersenHJ.dll")) {
                this.pnlPersenHJ.Visible = true;
            }
            // The expiry-date checkbox is hidden when that feature is off.
            if (!MFitur._UseExDate) this.cbExDate.Visible = false;

            // Cost and last purchase price stay visible only with the show-cost right, and the
            // sale price can be edited only with the change-price right.
            txtHargaBeli.Visible = UserAkses.Persediaan_TampilkanHargaPokok;
            lbInfoHargaPokok.Visible = UserAkses.Persediaan_TampilkanHargaPokok;
            lbHargaBeliTerakhir.Visible = UserAkses.Persediaan_TampilkanHargaPokok;
            lbHPP.Visible = UserAkses.Persediaan_TampilkanHargaPokok;
            txtHargaJual.Enabled = UserAkses.Persediaan_RubahHargaJual;
            lbHargaJual.Enabled = UserAkses.Persediaan_RubahHargaJual;

            // These numeric boxes select their whole text on entry, so typing replaces the old
            // value.
            PlayWithTextBox.onSelectAllTextBox(txtStockMinimum);
            PlayWithTextBox.onSelectAllTextBox(txtHargaBeli);
            PlayWithTextBox.onSelectAllTextBox(txtHargaJual);
            PlayWithTextBox.onSelectAllTextBox(txtBiayaPerakitan);
            PlayWithTextBox.onSelectAllTextBox(txtJumlahRakit);
            Debug.DebugTime("form load end");
        }

      

        #region function

        /// <summary>
        /// Any exception, such as a column missing from the table or the grid, is swallowed by the
        /// empty catch, leaving the rows added so far.
        /// </summary>
        private void SetDefaultHargaJual(DataTable dt)
        {
            try {
                // CheckedChanged fires only on a real change, so setting false then true makes the
                // percent checkbox run its handler even though it is already checked.
                if (cbHargaJualPersen.Checked) {
                    this.cbHargaJualPersen.Checked = false;
                    this.cbHargaJualPersen.Checked = true;
                    // The nominal column is shown only in percent mode, where it holds the
                    // computed price.
                    dgvHargaJual.Columns["NOMINALHARGAJUAL"].Visible = true;
                } else {
                    dgvHargaJual.Columns["NOMINALHARGAJUAL"].Visible = false;
                }

                // Reassigns the current index only for values 0 to 3; any other value, such as -1
                // when nothing is selected, leaves the combo as it is.
                int cb = MyConvert.ToInt32(this.cbHitungBerdasar.SelectedIndex);
                if (cb == 0) this.cbHitungBerdasar.SelectedIndex = 0;
                if (cb == 1) this.cbHitungBerdasar.SelectedIndex = 1;
                if (cb == 2) this.cbHitungBerdasar.SelectedIndex = 2;
                if (cb == 3) this.cbHitungBerdasar.SelectedIndex = 3;

                // n is the index of the row just added, so this assumes the grid was empty on
                // entry; with rows already present the cells would be written into the wrong rows.
                if (_isEdited) {
                    int n = 0;
                    foreach (DataRow row in dt.Rows) {
                        this.dgvHargaJual.Rows.Add();
                        // Ids and codes are stored as strings and amounts as doubles; the columns
                        // come from the qrymultihargajual result.
                        this.dgvHargaJual.Rows[n].Cells["IDGOLONGAN"].Value = row["GOLONGAN"].ToString();
                        this.dgvHargaJual.Rows[n].Cells["KODE_GOL"].Value = row["KODE_GOL"].ToString();
                        this.dgvHargaJual.Rows[n].Cells["DARI"].Value = MyConvert.ToDouble(row["DARI"].ToString());
                        this.dgvHargaJual.Rows[n].Cells["HINGGA"].Value = MyConvert.ToDouble(row["HINGGA"].ToString());

                        this.dgvHargaJual.Rows[n].Cells["IDSATUAN"].Value = row["SATUAN"].ToString();
                        this.dgvHargaJual.Rows[n].Cells["KODESATUAN"].Value = row["KODE_SATUAN"].ToString();

                        this.dgvHargaJual.Rows[n].Cells["HARGAJUAL"].Value = MyConvert.ToDouble(row["HARGAJUAL"].ToString());
                        this.dgvHargaJual.Rows[n].Cells["KODEBARANG"].Value = row["KODEBARANG"].ToString();
                        this.dgvHargaJual.Rows[n].Cells["IDSATUANPENGALI"].Value = row["IDSATUANPENGALI"].ToString();
                        this.dgvHargaJual.Rows[n].Cells["QTYSATUANPENGALI"].Value = MyConvert.ToDouble(row["QTYSATUANPENGALI"].ToString());

                        this.dgvHargaJual.Rows[n].Cells["HARGAJUALRESEP"].Value = MyConvert.ToDouble(row["HARGAJUALRESEP"].ToString());
                        this.dgvHargaJual.Rows[n].Cells["PERSENHARGAJUAL"].Value = MyConvert.ToDouble(row["PERSENHARGAJUAL"].ToString());
                        this.dgvHargaJual.Rows[n].Cells["PERSENHARGAJUALRESEP"].Value = MyConvert.ToDouble(row["PERSENHARGAJUALRESEP"].ToString());
                        // Nominal price is base times multiplier quantity plus that amount times
                        // the percent over 100. Example with HPP 10000, QTYSATUANPENGALI 12 and
                        // PERSENHARGAJUAL 25: 10000 × 12 = 120000, plus 25 × 120000 / 100 = 30000,
                        // giving 150000.
                        if (cbHargaJualPersen.Checked) {
                            switch (this.cbHitungBerdasar.SelectedIndex) {
                                // Index 1 uses the cost shown in lbInfoHargaPokok as the base.
                                case 1: // hpp
                                    this.dgvHargaJual.Rows[n].Cells["NOMINALHARGAJUAL"].Value = MyConvert.ToDouble(this.lbInfoHargaPokok.Text) * MyConvert.ToDouble(row["QTYSATUANPENGALI"]) + (MyConvert.ToDouble(row["PERSENHARGAJUAL"].ToString()) * (MyConvert.ToDouble(this.lbInfoHargaPokok.Text) * MyConvert.ToDouble(row["QTYSATUANPENGALI"])) / 100);
                                    break;
                                // Index 2 uses the purchase price typed in txtHargaBeli as the
                                // base.
                                case 2: // harga beli
                                    this.dgvHargaJual.Rows[n].Cells["NOMINALHARGAJUAL"].Value = MyConvert.ToDouble(this.txtHargaBeli.Text) * MyConvert.ToDouble(row["QTYSATUANPENGALI"]) + (MyConvert.ToDouble(row["PERSENHARGAJUAL"].ToString()) * (MyConvert.ToDouble(this.txtHargaBeli.Text) * MyConvert.ToDouble(row["QTYSATUANPENGALI"])) / 100);
                                    break;
                                // Index 3 uses txtHargaMaster as the base, even when that field is
                                // hidden.
                                case 3: // harga master
                                    this.dgvHargaJual.Rows[n].Cells["NOMINALHARGAJUAL"].Value = MyConvert.ToDouble(this.txtHargaMaster.Text) * MyConvert.ToDouble(row["QTYSATUANPENGALI"]) + (MyConvert.ToDouble(row["PERSENHARGAJUAL"].ToString()) * (MyConvert.ToDouble(this.txtHargaMaster.Text) * MyConvert.ToDouble(row["QTYSATUANPENGALI"])) / 100);
                                    break;
                            }
                        }
                        // Index 0 falls through the switch without a case, so the nominal cell
                        // stays empty for that basis.
                        n += 1;
                    }

                }
            } catch {

            }
        }

        #endregion



        #region designer


        #endregion
    }
}
