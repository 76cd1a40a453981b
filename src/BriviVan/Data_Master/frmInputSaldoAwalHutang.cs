/*
 * Collects and checks an opening payable balance for one supplier: department, supplier, invoice
 * date, invoice number, amount, term of payment and payable account. The caller first sets the
 * mode and journal index with RunInputSaldoHutangPiutang, and CekSebelumSimpan reads that shared
 * state when the save button is pressed. Deleting goes through HapusSaldoHutangPiutang, which
 * refuses if a payment exists and otherwise clears four tables keyed on the journal index. Each
 * lookup button opens frmDataPopUp and reads the chosen key from its static resultKey. Keys go
 * into a text box's Tag and names into its Text.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BriviVan.Components;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Popup form built on frmStandar; it sizes and fills the inherited panel10001, panel20001 and
    /// lbInfoDataMaster.
    /// </summary>
    public class frmInputSaldoAwalHutang : frmStandar
    {
        /// <summary>
        /// Card key stored by RunInputSaldoHutangPiutang.
        /// </summary>
        private string _idCards;
        /// <summary>
        /// Journal index of the entry; CekSebelumSimpan uses it to leave the entry's own genjur row
        /// out of the duplicate count and to find its hutangpiutang rows. It stays null until
        /// RunInputSaldoHutangPiutang sets it.
        /// </summary>
        private string _GenjurID;
        /// <summary>
        /// Journal number handed to MyFunction.InsertNoJurgal when the form closes; starts at 0.
        /// </summary>
        private int _Nojurnal = 0;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private MDateTimePicker dateTimePicker1;
        private TextBox txtNoFaktur;
        private TextBox txtSaldoFaktur;
        private ButtonImg btnKelompokPersediaan;
        private ButtonImg buttonImg2;
        private ComboBox cbTOP;
        private Label label2;
        private TextBox txtDept;
        private ButtonImg btnDept;
        private Label label5;
        private TextBox txtSupplier;
        private TextBox txtAkunHutang;
        private Label label14;
        private ButtonImg btnAkunHutang;
        /// <summary>
        /// Chooses which of the two duplicate-number queries CekSebelumSimpan runs.
        /// </summary>
        private bool _isEdited = true;
        /// <summary>
        /// dsTOP receives the term query result and bsTOP sits between it and cbTOP, so LoadDataTop
        /// can rebind through the same source on each reload.
        /// </summary>
        BindingSource bsTOP = new BindingSource();
        DataSet dsTOP = new DataSet();

        /// <summary>
        /// InitializeComponent must run first, because the lines below use controls it creates.
        /// </summary>
        public frmInputSaldoAwalHutang()
        {
            InitializeComponent();
            // Builds the divider image path from the theme folder in Variables.AppThemes.
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            MyFunction.SettingImageCari(buttonImg2);
            MyFunction.SettingImageCari(btnAkunHutang);
            // Fills the term list here so it is ready before RunInputSaldoHutangPiutang or
            // SetDefaultValue selects from it.
            this.LoadDataTop();
        }

        /// <summary>
        /// Doubles single quotes so that text typed by the user cannot end the SQL string literal.
        /// Null becomes empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Example: O'Brien becomes O''Brien, which SQL reads back as O'Brien inside the
            // quotes.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Reloads the term list into cbTOP. It is called from the constructor and again after the
        /// term popup closes with OK.
        /// </summary>
        private void LoadDataTop()
        {
            // Ordered by due days, so index 0 in the combo is the shortest term.
            string query = "select t.noindex, t.termofpayment, t.duedays from termofpaymen t order by t.duedays";
            // Clears any earlier filter so that a reload shows every term.
            bsTOP.Filter = "";
            bsTOP.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(query), dsTOP);
            // Must name the table inside dsTOP that holds the query result, or the combo binds to
            // nothing.
            bsTOP.DataMember = "Table1";
            cbTOP.DataSource = bsTOP;
            // These override the designer's NOINDEX display member, so the list shows the term
            // name while SelectedValue stays the noindex key.
            cbTOP.DisplayMember = "termofpayment";
            cbTOP.ValueMember = "noindex";
        }

        private void SetDefaultValue()
        {
            try
            {
                // Same split as in the department popup: the Tag holds the department key, the
                // Text holds its name.
                this.txtDept.Tag = Variables.DefaultDept;
                this.txtDept.Text = Variables.DefaultDeptName;
                // Throws when no terms exist; the empty catch lets the form open anyway.
                this.cbTOP.SelectedIndex = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, focusing the field at
        /// fault. Any exception is shown and counts as a failure.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            try
            {
                if (this.txtSupplier.Text == "")
                {
                    MessageBox.Show("Supplier  Tidak Boleh Kosong");
                    txtSupplier.Focus();
                    return false;
                }
                else if (MyConvert.ToDouble(txtSaldoFaktur.Text) <= 0)
                {
                    // An amount of 0 or -5 stops here; only a positive amount goes on to the
                    // number check.
                    MessageBox.Show("Saldo Faktur tidak bolah kurang dari atau sama dengan Nol");
                    txtSaldoFaktur.Focus();
                    return false;
                }
                else if (this.txtNoFaktur.Text == "")
                {
                    MessageBox.Show("No. Faktur Tidak Boleh Kosong");
                    this.txtNoFaktur.Focus();
                    return false;
                }
                else if (this._isEdited)
                {
                    // Editing an entry leaves its own journal row in place, so that row is left
                    // out and any other row with this number counts as a duplicate here.
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from genjur where noref = '" + EscapeSql(this.txtNoFaktur.Text) + "' and keltrans = 92 and noindex <> '" + EscapeSql(this._GenjurID) + "'", "jumlah")) > 0)
                    {
                        MessageBox.Show("No. Faktur telah digunakan." +
                                        "\n\rSilahkan gunakan No. Faktur yang lain.",
                                        "Duplikasi No Faktur",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        this.txtNoFaktur.Focus();
                        return false;
                    }
                }
                else
                {
                    // A new entry has no journal row yet, so any existing row with this number is
                    // a duplicate.
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from genjur where noref = '" + EscapeSql(this.txtNoFaktur.Text) + "' and keltrans = 92", "jumlah")) > 0)
                    {
                        MessageBox.Show("No. Faktur telah digunakan." +
                                        "\n\rSilahkan gunakan No. Faktur yang lain.",
                                        "Duplikasi No Faktur",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        this.txtNoFaktur.Focus();
                        return false;
                    }
                }
                // A balance whose remaining amount differs from its total has received a payment,
                // and such an entry may no longer be edited.
                string query = "select total, sisa from hutangpiutang where indexjurnal = '" + EscapeSql(this._GenjurID) +
                                "' and masterjurnal = '" + EscapeSql(this._GenjurID) + "'";
                // Each row whose total differs from its sisa stops the save. With no rows the loop
                // is skipped and the check passes.
                DataTable dtb = FirebirdAccess.GetDataTable(query);
                foreach (DataRow dtr in dtb.Rows)
                {
                    // Example: total 1,000,000 and sisa 400,000 means 600,000 has been paid, so
                    // the save is refused. Equal values mean nothing has been paid yet.
                    if (MyConvert.ToDouble(dtr["total"].ToString()) != MyConvert.ToDouble(dtr["sisa"].ToString()))
                    {
                        MessageBox.Show("Telah ada Pembayaran atas Transaksi ini." +
                                        "\n\rUntuk mengedit transaksi '" + this.txtNoFaktur.Text + "'," +
                                        " Silahkan hapus dulu pembayaran atas transaksi ini.",
                                        "Warning",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            catch (Exception e)
            {
                // Database or conversion errors end up here and also block the save.
                MessageBox.Show(e.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Must be called before the form is shown. _isEdited starts as true, so without this call
        /// the edit-mode duplicate rule applies. Only new entries get the default department and
        /// payable account; in edit mode those fields are left as they are.
        /// </summary>
        public void RunInputSaldoHutangPiutang(bool isEdited, string idCards, string GenjurID)
        {
            // These three fields must be set before Simpan is pressed, because CekSebelumSimpan
            // reads _isEdited and _GenjurID.
            this._isEdited = isEdited;
            this._idCards = idCards;
            this._GenjurID = GenjurID;
            if (!this._isEdited)
            {
                this.txtDept.Tag = Variables.DefaultDept;
                this.txtDept.Text = Variables.DefaultDeptName;
                // The Tag holds the account code. The Text shows the code and name joined by " -
                // ".
                txtAkunHutang.Tag = AkunPenting.AkunHutangUsaha;
                txtAkunHutang.Text = AkunPenting.AkunHutangUsaha + " - " + AkunPenting.NamaAkunHutangUsaha;
            }
        }

        /// <summary>
        /// Refuses the delete if any linked payable row has been partly or fully paid. If there are
        /// no such rows, it goes straight to the confirmation.
        /// </summary>
        public void HapusSaldoHutangPiutang(string idCards, string GenjurID)
        {
            // Same payment test as in CekSebelumSimpan, here using the journal index passed in,
            // not the field.
            string query = "select total, sisa from hutangpiutang where indexjurnal = '" + EscapeSql(GenjurID) +
                           "' and masterjurnal = '" + EscapeSql(GenjurID) + "'";
            DataTable dtb = FirebirdAccess.GetDataTable(query);
            foreach (DataRow dtr in dtb.Rows)
            {
                if (MyConvert.ToDouble(dtr["total"].ToString()) != MyConvert.ToDouble(dtr["sisa"].ToString()))
                {
                    // The invoice number in the message is looked up from genjur by journal index.
                    MessageBox.Show("Anda tidak dapat menghapus transaksi '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", GenjurID) + "'" +
                        "karena telah ada Pembayaran." +
                        "\n\rSilahkan hapus dulu pembayaran atas transaksi ini.",
                        "Error",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }
            // Nothing is deleted unless the user answers Yes. A No leaves all four tables
            // unchanged.
            if (MessageBox.Show("Apakah anda yakin menghapus '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", GenjurID) + "' ??",
                "Konfirmasi",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // All four deletes are keyed on the same journal index.
                FirebirdAccess.HapusDataTable("pembelian", "NOJURNAL", GenjurID);
                FirebirdAccess.HapusDataTable("hutangpiutang", "indexjurnal", GenjurID);
                FirebirdAccess.HapusDataTable("Genjur", "noindex", GenjurID);
                FirebirdAccess.HapusDataTable("SALDOAWAL_HUTANG", "GENJURID", GenjurID);
            }
        }

        /// <summary>
        /// Load, Shown and the two AddingNew handlers are attached in the designer but run nothing.
        /// All setup happens in the constructor and RunInputSaldoHutangPiutang.
        /// </summary>
        private void frmInputSaldoAwalHutang_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired in the designer to btnKelompokPersediaan, the search button beside the supplier
        /// field. RunDataCards(1) picks the list that the popup shows.
        /// </summary>
        private void btnKode_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(1);
            if (frm.DataPopUp.ShowDialog() == DialogResult.OK)
            {
                // The Tag holds the supplier key and the Text holds only the name shown.
                txtSupplier.Tag = frmDataPopUp.resultKey;
                // The name shown is read from the cards table by the chosen noindex.
                txtSupplier.Text = FirebirdAccess.MyLookup("nama", "cards", "noindex", frmDataPopUp.resultKey);
            }
        }

        private void frmInputSaldoAwalHutang_Shown(object sender, EventArgs e)
        {
        }

        private void sALDOAWAL_HUTANGBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        private void gENJURBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
        }

        private void frmInputSaldoAwalHutang_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including Batal, and uses the same 92 that the duplicate check
            // uses for keltrans.
            MyFunction.InsertNoJurgal(KelTrans.SaldoAwalHutang,
                this._Nojurnal,
                Accounting.GetPeriodeAwalTahun(),
                Accounting.GetPeriodeAwalBulan(),
                Variables.DefaultDept);
        }

        /// <summary>
        /// Returns at the first failed check and leaves the form open with focus on the field at
        /// fault.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!this.CekSebelumSimpan()) return;
            try
            {
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txtKode_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            // Without multi-department support the department cannot be changed and keeps its
            // default.
            if (Fitur.MultiDept)
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataDeptartemen();
                // Unlike the supplier lookup, this reads the popup's DialogResult property after
                // ShowDialog returns. It does not test ShowDialog's return value.
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    // The department name is looked up from DEPARTMENT by DEPTID.
                    this.txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", frmDataPopUp.resultKey);
                    this.txtDept.Tag = frmDataPopUp.resultKey;
                }
            }
        }

        private void buttonImg2_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataTermOfPayment();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // Reloads first, so a term just added in the popup is in the list before it is
                // selected.
                this.LoadDataTop();
                // Selects the term whose noindex matches the key chosen in the popup.
                this.cbTOP.SelectedValue = frmDataPopUp.resultKey.ToString();
            }
        }

        private void btnAkunHutang_Click(object sender, EventArgs e)
        {
            // The account choice is left to MyFunction.LookupAkun, which is given the account text
            // box itself.
            MyFunction.LookupAkun(txtAkunHutang);
        }

        #region Designer
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here. The base form handles the
            // rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new BriviVan.Components.MDateTimePicker();
            this.txtNoFaktur = new System.Windows.Forms.TextBox();
            this.txtSaldoFaktur = new System.Windows.Forms.TextBox();
            this.btnKelompokPersediaan = new BriviVan.Components.ButtonImg();
            this.buttonImg2 = new BriviVan.Components.ButtonImg();
            this.cbTOP = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSupplier = new System.Windows.Forms.TextBox();
            this.txtAkunHutang = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btnAkunHutang = new BriviVan.Components.ButtonImg();
            System.Windows.Forms.Label dEPTIDLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompokPersediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunHutang)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(361, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(321, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(80, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(201, 15);
            this.lbInfoDataMaster.Text = "Masukkan Saldo Awal Hutang Usaha";
            // 
            // dEPTIDLabel
            // 
            dEPTIDLabel.AutoSize = true;
            dEPTIDLabel.Location = new System.Drawing.Point(17, 89);
            dEPTIDLabel.Name = "dEPTIDLabel";
            dEPTIDLabel.Size = new System.Drawing.Size(56, 13);
            dEPTIDLabel.TabIndex = 102;
            dEPTIDLabel.Text = "Supplier :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(17, 114);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 13);
            label1.TabIndex = 106;
            label1.Text = "Tanggal Faktur :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(17, 139);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(67, 13);
            label3.TabIndex = 109;
            label3.Text = "No. Faktur :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(17, 164);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(91, 13);
            label4.TabIndex = 111;
            label4.Text = "Jumlah Hutang :";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 237);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(361, 38);
            this.panel4.TabIndex = 8;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(231, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 1;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(295, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 0;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(123, 111);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(187, 22);
            this.dateTimePicker1.TabIndex = 107;
            // 
            // txtNoFaktur
            // 
            this.txtNoFaktur.BackColor = System.Drawing.SystemColors.Window;
            this.txtNoFaktur.Location = new System.Drawing.Point(123, 136);
            this.txtNoFaktur.Name = "txtNoFaktur";
            this.txtNoFaktur.Size = new System.Drawing.Size(187, 22);
            this.txtNoFaktur.TabIndex = 108;
            // 
            // txtSaldoFaktur
            // 
            this.txtSaldoFaktur.BackColor = System.Drawing.SystemColors.Window;
            this.txtSaldoFaktur.Location = new System.Drawing.Point(123, 161);
            this.txtSaldoFaktur.Name = "txtSaldoFaktur";
            this.txtSaldoFaktur.Size = new System.Drawing.Size(187, 22);
            this.txtSaldoFaktur.TabIndex = 110;
            this.txtSaldoFaktur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnKelompokPersediaan
            // 
            this.btnKelompokPersediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKelompokPersediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKelompokPersediaan.DownImage = null;
            this.btnKelompokPersediaan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKelompokPersediaan.HoverImage = null;
            this.btnKelompokPersediaan.Location = new System.Drawing.Point(313, 86);
            this.btnKelompokPersediaan.Name = "btnKelompokPersediaan";
            this.btnKelompokPersediaan.NormalImage = null;
            this.btnKelompokPersediaan.Size = new System.Drawing.Size(22, 22);
            this.btnKelompokPersediaan.TabIndex = 112;
            this.btnKelompokPersediaan.TabStop = false;
            this.btnKelompokPersediaan.Tag = "600";
            this.btnKelompokPersediaan.Text = "Cari";
            this.btnKelompokPersediaan.Click += new System.EventHandler(this.btnKode_Click);
            // 
            // buttonImg2
            // 
            this.buttonImg2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonImg2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonImg2.DownImage = null;
            this.buttonImg2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.buttonImg2.HoverImage = null;
            this.buttonImg2.Location = new System.Drawing.Point(313, 186);
            this.buttonImg2.Name = "buttonImg2";
            this.buttonImg2.NormalImage = null;
            this.buttonImg2.Size = new System.Drawing.Size(22, 22);
            this.buttonImg2.TabIndex = 145;
            this.buttonImg2.TabStop = false;
            this.buttonImg2.Tag = "600";
            this.buttonImg2.Text = "Cari";
            this.buttonImg2.Click += new System.EventHandler(this.buttonImg2_Click);
            // 
            // cbTOP
            // 
            this.cbTOP.DisplayMember = "NOINDEX";
            this.cbTOP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTOP.FormattingEnabled = true;
            this.cbTOP.Location = new System.Drawing.Point(123, 186);
            this.cbTOP.Name = "cbTOP";
            this.cbTOP.Size = new System.Drawing.Size(187, 21);
            this.cbTOP.TabIndex = 22;
            this.cbTOP.ValueMember = "NOINDEX";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(17, 189);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Term Of Payement :";
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.SystemColors.Window;
            this.txtDept.Location = new System.Drawing.Point(123, 61);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(187, 22);
            this.txtDept.TabIndex = 147;
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDept.DownImage = null;
            this.btnDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDept.HoverImage = null;
            this.btnDept.Location = new System.Drawing.Point(313, 61);
            this.btnDept.Name = "btnDept";
            this.btnDept.NormalImage = null;
            this.btnDept.Size = new System.Drawing.Size(22, 22);
            this.btnDept.TabIndex = 148;
            this.btnDept.TabStop = false;
            this.btnDept.Tag = "600";
            this.btnDept.Text = "Cari";
            this.btnDept.Click += new System.EventHandler(this.btnDept_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 146;
            this.label5.Text = "Department :";
            // 
            // txtSupplier
            // 
            this.txtSupplier.BackColor = System.Drawing.SystemColors.Window;
            this.txtSupplier.Location = new System.Drawing.Point(123, 86);
            this.txtSupplier.Name = "txtSupplier";
            this.txtSupplier.ReadOnly = true;
            this.txtSupplier.Size = new System.Drawing.Size(187, 22);
            this.txtSupplier.TabIndex = 149;
            // 
            // txtAkunHutang
            // 
            this.txtAkunHutang.Location = new System.Drawing.Point(123, 210);
            this.txtAkunHutang.Name = "txtAkunHutang";
            this.txtAkunHutang.Size = new System.Drawing.Size(187, 22);
            this.txtAkunHutang.TabIndex = 150;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(17, 213);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 13);
            this.label14.TabIndex = 151;
            this.label14.Text = "Akun Hutang :";
            // 
            // btnAkunHutang
            // 
            this.btnAkunHutang.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunHutang.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunHutang.DownImage = null;
            this.btnAkunHutang.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnAkunHutang.HoverImage = null;
            this.btnAkunHutang.Location = new System.Drawing.Point(313, 210);
            this.btnAkunHutang.Name = "btnAkunHutang";
            this.btnAkunHutang.NormalImage = null;
            this.btnAkunHutang.Size = new System.Drawing.Size(22, 22);
            this.btnAkunHutang.TabIndex = 152;
            this.btnAkunHutang.TabStop = false;
            this.btnAkunHutang.Tag = "600";
            this.btnAkunHutang.Text = "Cari";
            this.btnAkunHutang.Click += new System.EventHandler(this.btnAkunHutang_Click);
            // 
            // frmInputSaldoAwalHutang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(361, 275);
            this.Controls.Add(this.btnAkunHutang);
            this.Controls.Add(this.txtAkunHutang);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txtSupplier);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.btnDept);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.buttonImg2);
            this.Controls.Add(this.cbTOP);
            this.Controls.Add(this.btnKelompokPersediaan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSaldoFaktur);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtNoFaktur);
            this.Controls.Add(label3);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(label1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(dEPTIDLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmInputSaldoAwalHutang";
            this.Text = "Saldo Awal Hutang";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInputSaldoAwalHutang_FormClosing);
            this.Load += new System.EventHandler(this.frmInputSaldoAwalHutang_Load);
            this.Shown += new System.EventHandler(this.frmInputSaldoAwalHutang_Shown);
            this.Controls.SetChildIndex(dEPTIDLabel, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.dateTimePicker1, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.txtNoFaktur, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.txtSaldoFaktur, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.btnKelompokPersediaan, 0);
            this.Controls.SetChildIndex(this.cbTOP, 0);
            this.Controls.SetChildIndex(this.buttonImg2, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.btnDept, 0);
            this.Controls.SetChildIndex(this.txtDept, 0);
            this.Controls.SetChildIndex(this.txtSupplier, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.txtAkunHutang, 0);
            this.Controls.SetChildIndex(this.btnAkunHutang, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompokPersediaan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonImg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunHutang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
