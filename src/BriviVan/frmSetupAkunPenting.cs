/*
 * Lets the user choose, for one department and one currency, which ledger account fills each fixed
 * accounting role, and writes those choices to ACC_CONFIG. On load, the currency list and default
 * department are set, then LoadAkunPenting fills each read-only box: Text shows "code - name" and
 * Tag holds the account code. Changing the currency or department clears the boxes and reloads
 * them. Each search button passes its box to MyFunction.LookupAkun. Saving first checks that the
 * required boxes are filled, then builds one upsert statement per filled box into sqlSimpan and
 * runs them as a single script. After a successful run it reloads the configuration into
 * Accounting and closes the form.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BriviVan.Data_Master;
using System.IO;

namespace BriviVan
{
    public partial class frmSetupAkunPenting : frmStandar {
        /// <summary>
        /// Currency key looked up from the chosen currency code and reset by every LoadAkunPenting
        /// call. SimpanAkunPenting writes this value, so saved rows carry the currency whose
        /// accounts are currently on screen.
        /// </summary>
        string CurrencyID = "";

        /// <summary>
        /// InitializeComponent has to run first because SetLayout walks the controls it creates.
        /// </summary>
        public frmSetupAkunPenting() {
            InitializeComponent();
            SetLayout(tabControl1);

            // btnDept sits on the form rather than inside tabControl1, so the SetLayout walk never
            // reaches it and it is styled separately here.
            MyFunction.SettingImageCari(btnDept);
        }

        /// <summary>
        /// Walks the control tree recursively from ctrl. The type checks compare exact types, so
        /// subclasses of Label or ButtonImg are left unchanged but are still descended into.
        /// </summary>
        public void SetLayout(Control ctrl) {
            lbInfoDataMaster.Text = "Masukkan Data Akun Penting Perusahaan";
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

            // The walk runs over a snapshot array because SendToBack reorders the parent's
            // Controls collection while the loop is running.
            foreach (Control ctr in ctrl.Controls.Cast<Control>().ToArray()) {
                if (ctr.GetType() == typeof(Label)) {
                    ctr.BackColor = System.Drawing.Color.Transparent;
                    ctr.SendToBack();
                }

                if (ctr.GetType() == typeof(BriviVan.Components.ButtonImg)) {
                    Components.ButtonImg btn = (Components.ButtonImg)ctr;
                    // string.Equals(object) returns false for a null Tag or a non-string Tag, so
                    // only buttons tagged with the exact string "600" are restyled.
                    if ("600".Equals(btn.Tag)) {
                        btn.Text = "";
                        btn.NormalImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_normal.png");
                        btn.HoverImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_hover.png");
                        btn.DownImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\search_down.png");
                        // Only the width is matched to the image; the height stays as the designer
                        // set it (22).
                        btn.Width = btn.NormalImage.Width;
                    }
                }

                SetLayout(ctr);
            }

        }

        /// <summary>
        /// Script text built up by SimpanAkunPenting; btnSimpan_Click empties it before each save,
        /// so statements from an earlier attempt are not repeated.
        /// </summary>
        string sqlSimpan = "";
        /// <summary>
        /// Empties both Text and Tag of every account box, including the hidden balancing box. A
        /// role with no row for the newly selected department and currency then shows blank instead
        /// of the previous selection.
        /// </summary>
        private void ClearText() {
            txtLRPeriode.Text = "";
            txtLRPeriode.Tag = "";

            txtLRTahunBerjalan.Text = "";
            txtLRTahunBerjalan.Tag = "";

            txtLRDitahan.Text = "";
            txtLRDitahan.Tag = "";

            txtPenyeimbangNeraca.Text = "";
            txtPenyeimbangNeraca.Tag = "";

            txtHutangUsaha.Text = "";
            txtHutangUsaha.Tag = "";

            txtHutangGiro.Text = "";
            txtHutangGiro.Tag = "";

            txtPiutangUsaha.Text = "";
            txtPiutangUsaha.Tag = "";

            txtPiutangGiro.Text = "";
            txtPiutangGiro.Tag = "";

            txtPembelianTunai.Text = "";
            txtPembelianTunai.Tag = "";

            txtPenjualanTunai.Text = "";
            txtPenjualanTunai.Tag = "";

            txtAkunKas.Text = "";
            txtAkunKas.Tag = "";

            txtDiskonPembelian.Text = "";
            txtDiskonPembelian.Tag = "";

            txtDiskonPenjualan.Text = "";
            txtDiskonPenjualan.Tag = "";

            txtUangMukaPembelian.Text = "";
            txtUangMukaPembelian.Tag = "";

            txtUangMukaPenjualan.Text = "";
            txtUangMukaPenjualan.Tag = "";

            txtOnkosKirimPembelian.Text = "";
            txtOnkosKirimPembelian.Tag = "";

            txtOngkosKirimPenjualan.Text = "";
            txtOngkosKirimPenjualan.Tag = "";

            txtApotekTuslah.Text = "";
            txtApotekTuslah.Tag = "";

            txtApotekEmbalase.Text = "";
            txtApotekEmbalase.Tag = "";

            txtAkunModal.Text = "";
            txtAkunModal.Tag = "";

            txtAkunPajak.Text = "";
            txtAkunPajak.Tag = "";
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil. A null input is returned as null.
        /// </summary>
        private static string EscapeSql(string value) {
            return value == null ? null : value.Replace("'", "''");
        }

        private void LoadAkunPenting(int deptid, string CurrencyCode) {
            CurrencyID = FirebirdAccess.MyLookup("noindex", "currency", "currencycode", CurrencyCode);
            // This is an inner join on acc_code, so a config row whose account code has no match
            // in acc is not returned. deptid is an int and is concatenated without quotes.
            string SQL = "select acc_config.*, acc.acc_name as acc_name from acc_config, acc where (acc_config.acc_code = acc.acc_code) and acc_config.currencyid = '" + EscapeSql(CurrencyID) + "' and acc_config.deptid=" + deptid.ToString();

            ClearText();
            DataTable dt = FirebirdAccess.GetDataTable(SQL);
            // Every row is compared against every role name, ignoring case. If two rows carry the
            // same role, the later row overwrites the box. Tag receives the bare code that saving
            // writes back, while Text is only for display and for the empty check.
            foreach (DataRow dr in dt.Rows) {
                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetLRPeriode.ToUpper()) {
                    txtLRPeriode.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtLRPeriode.Tag = dr["ACC_CODE"].ToString();
                }
                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetLRTahunBerjalan.ToUpper()) {
                    txtLRTahunBerjalan.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtLRTahunBerjalan.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetLRDiTahan.ToUpper()) {
                    txtLRDitahan.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtLRDitahan.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetHutangUsaha.ToUpper()) {
                    txtHutangUsaha.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtHutangUsaha.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetHutangGiro.ToUpper()) {
                    txtHutangGiro.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtHutangGiro.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetPiutangUsaha.ToUpper()) {
                    txtPiutangUsaha.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtPiutangUsaha.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetPiutangGiro.ToUpper()) {
                    txtPiutangGiro.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtPiutangGiro.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetPembelianTunai.ToUpper()) {
                    txtPembelianTunai.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtPembelianTunai.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetPenjualanTunai.ToUpper()) {
                    txtPenjualanTunai.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtPenjualanTunai.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetAkunKas.ToUpper())
                {
                    txtAkunKas.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtAkunKas.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetDiskonPembelian.ToUpper()) {
                    txtDiskonPembelian.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtDiskonPembelian.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetDiskonPenjualan.ToUpper()) {
                    txtDiskonPenjualan.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtDiskonPenjualan.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetUangMukaPembelian.ToUpper()) {
                    txtUangMukaPembelian.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtUangMukaPembelian.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetUangMukaPenjualan.ToUpper()) {
                    txtUangMukaPenjualan.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtUangMukaPenjualan.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetOngkosKirimPembelian.ToUpper()) {
                    txtOnkosKirimPembelian.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtOnkosKirimPembelian.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetOngkosKirimPenjualan.ToUpper()) {
                    txtOngkosKirimPenjualan.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtOngkosKirimPenjualan.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetApotekTuslah.ToUpper()) {
                    txtApotekTuslah.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtApotekTuslah.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetApotekEmbalase.ToUpper()) {
                    txtApotekEmbalase.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtApotekEmbalase.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetAkunModal.ToUpper()) {
                    txtAkunModal.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtAkunModal.Tag = dr["ACC_CODE"].ToString();
                }

                if (dr["keterangan"].ToString().ToUpper() == AkunPenting.KetAkunPajak.ToUpper()) {
                    txtAkunPajak.Text = dr["ACC_CODE"].ToString() + " - " + dr["acc_name"]?.ToString();
                    txtAkunPajak.Tag = dr["ACC_CODE"].ToString();
                }
            }
        }

        /// <summary>
        /// A box counts as unset when its Text is empty; Tag is not inspected. On failure it warns,
        /// switches to the tab that holds the box and focuses it, then returns false.
        /// </summary>
        private Boolean CekAkunKosong(TextBox txtBox, String txt) {
            if (txtBox.Text == "") {
                MessageBox.Show("Akun Penting " + txt + " Belum di Setting.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Control parent = txtBox.Parent;
                // Climbs parent links until a TabPage is reached, because many boxes sit inside
                // group boxes. For example, txtAkunModal goes up through gbLainnya and panel2 to
                // tpLainnya.
                while (parent != null && !(parent is TabPage))
                    parent = parent.Parent;
                if (parent != null)
                    tabControl1.SelectedTab = (TabPage)parent;
                txtBox.Focus();
                return false;
            } else
                return true;
        }

        /// <summary>
        /// Checks roles in a fixed order and stops at the first empty one, so the user sees one
        /// warning at a time. txtPenyeimbangNeraca is neither checked here nor saved.
        /// </summary>
        private Boolean CekAkunKosong() {
            if (!CekAkunKosong(txtLRPeriode, AkunPenting.KetLRPeriode))
                return false;
            else if (!CekAkunKosong(txtLRTahunBerjalan, AkunPenting.KetLRTahunBerjalan))
                return false;
            else if (!CekAkunKosong(txtLRDitahan, AkunPenting.KetLRDiTahan))
                return false;
            else if (!CekAkunKosong(txtHutangUsaha, AkunPenting.KetHutangUsaha))
                return false;
            else if (!CekAkunKosong(txtHutangGiro, AkunPenting.KetHutangGiro))
                return false;
            else if (!CekAkunKosong(txtPiutangUsaha, AkunPenting.KetPiutangUsaha))
                return false;
            else if (!CekAkunKosong(txtPiutangGiro, AkunPenting.KetPiutangGiro))
                return false;
            else if (!CekAkunKosong(txtPembelianTunai, AkunPenting.KetPembelianTunai))
                return false;
            else if (!CekAkunKosong(txtPenjualanTunai, AkunPenting.KetPenjualanTunai))
                return false;
            else if (!CekAkunKosong(txtAkunKas, AkunPenting.KetAkunKas))
                return false;
            else if (!CekAkunKosong(txtDiskonPembelian, AkunPenting.KetDiskonPembelian))
                return false;
            else if (!CekAkunKosong(txtDiskonPenjualan, AkunPenting.KetDiskonPenjualan))
                return false;
            else if (!CekAkunKosong(txtUangMukaPembelian, AkunPenting.KetUangMukaPembelian))
                return false;
            else if (!CekAkunKosong(txtUangMukaPenjualan, AkunPenting.KetUangMukaPenjualan))
                return false;
            else if (!CekAkunKosong(txtOnkosKirimPembelian, AkunPenting.KetOngkosKirimPembelian))
                return false;
            else if (!CekAkunKosong(txtOngkosKirimPenjualan, AkunPenting.KetOngkosKirimPenjualan))
                return false;
            else {
                // Requires the two pharmacy accounts only when the edition is APOTEK, reading
                // MFitur._POSEdition directly rather than the group box's visibility.
                if (MFitur._POSEdition == "APOTEK") {
                    if (!CekAkunKosong(txtApotekTuslah, AkunPenting.KetApotekTuslah))
                        return false;

                    if (!CekAkunKosong(txtApotekEmbalase, AkunPenting.KetApotekEmbalase))
                        return false;
                }

                // Modal and tax accounts are required only when gbLainnya was made visible in
                // frmSetupAkunPenting_Shown.
                if (gbLainnya.Visible) {
                    if (!CekAkunKosong(txtAkunModal, AkunPenting.KetAkunModal))
                        return false;

                    if (!CekAkunKosong(txtAkunPajak, AkunPenting.KetAkunPajak))
                        return false;
                }
                
                return true;
            }
        }

        /// <summary>
        /// Appends nothing for an empty box. Otherwise it appends a Firebird UPDATE OR INSERT that
        /// matches on (KETERANGAN, CURRENCYID, DEPTID). An existing row for that role, currency and
        /// department has its ACC_CODE replaced; if there is none, a row is inserted. The account
        /// code comes from the box's Tag and the department from txtDept.Tag converted to int.
        /// </summary>
        private void SimpanAkunPenting(TextBox txt, String KetAkunPenting) {
            if (txt.Text == "")
                return;

            sqlSimpan += "UPDATE OR INSERT INTO ACC_CONFIG(ACC_CODE, KETERANGAN, CURRENCYID, DEPTID) VALUES ('" + EscapeSql(MyConvert.ToStr(txt.Tag)) + "', '" + EscapeSql(KetAkunPenting) + "', '" + EscapeSql(CurrencyID) + "', " + MyConvert.ToInt32(txtDept.Tag).ToString() + ") MATCHING (KETERANGAN, CURRENCYID, DEPTID); ";
        }

        private void btnSimpan_Click(object sender, EventArgs e) {
            if (!CekAkunKosong())
                return;

            sqlSimpan = "";
            SimpanAkunPenting(txtLRPeriode, AkunPenting.KetLRPeriode);
            SimpanAkunPenting(txtLRTahunBerjalan, AkunPenting.KetLRTahunBerjalan);
            SimpanAkunPenting(txtLRDitahan, AkunPenting.KetLRDiTahan);
            SimpanAkunPenting(txtHutangUsaha, AkunPenting.KetHutangUsaha);
            SimpanAkunPenting(txtHutangGiro, AkunPenting.KetHutangGiro);
            SimpanAkunPenting(txtPiutangUsaha, AkunPenting.KetPiutangUsaha);
            SimpanAkunPenting(txtPiutangGiro, AkunPenting.KetPiutangGiro);
            SimpanAkunPenting(txtPembelianTunai, AkunPenting.KetPembelianTunai);
            SimpanAkunPenting(txtPenjualanTunai, AkunPenting.KetPenjualanTunai);
            SimpanAkunPenting(txtAkunKas, AkunPenting.KetAkunKas);
            SimpanAkunPenting(txtDiskonPembelian, AkunPenting.KetDiskonPembelian);
            SimpanAkunPenting(txtDiskonPenjualan, AkunPenting.KetDiskonPenjualan);
            SimpanAkunPenting(txtUangMukaPembelian, AkunPenting.KetUangMukaPembelian);
            SimpanAkunPenting(txtUangMukaPenjualan, AkunPenting.KetUangMukaPenjualan);
            SimpanAkunPenting(txtOnkosKirimPembelian, AkunPenting.KetOngkosKirimPembelian);
            SimpanAkunPenting(txtOngkosKirimPenjualan, AkunPenting.KetOngkosKirimPenjualan);
            // The pharmacy boxes are appended for every edition; when they were never filled, the
            // empty-Text check skips them.
            SimpanAkunPenting(txtApotekTuslah, AkunPenting.KetApotekTuslah);
            SimpanAkunPenting(txtApotekEmbalase, AkunPenting.KetApotekEmbalase);

            // Uses the same visibility condition as CekAkunKosong, so modal and tax rows are
            // written only when they were also validated.
            if (gbLainnya.Visible) {
                SimpanAkunPenting(txtAkunModal, AkunPenting.KetAkunModal);
                SimpanAkunPenting(txtAkunPajak, AkunPenting.KetAkunPajak);
            }

            // The form stays open with the user's selections intact if the script returns false;
            // the success message and close happen only on true.
            if (FirebirdAccess.RunSQLScript(sqlSimpan)) {
                MessageBox.Show("Akun Penting Berhasil Disimpan.", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the configuration for the company's own currency and the default
                // department, not for the currency and department just edited, and passes it to
                // Accounting.SettingAkunPenting.
                DataTable dt = FirebirdAccess.GetDataTable("select ac.*, (select acc.acc_name from acc where acc.acc_code = ac.acc_code)  as namaakun from acc_config ac where ac.currencyid =(select CURRENCYID from company) and ac.deptid=" + Variables.DefaultDept.ToString());
                Accounting.SettingAkunPenting(dt);
                this.Close();
            }
        }

        private void btnBatal_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Centres the header label horizontally. For example, a form width of 438 and a label
        /// width of 200 give Left = (438 - 200) / 2 = 119.
        /// </summary>
        private void frmSetupAkunPenting_Resize(object sender, EventArgs e) {
            lbInfoDataMaster.Left = (this.Width - lbInfoDataMaster.Width) / 2;
        }

        private void btnLRTahunBerjalan_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtLRTahunBerjalan);
        }

        private void btnLRDithan_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtLRDitahan);
        }

        private void btnPenyeimbangNeraca_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtPenyeimbangNeraca);
        }

        /// <summary>
        /// The account boxes are read-only, so pressing Enter opens the lookup through the matching
        /// button instead of editing the text.
        /// </summary>
        private void txtLRDitahan_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                btnLRDithan.PerformClick();
        }

        private void txtLRTahunBerjalan_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                btnLRTahunBerjalan.PerformClick();
        }

        private void txtPenyeimbangNeraca_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                btnPenyeimbangNeraca.PerformClick();
        }

        /// <summary>
        /// Fills the currency list from every CURRENCY row in the order the query returns them.
        /// </summary>
        private void frmSetupAkunPenting_Load(object sender, EventArgs e) {
            cbKurs.Items.Clear();
            DataTable dt = FirebirdAccess.GetDataTable("Select * from CURRENCY");
            foreach (DataRow dr in dt.Rows) {
                cbKurs.Items.Add(dr["CURRENCYCODE"].ToString());
            }

            // The department must be set before SelectedIndex is assigned, because that assignment
            // raises cbKurs_SelectedIndexChanged, which reads txtDept.Tag.
            txtDept.Tag = Variables.DefaultDept;
            txtDept.Text = Variables.DefaultDeptName;

            // Index 0 needs at least one currency row; with an empty CURRENCY table this
            // assignment throws.
            cbKurs.SelectedIndex = 0;
            LoadAkunPenting(Variables.DefaultDept, cbKurs.Text);
        }

        private void btnHutangUsaha_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtHutangUsaha);
        }

        private void btnPiutangUsaha_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtPiutangUsaha);
        }

        private void btnPembelianTunai_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtPembelianTunai);
        }

        private void btnPenjualanTunai_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtPenjualanTunai);
        }

        private void btnDiskonPembelian_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtDiskonPembelian);
        }

        private void btnDiskonPenjualan_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtDiskonPenjualan);
        }

        private void btnUangMukaPembelian_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtUangMukaPembelian);
        }

        private void btnUangMukaPenjualan_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtUangMukaPenjualan);
        }

        private void btnOngkosKirimPembelian_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtOnkosKirimPembelian);
        }

        private void btnOngkosKirimPenjualan_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtOngkosKirimPenjualan);
        }

        /// <summary>
        /// Reloads for the current department and the newly selected currency. ClearText inside the
        /// reload discards any selections not yet saved.
        /// </summary>
        private void cbKurs_SelectedIndexChanged(object sender, EventArgs e) {
            LoadAkunPenting(MyConvert.ToInt32(txtDept.Tag), cbKurs.Text);
        }

        private void btnAkunKas_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtAkunKas);
        }

        private void btnApotekTuslah_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtApotekTuslah);
        }

        private void btnApotekEmbalase_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtApotekEmbalase);
        }

        /// <summary>
        /// Runs after Load, so group visibility is decided before any save. Editions other than
        /// APOTEK and RETAIL leave gbApotek at its designer value, which is hidden.
        /// </summary>
        private void frmSetupAkunPenting_Shown(object sender, EventArgs e) {
            switch (MFitur._POSEdition) {
                case "APOTEK":
                    gbApotek.Visible = true;
                    break;

                case "RETAIL":
                    gbApotek.Visible = false;
                    break;
            }

            // gbLainnya, which decides whether the modal and tax accounts are validated and saved,
            // is shown only when NonPostingHPP.dll is present in the application folder.
            if (File.Exists(Variables.appPath + "\\NonPostingHPP.dll")) {
                gbLainnya.Visible = true;
            }
        }

        private void btnHutangGiro_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtHutangGiro);
        }

        private void btnPiutangGiro_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtPiutangGiro);
        }

        /// <summary>
        /// Does nothing unless Fitur.MultiDept is set. On OK, Tag takes the popup's key as
        /// returned, and later MyConvert.ToInt32 calls turn it into the numeric department id used
        /// for loading and saving.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e) {
            if (Fitur.MultiDept) {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataDeptartemen();
                frm.DataPopUp.ShowDialog();

                if (frm.DataPopUp.DialogResult == DialogResult.OK) {
                    txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "deptid", frmDataPopUp.resultKey);
                    txtDept.Tag = frmDataPopUp.resultKey;
                    // Reloads the accounts for the new department with the currently selected
                    // currency, replacing whatever was shown before.
                    LoadAkunPenting(MyConvert.ToInt32(frmDataPopUp.resultKey), cbKurs.Text);
                }
            }
        }

        private void btnLRPeriode_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtLRPeriode);
        }

        /// <summary>
        /// Pressing Enter in the period profit-and-loss box triggers its search button, the same as
        /// the other read-only account boxes.
        /// </summary>
        private void txtLRPeriode_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                btnLRPeriode.PerformClick();
        }

        private void btnAkunModal_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtAkunModal);
        }

        private void btnAkunPajak_Click(object sender, EventArgs e) {
            MyFunction.LookupAkun(txtAkunPajak);
        }
    }
}
