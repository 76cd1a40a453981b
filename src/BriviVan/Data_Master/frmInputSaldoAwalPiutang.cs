/*
 * Edits one opening receivable balance as a pair of bound rows: a GENJUR journal row holding the
 * invoice number, date and department, and a SALDOAWAL_PIUTANG row holding the amount, customer
 * and currency. The caller sets the mode and ids through RunInputSaldoHutangPiutang. Then the
 * Shown handler either adds a journal row followed by a balance row, whose AddingNew handlers
 * prefill keys, or moves both binding sources to the rows matching the journal id. The two rows
 * are tied through _GenjurID, which the journal's AddingNew handler replaces with a new key.
 * Validation and HapusSaldoHutangPiutang both query the database, checking hutangpiutang rows for
 * recorded payments. Every close passes the journal number to MyFunction.InsertNoJurgal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Derives from frmStandar, which supplies panel10001, panel20001 and lbInfoDataMaster; the
    /// constructor and designer code configure these here.
    /// </summary>
    public class frmInputSaldoAwalPiutang : frmStandar
    {
        private string _idCards;
        /// <summary>
        /// Journal key that links the GENJUR row to its SALDOAWAL_PIUTANG row and to hutangpiutang
        /// rows. It starts as the caller's value and is replaced by a new GenJur key when a journal
        /// row is added.
        /// </summary>
        private string _GenjurID;
        /// <summary>
        /// Chooses between locating existing rows and adding new ones in the Shown handler, and
        /// chooses which duplicate-number query CekSebelumSimpan runs.
        /// </summary>
        private bool _isEdited = true;
        /// <summary>
        /// Journal sequence number from MyFunction.GetNomorRef. It stays 0 unless a journal row was
        /// added in this session, and that value is still passed on closing.
        /// </summary>
        private int _Nojurnal;

        public frmInputSaldoAwalPiutang()
        {
            InitializeComponent();
            // The image path is Variables.AppThemes joined with a fixed relative path; the Bitmap
            // constructor throws if the file is missing, so the form cannot be constructed without
            // it.
            panel10001.BackgroundImage = 
                new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            MyFunction.SettingImageCari(btnDept);
            MyFunction.SettingImageCari(btnKelompokPersediaan);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a single-quoted SQL literal. Null is
        /// returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Example: O'Brien becomes O''Brien, which reads back as O'Brien inside quotes.
            return value == null ? null : value.Replace("'", "''");
        }

        private void SetDefaultValue()
        {
            try
            {
                // Tag carries the department id and Text its display name, the same pair that
                // btnDept_Click sets.
                txtDept.Tag = Variables.DefaultDept;
                txtDept.Text = Variables.DefaultDeptName;
                // Preselects the customer stored on the current opening-balance row; on a new row
                // idcust is still empty.
                txtKode.SelectedValue =
                    (sALDOAWALPIUTANGBindingSource.Current as DataRowView)["idcust"].ToString();
            }
            catch { } 
        }

        /// <summary>
        /// Copies the customer and date into the bound rows. It returns false after showing the
        /// error, for example when no customer is selected and SelectedValue is null.
        /// </summary>
        private bool SaveVariable()
        {
            // The first assignment throws when SelectedValue is null, so the date is not copied
            // either.
            try
            {
                (sALDOAWALPIUTANGBindingSource.Current as DataRowView)["idcust"] = 
                    txtKode.SelectedValue.ToString();
                (gENJURBindingSource.Current as DataRowView)["tanggal"] = 
                    dateTimePicker1.Value;
                return true;
            }
            catch (Exception ec)
            {
                MessageBox.Show(ec.Message);
                return false;
            }
        }

        private bool CekSebelumSimpan()
        {
            try
            {
                // For this drop-down list, Text is the selected customer's NAMA and is empty when
                // nothing is selected.
                if (txtKode.Text == "")
                {
                    MessageBox.Show("Kode Tidak Boleh Kosong");
                    txtKode.Focus();
                    return false;
                }

                // The amount must be strictly positive; zero is rejected along with negatives.
                if (MyConvert.ToDouble(txtSaldoFaktur.Text) <= 0)
                {
                    MessageBox.Show("Saldo Faktur tidak bolah kurang dari atau sama dengan Nol");
                    txtSaldoFaktur.Focus();
                    return false;
                }

                // The field is bound to GENJUR.NOREF, so a new record starts with the number
                // generated in gENJURBindingSource_AddingNew.
                if (txtNoFaktur.Text == "")
                {
                    MessageBox.Show("No. Faktur Tidak Boleh Kosong");
                    txtNoFaktur.Focus();
                    return false;
                }

                // An edited record's own journal row is left out of the count, so no other match
                // is allowed; a new record must have none.
                if (_isEdited)
                {
                    // Both values go through EscapeSql before being put into the query text. A
                    // count above zero means another keltrans 93 journal already uses this number.
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from genjur where noref = '" + EscapeSql(txtNoFaktur.Text) + "' and keltrans = 93 and noindex <> '" + EscapeSql(_GenjurID) + "'", "jumlah")) > 0)
                    {
                        MessageBox.Show("No. Faktur telah digunakan." + "\n\r" + "Silahkan gunakan No. Faktur yang lain.", "Duplikasi No Faktur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtNoFaktur.Focus();
                        return false;
                    } 
                }
                else
                {
                    // At this point the new journal row exists only in the bound table, so the
                    // database count cannot include it and no noindex exclusion is needed.
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from genjur where noref = '" + EscapeSql(txtNoFaktur.Text) + "' and keltrans = 93", "jumlah")) > 0)
                    {
                        MessageBox.Show("No. Faktur telah digunakan." + "\n\r" + "Silahkan gunakan No. Faktur yang lain.", "Duplikasi No Faktur", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtNoFaktur.Focus();
                        return false;
                    }
                }
                
                // A payment shows up as total differing from sisa, for example total 1,000,000 and
                // sisa 750,000 after a 250,000 payment, which blocks the edit. No matching rows
                // means no payments, and the check passes.
                string sql = "select total, sisa from hutangpiutang where indexjurnal = '" + EscapeSql(_GenjurID) + "' and masterjurnal = '" + EscapeSql(_GenjurID) + "'";

                // A row must match the journal id in both indexjurnal and masterjurnal to be
                // checked; a row linked by only one of those columns is not examined.
                DataTable dt = FirebirdAccess.GetDataTable(sql);

                foreach (DataRow dr in dt.Rows)
                {
                    if (MyConvert.ToDouble(dr["total"].ToString()) != MyConvert.ToDouble(dr["sisa"].ToString()))
                    {
                        MessageBox.Show("Telah ada Pembayaran atas Transaksi ini." + "\n\r" 
                            + "Untuk mengedit transaksi '" + txtNoFaktur.Text + "', Silahkan hapus dulu pembayaran atas transaksi ini.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return false;
                    }
                }
            }
            catch (Exception ec)
            {  
                // Any exception, including a failed count or payment query, is shown and counts as
                // a failed check.
                MessageBox.Show(ec.Message);
                return false;
            }

            // Reached only when all field checks passed and no matching hutangpiutang row differs
            // between total and sisa.
            return true;
        }

        /// <summary>
        /// Call this before the dialog is shown, because the Shown handler reads these values.
        /// _isEdited defaults to true, so an uncalled form behaves as an edit.
        /// </summary>
        public void RunInputSaldoHutangPiutang(bool isEdited, 
            string idCards, string GenjurID)
        {
            _isEdited = isEdited;
            _idCards = idCards;
            _GenjurID = GenjurID;
        }

        /// <summary>
        /// Works directly against the database by journal id and never touches this form's binding
        /// sources, so it also works on an instance that was never shown.
        /// </summary>
        public void HapusSaldoHutangPiutang(string idCards, string GenjurID)
        {
            // The payment check runs before the confirmation prompt, so nothing is cleared if any
            // linked row has a payment.
            string sql = "select total, sisa from hutangpiutang where indexjurnal = '" + EscapeSql(GenjurID) + "' and masterjurnal = '" + EscapeSql(GenjurID) + "'";

            DataTable dt = FirebirdAccess.GetDataTable(sql);

            foreach (DataRow dr in dt.Rows)
            {
                if (MyConvert.ToDouble(dr["total"].ToString()) != MyConvert.ToDouble(dr["sisa"].ToString()))
                {
                    // The invoice number in the message is looked up from genjur by noindex.
                    MessageBox.Show("Anda tidak dapat menghapus transaksi '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", GenjurID) + "'karena telah ada Pembayaran." + "\n\r"
                        + "Silahkan hapus dulu pembayaran atas transaksi ini.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            // Answering No leaves every table unchanged.
            if (MessageBox.Show("Apakah anda yakin menghapus '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", GenjurID) + "' ??",
                "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The journal, sales and receivable rows are cleared by setting their columns to
                // null rather than being deleted; only the SALDOAWAL_PIUTANG row is removed.
                FirebirdAccess.RunQuery("Update penjualan Set NOJURNAL=null, IDCUSTOMER=null, "
                    + "ISTUNAI=null, AKUNPENJUALAN=null, AKUNBIAYA=null, AKUNDISKON=null, "
                    + "AKUNUANGMUKA=null, AKUNPAJAK=null, NOMORPO=null where NOJURNAL='" + EscapeSql(GenjurID) + "'");
                // Only indexjurnal is matched here, while the payment check above required both
                // indexjurnal and masterjurnal to match.
                FirebirdAccess.RunQuery("update hutangpiutang set idcards = null, ishutang=null, "
                    + "indexjurnal=null, masterjurnal=null, total=null, cicilan = null, sisa = null where indexjurnal = '" + EscapeSql(GenjurID) + "'");
                // The GENJUR row stays, but with KELTRANS and NOREF cleared; it then no longer
                // matches the keltrans 93 duplicate query, so its invoice number can be used
                // again.
                FirebirdAccess.RunQuery("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null where noindex='" + EscapeSql(GenjurID) + "'");                
                // Removes the balance row whose GENJURID equals the journal id.
                FirebirdAccess.HapusDataTable("SALDOAWAL_PIUTANG", "GENJURID", GenjurID);
            }
        }

        private void frmInputSaldoAwalPiutang_Load(object sender, EventArgs e)
        {
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Cek Karena Migrasi");
        }

        private void btnKode_Click(object sender, EventArgs e)
        {
            // A new popup is created on every click and opened through RunDataCards(0).
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(0);
            // Cancelling the popup leaves the current customer selection unchanged.
            if (frm.DataPopUp.ShowDialog() == DialogResult.OK)
            {
                // resultKey is static on the popup class, so it holds whatever the last popup
                // chose.
                txtKode.SelectedValue = frmDataPopUp.resultKey;
            }
        }

        /// <summary>
        /// Because Shown fires after construction, values passed to RunInputSaldoHutangPiutang
        /// right after new are already set when this runs.
        /// </summary>
        private void frmInputSaldoAwalPiutang_Shown(object sender, EventArgs e)
        {
            try
            {
                if (!_isEdited)
                {
                    try
                    {
                        // Validate and EndEdit commit any pending edit on the current row before a
                        // new row is added.
                        this.Validate();
                        gENJURBindingSource.EndEdit();
                        // The journal row is added first because its AddingNew handler assigns
                        // _GenjurID, which the opening-balance row then copies into genjurid.
                        gENJURBindingSource.AddNew();
                        sALDOAWALPIUTANGBindingSource.EndEdit();
                        sALDOAWALPIUTANGBindingSource.AddNew();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    // Find returns -1 when no row has the key, and the currency manager clamps a
                    // negative position to the first row, so no exception is raised here.
                    gENJURBindingSource.Position = gENJURBindingSource.Find("noindex", _GenjurID);
                    // The balance row is found by GENJURID, the key it shares with the journal
                    // row.
                    sALDOAWALPIUTANGBindingSource.Position = sALDOAWALPIUTANGBindingSource.Find("GENJURID", _GenjurID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }  
          
            // This runs even when adding or positioning failed. Its own catch absorbs a missing
            // current row.
            SetDefaultValue();
        }

        /// <summary>
        /// The new journal is dated on the last day of the opening period's month; a 30-day month
        /// gives day 30.
        /// </summary>
        private void gENJURBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            // The journal number taken here is passed again on closing, and the closing handler
            // always does this, even when the dialog is cancelled or nothing was added.
            _Nojurnal = MyFunction.GetNomorRef(KelTrans.SaldoAwalPiutang, Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan());
            _GenjurID = FirebirdAccess.GetTableNoindex("GenJur");
            // DaysInMonth accounts for leap years: a February opening period gives day 29 in a
            // leap year and 28 otherwise.
            int tangggal = DateTime.DaysInMonth(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan());
            DateTime dt = new DateTime(Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan(), tangggal);
			
            DataView dv = (gENJURBindingSource.List as DataView);
            // DataView.AddNew creates a pending row that joins the table only when its edit is
            // ended.
            DataRowView newRow = dv.AddNew();

            newRow["noindex"] = _GenjurID;
            // NOREF is built from the same transaction group and opening period plus the journal
            // number just taken.
            newRow["NOREF"] = MyFunction.GetNomorTransaksi(KelTrans.SaldoAwalPiutang, Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan(), _Nojurnal);
            newRow["DEPTID"] = Variables.DefaultDept;
            newRow["tanggal"] = dt;
            newRow["ISEDITED"] = "F";
            newRow["KELTRANS"] = KelTrans.SaldoAwalPiutang;
            newRow["USERINPUT"] = Variables.AppUserID;
            // Handing back the row from the DataView's own AddNew makes the binding source use
            // this prefilled row instead of creating a blank one.
            e.NewObject = newRow;
            // MoveLast makes the new row current, so the bound controls show it.
            gENJURBindingSource.MoveLast();
        }

        private void sALDOAWALPIUTANGBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            DataView dv = (sALDOAWALPIUTANGBindingSource.List as DataView);
            DataRowView newRow = dv.AddNew();

            // The balance row gets its own key from the SALDOAWAL_PIUTANG counter, separate from
            // the journal key.
            newRow["Noindex"] = FirebirdAccess.GetTableNoindex("SALDOAWAL_PIUTANG");
            // This relies on the journal row having been added first in the same session;
            // otherwise _GenjurID still holds the value passed in by the caller.
            newRow["genjurid"] = _GenjurID;
            newRow["matauang"] = Variables.DefaultCurrencyID;            
            e.NewObject = newRow;
            sALDOAWALPIUTANGBindingSource.MoveLast();
        }

        private void frmInputSaldoAwalPiutang_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Transaction group 93 is the same literal used in the duplicate invoice-number
            // queries.
            MyFunction.InsertNoJurgal(KelTrans.SaldoAwalPiutang, _Nojurnal, Accounting.GetPeriodeAwalTahun(), Accounting.GetPeriodeAwalBulan(), Variables.DefaultDept);
        }

        private void txtKode_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike btnKode_Click, this checks the popup's DialogResult property after ShowDialog
        /// returns.
        /// </summary>
        private void btnDept_Click(object sender, EventArgs e)
        {
            // Without multi-department support the button does nothing and the default department
            // stays.
            if (Fitur.MultiDept)
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataDeptartemen();
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    // The display name is looked up from DEPARTMENT by the chosen DEPTID.
                    txtDept.Text = FirebirdAccess.MyLookup(
                        "DEPTNAME", "DEPARTMENT", "DEPTID", frmDataPopUp.resultKey);
                    // The id is also written straight into the current GENJUR row's DEPTID, not
                    // only through the Tag binding.
                    txtDept.Tag = frmDataPopUp.resultKey;
                    (gENJURBindingSource.Current as DataRowView)["DEPTID"] =
                        MyConvert.ToStr(txtDept.Tag);
                }
            }
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The container holds the three binding sources created with this.components, so they are
        /// disposed with the form.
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
        /// Besides layout, this sets the bindings that drive behaviour. The amount is bound to
        /// SALDOAWAL_PIUTANG.TOTAL_PIUTANG with format #,0 and null shown as 0. The invoice number,
        /// date and department Tag are bound to GENJUR.NOREF, TANGGAL and DEPTID. The customer list
        /// is filtered to tipe=0 and ISAKTIF = 1, and the AddingNew, Shown and FormClosing handlers
        /// are wired up.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label dEPTIDLabel;
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtSaldoFaktur = new System.Windows.Forms.TextBox();
            this.sALDOAWALPIUTANGBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.txtNoFaktur = new System.Windows.Forms.TextBox();
            this.gENJURBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateTimePicker1 = new BriviVan.Components.MDateTimePicker();
            this.txtKode = new System.Windows.Forms.ComboBox();
            this.bsPelanggan = new System.Windows.Forms.BindingSource(this.components);
            this.btnKelompokPersediaan = new BriviVan.Components.ButtonImg();
            this.txtDept = new System.Windows.Forms.TextBox();
            this.btnDept = new BriviVan.Components.ButtonImg();
            this.label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            dEPTIDLabel = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sALDOAWALPIUTANGBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gENJURBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPelanggan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompokPersediaan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(426, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(386, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(112, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(202, 15);
            this.lbInfoDataMaster.Text = "Masukkan Saldo Awal Piutang Usaha";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(17, 163);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(92, 13);
            label4.TabIndex = 122;
            label4.Text = "Jumlah Piutang :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(17, 138);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(67, 13);
            label3.TabIndex = 120;
            label3.Text = "No. Faktur :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(17, 113);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(90, 13);
            label1.TabIndex = 117;
            label1.Text = "Tanggal Faktur :";
            // 
            // dEPTIDLabel
            // 
            dEPTIDLabel.AutoSize = true;
            dEPTIDLabel.Location = new System.Drawing.Point(17, 88);
            dEPTIDLabel.Name = "dEPTIDLabel";
            dEPTIDLabel.Size = new System.Drawing.Size(68, 13);
            dEPTIDLabel.TabIndex = 114;
            dEPTIDLabel.Text = "Pelanggan :";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 209);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(426, 38);
            this.panel4.TabIndex = 9;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(296, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 1;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(360, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 0;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtSaldoFaktur
            // 
            this.txtSaldoFaktur.BackColor = System.Drawing.SystemColors.Window;
            this.txtSaldoFaktur.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.sALDOAWALPIUTANGBindingSource, "TOTAL_PIUTANG", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, "0", "#,0."));
            this.txtSaldoFaktur.Location = new System.Drawing.Point(117, 160);
            this.txtSaldoFaktur.Name = "txtSaldoFaktur";
            this.txtSaldoFaktur.Size = new System.Drawing.Size(187, 22);
            this.txtSaldoFaktur.TabIndex = 121;
            this.txtSaldoFaktur.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sALDOAWALPIUTANGBindingSource
            // 
            this.sALDOAWALPIUTANGBindingSource.DataMember = "SALDOAWAL_PIUTANG";
            this.sALDOAWALPIUTANGBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.sALDOAWALPIUTANGBindingSource_AddingNew);
            // 
            // txtNoFaktur
            // 
            this.txtNoFaktur.BackColor = System.Drawing.SystemColors.Window;
            this.txtNoFaktur.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.gENJURBindingSource, "NOREF", true));
            this.txtNoFaktur.Location = new System.Drawing.Point(117, 135);
            this.txtNoFaktur.Name = "txtNoFaktur";
            this.txtNoFaktur.Size = new System.Drawing.Size(187, 22);
            this.txtNoFaktur.TabIndex = 119;
            // 
            // gENJURBindingSource
            // 
            this.gENJURBindingSource.DataMember = "GENJUR";
            this.gENJURBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.gENJURBindingSource_AddingNew);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.gENJURBindingSource, "TANGGAL", true));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(117, 110);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(187, 22);
            this.dateTimePicker1.TabIndex = 118;
            // 
            // txtKode
            // 
            this.txtKode.DataSource = this.bsPelanggan;
            this.txtKode.DisplayMember = "NAMA";
            this.txtKode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtKode.Location = new System.Drawing.Point(117, 85);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(187, 21);
            this.txtKode.TabIndex = 112;
            this.txtKode.ValueMember = "NOINDEX";
            this.txtKode.SelectedValueChanged += new System.EventHandler(this.txtKode_SelectedValueChanged);
            // 
            // bsPelanggan
            // 
            this.bsPelanggan.DataMember = "CARDS";
            this.bsPelanggan.Filter = "tipe=0 and ISAKTIF = 1";
            // 
            // btnKelompokPersediaan
            // 
            this.btnKelompokPersediaan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnKelompokPersediaan.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnKelompokPersediaan.DownImage = null;
            this.btnKelompokPersediaan.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnKelompokPersediaan.HoverImage = null;
            this.btnKelompokPersediaan.Location = new System.Drawing.Point(307, 85);
            this.btnKelompokPersediaan.Name = "btnKelompokPersediaan";
            this.btnKelompokPersediaan.NormalImage = null;
            this.btnKelompokPersediaan.Size = new System.Drawing.Size(22, 22);
            this.btnKelompokPersediaan.TabIndex = 123;
            this.btnKelompokPersediaan.TabStop = false;
            this.btnKelompokPersediaan.Tag = "600";
            this.btnKelompokPersediaan.Text = "Cari";
            this.btnKelompokPersediaan.Click += new System.EventHandler(this.btnKode_Click);
            // 
            // txtDept
            // 
            this.txtDept.BackColor = System.Drawing.SystemColors.Window;
            this.txtDept.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.gENJURBindingSource, "DEPTID", true));
            this.txtDept.Location = new System.Drawing.Point(117, 61);
            this.txtDept.Name = "txtDept";
            this.txtDept.ReadOnly = true;
            this.txtDept.Size = new System.Drawing.Size(187, 22);
            this.txtDept.TabIndex = 144;
            // 
            // btnDept
            // 
            this.btnDept.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDept.DownImage = null;
            this.btnDept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnDept.HoverImage = null;
            this.btnDept.Location = new System.Drawing.Point(307, 61);
            this.btnDept.Name = "btnDept";
            this.btnDept.NormalImage = null;
            this.btnDept.Size = new System.Drawing.Size(22, 22);
            this.btnDept.TabIndex = 145;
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
            this.label5.TabIndex = 143;
            this.label5.Text = "Department :";
            // 
            // frmInputSaldoAwalPiutang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(426, 247);
            this.Controls.Add(this.txtDept);
            this.Controls.Add(this.btnDept);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.btnKelompokPersediaan);
            this.Controls.Add(this.txtSaldoFaktur);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtNoFaktur);
            this.Controls.Add(label3);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(dEPTIDLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmInputSaldoAwalPiutang";
            this.Text = "Saldo Awal Piutang";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmInputSaldoAwalPiutang_FormClosing);
            this.Load += new System.EventHandler(this.frmInputSaldoAwalPiutang_Load);
            this.Shown += new System.EventHandler(this.frmInputSaldoAwalPiutang_Shown);
            this.Controls.SetChildIndex(dEPTIDLabel, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.dateTimePicker1, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.txtNoFaktur, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.txtSaldoFaktur, 0);
            this.Controls.SetChildIndex(this.btnKelompokPersediaan, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.btnDept, 0);
            this.Controls.SetChildIndex(this.txtDept, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sALDOAWALPIUTANGBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gENJURBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPelanggan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnKelompokPersediaan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDept)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtSaldoFaktur;
        private System.Windows.Forms.TextBox txtNoFaktur;
        private Components.MDateTimePicker dateTimePicker1;
        /// <summary>
        /// Drop-down list of CARDS rows that shows NAMA and uses NOINDEX as its value, which is
        /// what SaveVariable writes to idcust.
        /// </summary>
        private System.Windows.Forms.ComboBox txtKode;
        private System.Windows.Forms.BindingSource sALDOAWALPIUTANGBindingSource;
        private System.Windows.Forms.BindingSource gENJURBindingSource;
        private System.Windows.Forms.BindingSource bsPelanggan;
        /// <summary>
        /// Its Click is wired to btnKode_Click, so it opens the customer popup.
        /// </summary>
        private Components.ButtonImg btnKelompokPersediaan;
        private System.Windows.Forms.TextBox txtDept;
        private Components.ButtonImg btnDept;
        private System.Windows.Forms.Label label5;
    }
}
