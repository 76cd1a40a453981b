/*
 * A Windows Forms dialog that revalues the cost (HPP) of one inventory item in one warehouse.
 * Popups fill the warehouse and item boxes and keep their keys in each box's Tag, and the old cost
 * is looked up for today's date while the new cost is typed in. On save, UpdateHPP reads those
 * Tags and the two cost boxes, and counts current stock. It then writes a journal header plus a
 * paired out and in booking to JURNAL_PERSEDIAAN and MUTASIPERSEDIAAN, refreshes the inventory row
 * after each half, and posts. The two radio buttons decide whether txtAkun.Tag holds "-1" or a
 * chosen account code.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BriviVan.Components;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Inherits lbInfoDataMaster, panel10001 and panel20001 from frmStandar; SetLayout and
    /// InitializeComponent set their text, image and sizes.
    /// </summary>
    public class frmUpdateHPP : frmStandar
    {
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        /// <summary>
        /// Text shows the item code, while Tag holds the item's noindex; UpdateHPP and
        /// btnGudang_Click read the Tag, and an empty Tag means no item has been picked yet.
        /// </summary>
        private TextBox txtKodeBarang;
        private TextBox txtNamaBarang;
        private TextBox txtHPPLama;
        private TextBox txtHPPBaru;
        private Panel pnlStockOpname;
        private RadioButton rbGunakanAkunLain;
        private RadioButton rbGunakanAkunHPP;
        /// <summary>
        /// Tag holds "-1" for the item's own HPP account, or an account code when the other-account
        /// option is on.
        /// </summary>
        private TextBox txtAkun;
        private Label lbAkunPenyOpname;
        /// <summary>
        /// Tag holds the warehouse noindex, starting from Variables.DefaultGudang on load.
        /// </summary>
        private TextBox txtGudang;
        private Label label4;
        private ButtonImg btnKodeBarang;
        private ButtonImg btnAkunPenyOpname;
        private ButtonImg btnGudang;
        private IContainer components = null;

        public frmUpdateHPP()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the designer-created controls and their Tags exist
            // for the walk.
            SetLayout(this);
        }

        /// <summary>
        /// Walks every nested control. Buttons tagged "600" get the search images, and their width
        /// is set to the image width.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // These two lines run again on every recursive call, once per control in the tree,
            // loading the bitmap each time.
            this.lbInfoDataMaster.Text = "Update HPP Persediaan";
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            // Children are copied to an array first, because SendToBack below reorders the very
            // collection being walked.
            foreach (Control aCtrl in ctrl.Controls.Cast<Control>().ToArray()) {
                // Matches the exact type, so controls derived from Label are left as they are.
                if (aCtrl.GetType() == typeof(Label)) {
                    aCtrl.BackColor = Color.Transparent;
                    aCtrl.SendToBack();
                }

                if (aCtrl.GetType() == typeof(ButtonImg)) {
                    ButtonImg aBtnImg = (ButtonImg)aCtrl;
                    // The designer sets Tag "600" on the three search buttons: btnGudang,
                    // btnAkunPenyOpname and btnKodeBarang.
                    if (aBtnImg.Tag == "600") {
                        aBtnImg.Text = "";
                        aBtnImg.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
                        aBtnImg.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
                        aBtnImg.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");

                        // Sizing to the image keeps the button exactly as wide as its search
                        // picture.
                        aBtnImg.Width = aBtnImg.NormalImage.Width;
                    }
                }

                // Recursion is what reaches btnGudang and btnAkunPenyOpname, which sit inside
                // pnlStockOpname rather than on the form.
                SetLayout(aCtrl);
            }
        }

        /// <summary>
        /// Any failed lookup or setup read leaves the fields as the designer set them.
        /// </summary>
        private void SetDefaultValue()
        {
            try {
                // Tag is set before the name lookup, so if the lookup throws the default warehouse
                // key is still in place.
                txtGudang.Tag = Variables.DefaultGudang;
                txtGudang.Text = FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "NOINDEX", Variables.DefaultGudang);

                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_OpnameGunakanAkunHPP") == false) {
                    // Checking this fires CheckedChanged, which shows the account controls before
                    // the setup account is filled in.
                    this.rbGunakanAkunLain.Checked = true;
                    txtAkun.Tag = SetupProgram.GetStrValueSetupProgram("Persediaan_OpnameGunakanAkunLain");
                    // Text becomes "code - name", e.g. a Tag X shows as "X - " followed by the
                    // account name.
                    txtAkun.Text = MyConvert.ToStr(txtAkun.Tag) + " - " + FirebirdAccess.MyLookup("acc_name", "acc", "acc_code", MyConvert.ToStr(txtAkun.Tag));
                }
            } catch {
            }
        }

        /// <summary>
        /// Handles CheckedChanged for both radio buttons. Choosing the HPP account puts "-1" back
        /// in txtAkun.Tag, and UpdateHPP writes the item's HPP account to AKUN for it.
        /// </summary>
        private void rbGunakanAkunHPP_CheckedChanged(object sender, EventArgs e)
        {
            // Wired to both radio buttons, so one switch calls this twice; the branch depends only
            // on rbGunakanAkunLain, so both calls leave the same state.
            if (this.rbGunakanAkunLain.Checked) {
                this.lbAkunPenyOpname.Visible = true;
                this.txtAkun.Visible = true;
                this.btnAkunPenyOpname.Visible = true;

            } else {
                this.lbAkunPenyOpname.Visible = false;
                this.txtAkun.Visible = false;
                this.btnAkunPenyOpname.Visible = false;
                this.txtAkun.Tag = "-1";
                this.txtAkun.Text = "";
            }
        }

        /// <summary>
        /// The old cost is read for today's date in the warehouse selected at this moment. The
        /// item's noindex is kept in Tag, which is what UpdateHPP reads.
        /// </summary>
        private void btnKodeBarang_Click(object sender, EventArgs e)
        {
            // Built as year-month-day from the local clock and passed to GetHargaPokok as the
            // date.
            string tanggal = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
            // A new popup is stored in the shared frm.PopUpPersediaan and loaded with the current
            // warehouse key.
            frm.PopUpPersediaan = new frmPopUpPersediaan();
            frm.PopUpPersediaan.RunDataPersediaan(MyConvert.ToStr(txtGudang.Tag));
            frm.PopUpPersediaan.ShowDialog();
            if (frm.PopUpPersediaan.DialogResult == DialogResult.OK) {
                // The picked key is read from the static frmPopUpPersediaan.noindex after the
                // dialog has closed.
                txtKodeBarang.Text = FirebirdAccess.MyLookup("KODE", "INVENTORY", "NOINDEX", frmPopUpPersediaan.noindex);
                txtKodeBarang.Tag = frmPopUpPersediaan.noindex;
                txtNamaBarang.Text = FirebirdAccess.MyLookup("NAMA", "INVENTORY", "NOINDEX", frmPopUpPersediaan.noindex);

                // Uses the warehouse in txtGudang.Tag at this moment, so changing warehouse later
                // needs the recompute in btnGudang_Click.
                double hargaPokok = Persediaan.GetHargaPokok(frmPopUpPersediaan.noindex, MyConvert.ToStr(txtGudang.Tag), 1, tanggal);
                this.txtHPPLama.Text = MyFunction.FormatCurr(hargaPokok);
            }
        }

        private void btnGudang_Click(object sender, EventArgs e)
        {
            // The warehouse can only be changed when the MultiGudang feature is on.
            if (Fitur.MultiGudang == false)
                return;

            // The picked warehouse key comes back in the static frmDataPopUp.resultKey.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK) {
                txtGudang.Text = FirebirdAccess.MyLookup("NAMAGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey);
                this.txtGudang.Tag = frmDataPopUp.resultKey;
                // The old cost is recomputed only when an item is already picked; otherwise
                // txtHPPLama keeps its current text.
                if (MyConvert.ToStr(txtKodeBarang.Tag) != "") {
                    string tanggal = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                    this.txtHPPLama.Text = MyFunction.FormatCurr(Persediaan.GetHargaPokok(MyConvert.ToStr(txtKodeBarang.Tag), MyConvert.ToStr(txtGudang.Tag), 1, tanggal));
                }
            }
        }

        private void frmUpdateHPP_Load(object sender, EventArgs e)
        {
            // Runs after the designer has checked rbGunakanAkunHPP and set txtAkun.Tag to "-1", so
            // without the setup switch those stay.
            SetDefaultValue();
        }

        #region proced Update HPP Persediaan
        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, and turns null
        /// into an empty string. Example: a'b becomes a''b.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Revalues by booking the whole stock out at the old cost and back in at the new cost, all
        /// under one Genjur header. Example: masuk 10 and keluar 4 give stock 6, so the out row has
        /// JUMLAH -6 at hppLama and the in row JUMLAH 6 at hppBaru. With zero stock both pairs are
        /// still written, with quantity zero. Stops at the first write or posting that fails and
        /// returns false; the rows written before it stay.
        /// </summary>
        private bool UpdateHPP()
        {
            int tahun = varAcc.PeriodeTahunAcc;
            int bulan = varAcc.PeriodeBulanAcc;

            try {
                string kodeBarang = MyConvert.ToStr(txtKodeBarang.Tag);
                // The item's unit is used both as SATUAN and as IDSATUANPENGALI in the journal
                // rows.
                string satuan = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex = '" + SqlText(kodeBarang) + "'", "satuan");
                string gudang = MyConvert.ToStr(txtGudang.Tag);
                string akun = MyConvert.ToStr(txtAkun.Tag);
                // "-1" stands for the item's own HPP account, as in the stock count's lines.
                if (akun == "-1") akun = FirebirdAccess.MyLookup("AKUNHPP", "INVENTORY", "NOINDEX", kodeBarang);

                // hitung stok
                string sqlGetStock = "select (sum(mut.masuk)  - sum(mut.keluar)) as Stock " 
                    + "from mutasipersediaan mut " 
                    + "inner join genjur g on mut.nojurnal = g.noindex " 
                    + "where g.keltrans is not null and mut.kodebarang = '" + SqlText(kodeBarang) + "' and mut.gudang = '" + SqlText(gudang) + "'";

                // Read before anything is written, so the stock counted excludes this
                // revaluation's own mutations.
                double stock = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sqlGetStock, "stock"));
                // The old cost comes from the displayed text rather than a fresh query, so it is
                // the value computed when the item or warehouse was last picked.
                double hppLama = MyConvert.ToDouble(txtHPPLama.Text);
                double hppBaru = MyConvert.ToDouble(txtHPPBaru.Text);

                // insert ke tabel genjur
                Int32 nomorref = MyFunction.GetNomorRef(KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month);
                string noindex = FirebirdAccess.GetTableNoindex("GenJur");
                string nomorTransaksi = MyFunction.GetNomorTransaksi(KelTrans.StockOpname, DateTime.Now.Year, DateTime.Now.Month, nomorref);
                string keterangan = "Update HPP";
                int jumlahHariPada_m_periode = DateTime.DaysInMonth(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan());
                DateTime tanggalPeriode = new DateTime(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan(), jumlahHariPada_m_periode);
                // Month and day are not zero-padded.
                string tanggal = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                // Posted from the start, as the assembly's header is: the average cost counts only
                // posted journals.
                string sqlInsertGenjur = "Insert Into Genjur (noindex, keltrans, deptid, tanggal, noref, keterangan, USERINPUT, ISPOSTED) " 
                    + "values('" + SqlText(noindex) + "', " + KelTrans.StockOpname.ToString() + ", " + Variables.DefaultDept.ToString() + ", '" + tanggal + "', '" + SqlText(nomorTransaksi) + "', '" + keterangan + "', '" + SqlText(MyConvert.ToStr(Variables.AppUserID)) + "', 1)";
                // The header goes first because every later row points at noindex as GENJURID or
                // nojurnal; failing here leaves nothing written.
                if (!FirebirdAccess.RunQuery(sqlInsertGenjur)) return false;

                // jurnal keluar
                List<string> addSql = new List<string>();
                addSql.Add("INSERT INTO JURNAL_PERSEDIAAN (");
                addSql.Add("GENJURID, KODEBARANG, JUMLAH, SATUAN, HARGA, AKUN, GUDANG, GUDANG2, IDSATUANPENGALI, QTYSATUANPENGALI ");
                addSql.Add(") VALUES (");
                // The quantity is negated for the out row. Numbers use the invariant culture, so
                // SQL always gets a dot decimal, e.g. 1234.5 and never "1234,5". GUDANG and
                // GUDANG2 are both the same warehouse.
                addSql.Add("'" + SqlText(noindex) + "', '" + SqlText(kodeBarang) + "', " + (-stock).ToString(CultureInfo.InvariantCulture) + ", '" + SqlText(satuan) + "', " + hppLama.ToString(CultureInfo.InvariantCulture) + ", '" + SqlText(akun) + "', '" + SqlText(gudang) + "', '" + SqlText(gudang) + "', '" + SqlText(satuan) + "', 1");
                addSql.Add(")");

                // The pieces are joined with no separators, so each piece carries its own spacing
                // and punctuation.
                string sqlAddJurnalKeluar = "";
                foreach (string str in addSql) {
                    sqlAddJurnalKeluar += str;
                }

                if (!FirebirdAccess.RunQuery(sqlAddJurnalKeluar)) return false;

                // add j/ mutasi keluar
                string noindexJurnalMutasiKeluar = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                // Mirrors the out journal row: keluar is the positive stock at the old cost. With
                // the later in mutation, masuk 6 and keluar 6 for stock 6, net stock is unchanged.
                if (!FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + SqlText(noindexJurnalMutasiKeluar) + "', '" + SqlText(kodeBarang) + "', '" + SqlText(gudang) + "', '" + SqlText(noindex) + "', 0, " + stock.ToString(CultureInfo.InvariantCulture) + ", " + hppLama.ToString(CultureInfo.InvariantCulture) + ", 0, " + hppLama.ToString(CultureInfo.InvariantCulture) + ")")) return false;

                // Runs after the out mutation exists, using the item's own metodehpp.
                Persediaan.UpdateTerjualMutasiPersediaan(noindex, kodeBarang, gudang, stock, MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select metodehpp from inventory where noindex = '" + SqlText(kodeBarang) + "'", "metodehpp")));
                // Refreshes the inventory row between the two halves, so it reflects the stock
                // just taken out.
                Persediaan.UpdateInventory(kodeBarang, Persediaan.GetStockPersediaan(kodeBarang, "-1"), 0, Persediaan.GetHargaPokok(kodeBarang, gudang, 1, tanggal));

                // add j/ masuk
                List<string> addSql2 = new List<string>();
                // Built the same way as the out row, concatenated below in the same order.
                addSql2.Add("INSERT INTO JURNAL_PERSEDIAAN (");
                addSql2.Add("GENJURID, KODEBARANG, JUMLAH, SATUAN, HARGA, AKUN, GUDANG, GUDANG2, IDSATUANPENGALI, QTYSATUANPENGALI ");
                addSql2.Add(") VALUES (");
                // Same shape as the out row, but with a positive quantity at the new cost.
                addSql2.Add("'" + SqlText(noindex) + "', '" + SqlText(kodeBarang) + "', " + stock.ToString(CultureInfo.InvariantCulture) + ", '" + SqlText(satuan) + "', " + hppBaru.ToString(CultureInfo.InvariantCulture) + ", '" + SqlText(akun) + "', '" + SqlText(gudang) + "', '" + SqlText(gudang) + "', '" + SqlText(satuan) + "', 1");
                addSql2.Add(")");

                string sqlAddJurnalMasuk = "";
                foreach (string str in addSql2) {
                    sqlAddJurnalMasuk += str;
                }

                // A failure here returns false with the header, out journal and out mutation
                // already written.
                if (!FirebirdAccess.RunQuery(sqlAddJurnalMasuk)) return false;

                // add j/ mutasi masuk
                string noindexJurnalMutasiMasuk = FirebirdAccess.GetTableNoindex("MUTASIPERSEDIAAN");
                // Unlike the out mutation, HargaJual here is 0.
                if (!FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(noindex,kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) VALUES('" + SqlText(noindexJurnalMutasiMasuk) + "', '" + SqlText(kodeBarang) + "', '" + SqlText(gudang) + "', '" + SqlText(noindex) + "', " + stock.ToString(CultureInfo.InvariantCulture) + ", 0, " + hppBaru.ToString(CultureInfo.InvariantCulture) + ", 0, 0)")) return false;

                // The second refresh runs after the in half, so the inventory row reflects the
                // stock brought back at the new cost.
                Persediaan.UpdateInventory(kodeBarang, Persediaan.GetStockPersediaan(kodeBarang, "-1"), 0, Persediaan.GetHargaPokok(kodeBarang, gudang, 1, tanggal));
                // Posting comes last, once every row under this header is written.
                Accounting.PostingJurnalKhususPersediaan(noindex); // posting jurnal
                // The method's result is the result of PostingJurnal2 for this header.
                return Accounting.PostingJurnal2(noindex); // posting jurnal
            } catch (Exception ex) {
                // Any exception shows its message and returns false, keeping whatever rows were
                // written before it.
                MessageBox.Show(ex.Message);
                return false;
            }
        }
        #endregion

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // The confirmation names the item from txtNamaBarang; only a Yes answer starts the
            // update.
            if (MessageBox.Show("Apakah Anda Yakin Akan Mengupdate HPP Barang '" + txtNamaBarang.Text + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) {
                // The form stays open when UpdateHPP stopped partway; its failure was shown.
                if (UpdateHPP()) Close();
            }
        }

        private void txtHPPBaru_MouseLeave(object sender, EventArgs e)
        {
        }

        private void txtHPPBaru_Validating(object sender, CancelEventArgs e)
        {
            this.txtHPPBaru.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtHPPBaru.Text));
        }

        private void btnAkunPenyOpname_Click(object sender, EventArgs e)
        {
            // Hands txtAkun to the shared account lookup; UpdateHPP later reads whatever its Tag
            // holds.
            MyFunction.LookupAkun(txtAkun);
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            // Closes without writing anything.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Only disposes the component container when it was created; base.Dispose still runs
            // in every case.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup: rbGunakanAkunHPP starts checked, the account label, box and button start
        /// hidden, txtAkun.Tag starts as "-1", and both radio buttons share one CheckedChanged
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtKodeBarang = new System.Windows.Forms.TextBox();
            this.txtNamaBarang = new System.Windows.Forms.TextBox();
            this.txtHPPLama = new System.Windows.Forms.TextBox();
            this.txtHPPBaru = new System.Windows.Forms.TextBox();
            this.pnlStockOpname = new System.Windows.Forms.Panel();
            this.btnAkunPenyOpname = new BriviVan.Components.ButtonImg();
            this.btnGudang = new BriviVan.Components.ButtonImg();
            this.rbGunakanAkunLain = new System.Windows.Forms.RadioButton();
            this.rbGunakanAkunHPP = new System.Windows.Forms.RadioButton();
            this.txtAkun = new System.Windows.Forms.TextBox();
            this.lbAkunPenyOpname = new System.Windows.Forms.Label();
            this.txtGudang = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnKodeBarang = new BriviVan.Components.ButtonImg();
            System.Windows.Forms.Label pENGANGGUNGJAWABLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlStockOpname.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKodeBarang)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(379, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(339, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(124, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(131, 15);
            this.lbInfoDataMaster.Text = "Update HPP Persediaan";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 251);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(379, 38);
            this.panel4.TabIndex = 91;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBatal.Location = new System.Drawing.Point(247, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSimpan.Location = new System.Drawing.Point(311, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtKodeBarang
            // 
            this.txtKodeBarang.BackColor = System.Drawing.SystemColors.Window;
            this.txtKodeBarang.Location = new System.Drawing.Point(94, 66);
            this.txtKodeBarang.Name = "txtKodeBarang";
            this.txtKodeBarang.ReadOnly = true;
            this.txtKodeBarang.Size = new System.Drawing.Size(252, 22);
            this.txtKodeBarang.TabIndex = 127;
            // 
            // txtNamaBarang
            // 
            this.txtNamaBarang.BackColor = System.Drawing.SystemColors.Window;
            this.txtNamaBarang.Location = new System.Drawing.Point(94, 90);
            this.txtNamaBarang.Name = "txtNamaBarang";
            this.txtNamaBarang.ReadOnly = true;
            this.txtNamaBarang.Size = new System.Drawing.Size(252, 22);
            this.txtNamaBarang.TabIndex = 130;
            // 
            // txtHPPLama
            // 
            this.txtHPPLama.BackColor = System.Drawing.SystemColors.Window;
            this.txtHPPLama.Location = new System.Drawing.Point(94, 114);
            this.txtHPPLama.Name = "txtHPPLama";
            this.txtHPPLama.ReadOnly = true;
            this.txtHPPLama.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHPPLama.Size = new System.Drawing.Size(125, 22);
            this.txtHPPLama.TabIndex = 132;
            this.txtHPPLama.Text = "0";
            // 
            // txtHPPBaru
            // 
            this.txtHPPBaru.Location = new System.Drawing.Point(94, 138);
            this.txtHPPBaru.Name = "txtHPPBaru";
            this.txtHPPBaru.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtHPPBaru.Size = new System.Drawing.Size(125, 22);
            this.txtHPPBaru.TabIndex = 134;
            this.txtHPPBaru.Text = "0";
            this.txtHPPBaru.MouseLeave += new System.EventHandler(this.txtHPPBaru_MouseLeave);
            this.txtHPPBaru.Validating += new System.ComponentModel.CancelEventHandler(this.txtHPPBaru_Validating);
            // 
            // pnlStockOpname
            // 
            this.pnlStockOpname.Controls.Add(this.btnAkunPenyOpname);
            this.pnlStockOpname.Controls.Add(this.btnGudang);
            this.pnlStockOpname.Controls.Add(this.rbGunakanAkunLain);
            this.pnlStockOpname.Controls.Add(this.rbGunakanAkunHPP);
            this.pnlStockOpname.Controls.Add(this.txtAkun);
            this.pnlStockOpname.Controls.Add(this.lbAkunPenyOpname);
            this.pnlStockOpname.Controls.Add(this.txtGudang);
            this.pnlStockOpname.Controls.Add(this.label4);
            this.pnlStockOpname.Location = new System.Drawing.Point(0, 161);
            this.pnlStockOpname.Name = "pnlStockOpname";
            this.pnlStockOpname.Size = new System.Drawing.Size(384, 91);
            this.pnlStockOpname.TabIndex = 135;
            // 
            // btnAkunPenyOpname
            // 
            this.btnAkunPenyOpname.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunPenyOpname.DownImage = null;
            this.btnAkunPenyOpname.HoverImage = null;
            this.btnAkunPenyOpname.Location = new System.Drawing.Point(349, 63);
            this.btnAkunPenyOpname.Name = "btnAkunPenyOpname";
            this.btnAkunPenyOpname.NormalImage = null;
            this.btnAkunPenyOpname.Size = new System.Drawing.Size(22, 22);
            this.btnAkunPenyOpname.TabIndex = 146;
            this.btnAkunPenyOpname.TabStop = false;
            this.btnAkunPenyOpname.Tag = "600";
            this.btnAkunPenyOpname.Text = "Cari";
            this.btnAkunPenyOpname.Visible = false;
            this.btnAkunPenyOpname.Click += new System.EventHandler(this.btnAkunPenyOpname_Click);
            // 
            // btnGudang
            // 
            this.btnGudang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnGudang.DownImage = null;
            this.btnGudang.HoverImage = null;
            this.btnGudang.Location = new System.Drawing.Point(349, 3);
            this.btnGudang.Name = "btnGudang";
            this.btnGudang.NormalImage = null;
            this.btnGudang.Size = new System.Drawing.Size(22, 22);
            this.btnGudang.TabIndex = 145;
            this.btnGudang.TabStop = false;
            this.btnGudang.Tag = "600";
            this.btnGudang.Text = "Cari";
            this.btnGudang.Click += new System.EventHandler(this.btnGudang_Click);
            // 
            // rbGunakanAkunLain
            // 
            this.rbGunakanAkunLain.AutoSize = true;
            this.rbGunakanAkunLain.Location = new System.Drawing.Point(94, 44);
            this.rbGunakanAkunLain.Name = "rbGunakanAkunLain";
            this.rbGunakanAkunLain.Size = new System.Drawing.Size(144, 17);
            this.rbGunakanAkunLain.TabIndex = 144;
            this.rbGunakanAkunLain.Text = "Gunakan Akun Lainnya";
            this.rbGunakanAkunLain.UseVisualStyleBackColor = true;
            this.rbGunakanAkunLain.CheckedChanged += new System.EventHandler(this.rbGunakanAkunHPP_CheckedChanged);
            // 
            // rbGunakanAkunHPP
            // 
            this.rbGunakanAkunHPP.AutoSize = true;
            this.rbGunakanAkunHPP.Checked = true;
            this.rbGunakanAkunHPP.Location = new System.Drawing.Point(94, 27);
            this.rbGunakanAkunHPP.Name = "rbGunakanAkunHPP";
            this.rbGunakanAkunHPP.Size = new System.Drawing.Size(125, 17);
            this.rbGunakanAkunHPP.TabIndex = 143;
            this.rbGunakanAkunHPP.TabStop = true;
            this.rbGunakanAkunHPP.Text = "Gunakan Akun HPP";
            this.rbGunakanAkunHPP.UseVisualStyleBackColor = true;
            this.rbGunakanAkunHPP.CheckedChanged += new System.EventHandler(this.rbGunakanAkunHPP_CheckedChanged);
            // 
            // txtAkun
            // 
            this.txtAkun.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkun.Location = new System.Drawing.Point(94, 63);
            this.txtAkun.Name = "txtAkun";
            this.txtAkun.ReadOnly = true;
            this.txtAkun.Size = new System.Drawing.Size(252, 22);
            this.txtAkun.TabIndex = 140;
            this.txtAkun.Tag = "-1";
            this.txtAkun.Visible = false;
            // 
            // lbAkunPenyOpname
            // 
            this.lbAkunPenyOpname.AutoSize = true;
            this.lbAkunPenyOpname.Location = new System.Drawing.Point(11, 66);
            this.lbAkunPenyOpname.Name = "lbAkunPenyOpname";
            this.lbAkunPenyOpname.Size = new System.Drawing.Size(40, 13);
            this.lbAkunPenyOpname.TabIndex = 139;
            this.lbAkunPenyOpname.Text = "Akun :";
            this.lbAkunPenyOpname.Visible = false;
            // 
            // txtGudang
            // 
            this.txtGudang.BackColor = System.Drawing.SystemColors.Window;
            this.txtGudang.Location = new System.Drawing.Point(94, 3);
            this.txtGudang.Name = "txtGudang";
            this.txtGudang.ReadOnly = true;
            this.txtGudang.Size = new System.Drawing.Size(252, 22);
            this.txtGudang.TabIndex = 138;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 137;
            this.label4.Text = "Gudang :";
            // 
            // btnKodeBarang
            // 
            this.btnKodeBarang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKodeBarang.DownImage = null;
            this.btnKodeBarang.HoverImage = null;
            this.btnKodeBarang.Location = new System.Drawing.Point(349, 66);
            this.btnKodeBarang.Name = "btnKodeBarang";
            this.btnKodeBarang.NormalImage = null;
            this.btnKodeBarang.Size = new System.Drawing.Size(22, 22);
            this.btnKodeBarang.TabIndex = 136;
            this.btnKodeBarang.TabStop = false;
            this.btnKodeBarang.Tag = "600";
            this.btnKodeBarang.Text = "Cari";
            this.btnKodeBarang.Click += new System.EventHandler(this.btnKodeBarang_Click);
            // 
            // pENGANGGUNGJAWABLabel
            // 
            pENGANGGUNGJAWABLabel.AutoSize = true;
            pENGANGGUNGJAWABLabel.Location = new System.Drawing.Point(11, 69);
            pENGANGGUNGJAWABLabel.Name = "pENGANGGUNGJAWABLabel";
            pENGANGGUNGJAWABLabel.Size = new System.Drawing.Size(79, 13);
            pENGANGGUNGJAWABLabel.TabIndex = 126;
            pENGANGGUNGJAWABLabel.Text = "Kode Barang :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(11, 93);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(82, 13);
            label1.TabIndex = 129;
            label1.Text = "Nama Barang :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(11, 117);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(62, 13);
            label2.TabIndex = 131;
            label2.Text = "HPP Lama :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(11, 141);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(60, 13);
            label3.TabIndex = 133;
            label3.Text = "HPP Baru :";
            // 
            // frmUpdateHPP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(379, 289);
            this.Controls.Add(this.btnKodeBarang);
            this.Controls.Add(this.txtHPPBaru);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtHPPLama);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtNamaBarang);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtKodeBarang);
            this.Controls.Add(pENGANGGUNGJAWABLabel);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.pnlStockOpname);
            this.Name = "frmUpdateHPP";
            this.Text = "Update HPP";
            this.Load += new System.EventHandler(this.frmUpdateHPP_Load);
            this.Controls.SetChildIndex(this.pnlStockOpname, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(pENGANGGUNGJAWABLabel, 0);
            this.Controls.SetChildIndex(this.txtKodeBarang, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.txtNamaBarang, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.txtHPPLama, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.txtHPPBaru, 0);
            this.Controls.SetChildIndex(this.btnKodeBarang, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.pnlStockOpname.ResumeLayout(false);
            this.pnlStockOpname.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPenyOpname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGudang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKodeBarang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
