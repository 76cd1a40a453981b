/*
 * Edits or creates one payment method row in POS_BAYARDENGAN: a name, a charge percentage,
 * voucher, card and charge-to-room flags, a debit or credit card kind, and two account codes. The
 * caller calls Run with an id and a mode, which loads the row through a query with left joins to
 * the account table, and then shows the form itself. Simpan checks the input in a fixed order and
 * assigns max+1 as the id for a new row. It then writes one UPDATE OR INSERT ... MATCHING
 * (noindex) statement, reloads PublicTableAdapter.dtMultiPayment and closes. Account codes travel
 * in the Tag of two read-only text boxes that the Cari buttons pass to MyFunction.LookupAkun,
 * while the card checkbox handler shows or hides the debit and credit choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Setup dialog for one row of POS_BAYARDENGAN. Run only fills the fields and does not show the
    /// form, so the caller shows it afterwards.
    /// </summary>
    public class frmPOS_InputBayarDengan : Form
    {
        /// <summary>
        /// Row key used as noindex in the upsert. Run sets it, and saving replaces it with max+1
        /// when the form is not in edit mode.
        /// </summary>
        int _IDPembayaran;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private TextBox txtNama;
        private TextBox txtCharge;
        private CheckBox cbVoucher;
        private CheckBox cbKartu;
        private RadioButton rbDebit;
        private RadioButton rbKredit;
        private CheckBox cbChargeToRoom;
        private TabControl tabControl1;
        private TabPage tpPembayaran;
        private TabPage tpAkuntansi;
        private Components.ButtonImg btnAkunCharge;
        private Components.ButtonImg btnAkunPembayaran;
        private TextBox txtAkunPembayaran;
        private Label lbPersediaan;
        private TextBox txtAkunCharge;
        private Label lbPenjualan;
        /// <summary>
        /// Starts as true, so if Run is never called the form is in edit mode with an id of 0.
        /// </summary>
        bool _isEdited = true;

        public frmPOS_InputBayarDengan()
        {
            InitializeComponent();
            // Hooks a shared handler from frmStandar to this form's FormClosed event.
            FormClosed += frmStandar.LepasFormMilik;
            MyFunction.SettingImageCari(btnAkunPembayaran);
            MyFunction.SettingImageCari(btnAkunCharge);
        }

        /// <summary>
        /// The charge-to-room option is visible only in the hotel edition. The existing row is
        /// loaded only when editing.
        /// </summary>
        public void Run(int IDPembayaran, bool isEdited)
        {
            _isEdited = isEdited;
            _IDPembayaran = IDPembayaran;

            if (Fitur.isHotelEdition)
                cbChargeToRoom.Visible = true;
            else
                cbChargeToRoom.Visible = false;


            if (_isEdited)
            {
                // Account names come from left joins, so a code with no acc row still loads. Its
                // name is then empty while Tag keeps the code.
                string qry = "select b.noindex, b.nama, b.charge, b.isvocher," +
                                   " b.iscard, b.isdebitcard, b.iscreditcard, b.ischargetoroom, b.akunpembayaran," +
                                   " abayar.acc_name as namaakunpembayaran, b.akuncharge, acharge.acc_name as namaakuncharge" +
                                   " from POS_BAYARDENGAN b" +
                                   " left outer join acc abayar on b.akunpembayaran = abayar.acc_code" +
                                   " left outer join acc acharge on b.akuncharge = acharge.acc_code" +
                                   " where b.noindex = '" + _IDPembayaran.ToString() + "'";

                // An id with no row gives an empty table, so the loop does nothing and every
                // control keeps its designer default. If several rows came back, the last one
                // would win.
                DataTable dt = FirebirdAccess.GetDataTable(qry);
                foreach (DataRow dr in dt.Rows)
                {
                    txtNama.Text = dr["nama"].ToString();
                    txtCharge.Text = dr["charge"].ToString();
                    
                    
                    // Flags are stored as integers, and only 1 checks a box. Boxes are never
                    // unchecked here, so the form relies on starting clear.
                    if (MyConvert.ToInt32(dr["isvocher"]) == 1)
                        cbVoucher.Checked = true;

                    if (MyConvert.ToInt32(dr["iscard"]) == 1)
                        cbKartu.Checked = true;

                    if (MyConvert.ToInt32(dr["ischargetoroom"]) == 1)
                        cbChargeToRoom.Checked = true;

                    // Checking cbKartu above fires checkBox2_CheckedChanged, which clears both
                    // card types. That is why the debit and credit flags must be applied after the
                    // card flag.
                    if (MyConvert.ToInt32(dr["isdebitcard"]) == 1)
                        rbDebit.Checked = true;

                    if (MyConvert.ToInt32(dr["iscreditcard"]) == 1)
                        rbKredit.Checked = true;


                    //Akuntansi
                    txtAkunPembayaran.Tag = dr["akunpembayaran"] == DBNull.Value ? null : dr["akunpembayaran"];
                    // Text is only the shown name. Saving reads the account code from Tag.
                    txtAkunPembayaran.Text = dr["namaakunpembayaran"].ToString();

                    txtAkunCharge.Tag = dr["akuncharge"] == DBNull.Value ? null : dr["akuncharge"];
                    txtAkunCharge.Text = dr["namaakuncharge"].ToString();
                }
            }
        }

        private void POS_InputBayarDengan_Load(object sender, EventArgs e)
        {
                       
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Checks run in order, and the first failure returns and leaves the form open. Only an
            // exactly empty name is rejected, so a name made of spaces passes.
            if (txtNama.Text == "")
            {
                MessageBox.Show("Nama Pembayaran Belum di Tentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNama.Focus();
                return;
            }

            // Without card, checkBox2_CheckedChanged has already cleared both radio buttons, so
            // the debit and credit flags save as 0.
            if (cbKartu.Checked)
            {
                if (!rbDebit.Checked && !rbKredit.Checked)
                { 
                    MessageBox.Show("Jenis Kartu Belum di Tentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // Switches to the Akuntansi tab first so the read-only box is visible when it gets
            // focus.
            if (txtAkunPembayaran.Tag == null)
            {
                MessageBox.Show("Akun Pembayaran Belum di Tentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabControl1.SelectedTab = tpAkuntansi;
                txtAkunPembayaran.Focus();
                return;
            }

            // A surcharge account is required only when the charge is above zero, e.g. 2.5 needs
            // one but 0 does not.
            if (MyConvert.ToDouble(txtCharge.Text) > 0)
            {
                if (txtAkunCharge.Tag == null)
                {
                    MessageBox.Show("Akun Charge Belum di Tentukan.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tabControl1.SelectedTab = tpAkuntansi;
                    txtAkunCharge.Focus();
                    return;
                }
            }
          
            // Any exception from the id lookup, the upsert or the reload only shows its message,
            // and the form stays open for another try.
            try
            {

                string EQ = "";
                // A new id is the current maximum plus one, e.g. max 7 gives 8. An existing id is
                // kept when editing.
                if (!_isEdited)
                {
                    string qry = "select max(NOINDEX) as NOINDEX from POS_BAYARDENGAN";
                    _IDPembayaran = (MyConvert.ToInt32(FirebirdAccess.GetFieldResult(qry, "NOINDEX")) + 1);
                }

                // With no account chosen, the column is written as SQL null. Otherwise the code is
                // written as a quoted literal.
                string cAkunPembayaran = "";
                // Tag is null when no account was chosen, or when a loaded row had DBNull in that
                // column.
                if (txtAkunPembayaran.Tag == null)
                    cAkunPembayaran = "null";
                else
                    cAkunPembayaran = "'" + (MyConvert.ToStr(txtAkunPembayaran.Tag) ?? "").Replace("'", "''") + "'";


                string cAkunCharge = "";
                if (txtAkunCharge.Tag == null)
                    cAkunCharge = "null";
                else
                    cAkunCharge = "'" + (MyConvert.ToStr(txtAkunCharge.Tag) ?? "").Replace("'", "''") + "'";


                // Each checkbox and radio button maps to 0 or 1, which matches how Run reads the
                // flags back, where only 1 sets a control.
                int isVocher = 0;
                if (cbVoucher.Checked)
                    isVocher = 1;

                int isKartu = 0;
                if (cbKartu.Checked)
                    isKartu = 1;

                int isChargeToRoom = 0;
                if (cbChargeToRoom.Checked)
                    isChargeToRoom = 1;

                int isDebit = 0;
                if (rbDebit.Checked)
                    isDebit = 1;

                int isKredit = 0;
                if (rbKredit.Checked)
                    isKredit = 1;

                #region Query

                // The pieces are joined with no separator, so each piece must carry its own commas
                // and spaces.
                List<string> query = new List<string>();
                query.Add("update or insert into POS_BAYARDENGAN(");
                query.Add("noindex, nama, charge, isvocher, ");
                query.Add("iscard, isdebitcard, iscreditcard, ischargetoroom, ");
                query.Add("akunpembayaran, akuncharge");
                query.Add(") values (");
                query.Add("'" + _IDPembayaran.ToString() + "', '" + txtNama.Text.Replace("'", "''") + "', " + MyConvert.ToDouble(txtCharge.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + isVocher.ToString() + ", ");
                query.Add("" + isKartu.ToString() + ", " + isDebit.ToString() + ", " + isKredit.ToString() + ", " + isChargeToRoom.ToString() + ", ");
                query.Add("" + cAkunPembayaran + ", " + cAkunCharge + "");
                // MATCHING (noindex) makes the same statement update the row when the id exists
                // and insert it otherwise, so edit and new mode share this path.
                query.Add(") matching (noindex); ");

                foreach (string q in query)
                    EQ += q;

                FirebirdAccess.RunSQLScript(EQ);

                // Reloads the shared payment table after the upsert so it includes this change.
                // Only noindex 1 and card methods are cached.
                string queryPayment = "select noindex, nama, charge, akunpembayaran from pos_bayardengan pb where noindex = 1 or iscard = 1";

                // dtMultiPayment is reached through the type name, so every reader of that member
                // gets the reloaded table.
                PublicTableAdapter.dtMultiPayment = FirebirdAccess.GetDataTable(queryPayment);
                
                #endregion

                // Closing happens only after both the upsert and the reload succeed. btnSimpan has
                // no DialogResult of its own, unlike btnBatal.
                this.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void POS_InputBayarDengan_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggling card shows or hides the card types and always clears them, so a card type has
        /// to be chosen again after each toggle.
        /// </summary>
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches clear the radio buttons, so Run must set the card kind after it checks
            // cbKartu.
            if (cbKartu.Checked)
            {
                rbDebit.Visible = true;
                rbKredit.Visible = true;

                rbDebit.Checked = false;
                rbKredit.Checked = false;
            }
            else
            {
                rbDebit.Visible = false;
                rbKredit.Visible = false;

                rbDebit.Checked = false;
                rbKredit.Checked = false;
            }
        }

        private void btnAkunPembayaran_Click(object sender, EventArgs e)
        {
            // The chosen account code has to end up in txtAkunPembayaran.Tag, because saving reads
            // the code from Tag and not from Text.
            MyFunction.LookupAkun(txtAkunPembayaran);
        }

        private void btnAkunCharge_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunCharge);
        }

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }

        #region Windows Form Designer generated code

        /// <summary>
        /// The debit and credit radio buttons start hidden and appear only through cbKartu's
        /// CheckedChanged handler. btnBatal carries DialogResult.Cancel, so a modal dialog closes
        /// with no save. Both account boxes are read-only, so they change only through the Cari
        /// lookups.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtCharge = new System.Windows.Forms.TextBox();
            this.cbVoucher = new System.Windows.Forms.CheckBox();
            this.cbKartu = new System.Windows.Forms.CheckBox();
            this.rbDebit = new System.Windows.Forms.RadioButton();
            this.rbKredit = new System.Windows.Forms.RadioButton();
            this.cbChargeToRoom = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpPembayaran = new System.Windows.Forms.TabPage();
            this.tpAkuntansi = new System.Windows.Forms.TabPage();
            this.btnAkunCharge = new BriviVan.Components.ButtonImg();
            this.btnAkunPembayaran = new BriviVan.Components.ButtonImg();
            this.txtAkunPembayaran = new System.Windows.Forms.TextBox();
            this.lbPersediaan = new System.Windows.Forms.Label();
            this.txtAkunCharge = new System.Windows.Forms.TextBox();
            this.lbPenjualan = new System.Windows.Forms.Label();
            System.Windows.Forms.Label aCC_NAMELabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.panel4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpPembayaran.SuspendLayout();
            this.tpAkuntansi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunCharge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPembayaran)).BeginInit();
            this.SuspendLayout();
            // 
            // aCC_NAMELabel
            // 
            aCC_NAMELabel.AutoSize = true;
            aCC_NAMELabel.Location = new System.Drawing.Point(1, 9);
            aCC_NAMELabel.Name = "aCC_NAMELabel";
            aCC_NAMELabel.Size = new System.Drawing.Size(41, 13);
            aCC_NAMELabel.TabIndex = 101;
            aCC_NAMELabel.Text = "Nama :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(1, 33);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 103;
            label1.Text = "Charge :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(90, 33);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(15, 13);
            label2.TabIndex = 105;
            label2.Text = "%";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 135);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(381, 38);
            this.panel4.TabIndex = 2;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(249, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(313, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtNama
            // 
            this.txtNama.Location = new System.Drawing.Point(48, 6);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(321, 20);
            this.txtNama.TabIndex = 0;
            // 
            // txtCharge
            // 
            this.txtCharge.Location = new System.Drawing.Point(48, 30);
            this.txtCharge.Name = "txtCharge";
            this.txtCharge.Size = new System.Drawing.Size(42, 20);
            this.txtCharge.TabIndex = 1;
            // 
            // cbVoucher
            // 
            this.cbVoucher.AutoSize = true;
            this.cbVoucher.Location = new System.Drawing.Point(48, 56);
            this.cbVoucher.Name = "cbVoucher";
            this.cbVoucher.Size = new System.Drawing.Size(161, 17);
            this.cbVoucher.TabIndex = 106;
            this.cbVoucher.Text = "Pembayaran dengan Vocher";
            this.cbVoucher.UseVisualStyleBackColor = true;
            // 
            // cbKartu
            // 
            this.cbKartu.AutoSize = true;
            this.cbKartu.Location = new System.Drawing.Point(48, 73);
            this.cbKartu.Name = "cbKartu";
            this.cbKartu.Size = new System.Drawing.Size(152, 17);
            this.cbKartu.TabIndex = 107;
            this.cbKartu.Text = "Pembayaran dengan Kartu";
            this.cbKartu.UseVisualStyleBackColor = true;
            this.cbKartu.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // rbDebit
            // 
            this.rbDebit.AutoSize = true;
            this.rbDebit.Location = new System.Drawing.Point(291, 29);
            this.rbDebit.Name = "rbDebit";
            this.rbDebit.Size = new System.Drawing.Size(78, 17);
            this.rbDebit.TabIndex = 108;
            this.rbDebit.TabStop = true;
            this.rbDebit.Text = "Kartu Debit";
            this.rbDebit.UseVisualStyleBackColor = true;
            this.rbDebit.Visible = false;
            // 
            // rbKredit
            // 
            this.rbKredit.AutoSize = true;
            this.rbKredit.Location = new System.Drawing.Point(291, 47);
            this.rbKredit.Name = "rbKredit";
            this.rbKredit.Size = new System.Drawing.Size(80, 17);
            this.rbKredit.TabIndex = 109;
            this.rbKredit.TabStop = true;
            this.rbKredit.Text = "Kartu Kredit";
            this.rbKredit.UseVisualStyleBackColor = true;
            this.rbKredit.Visible = false;
            // 
            // cbChargeToRoom
            // 
            this.cbChargeToRoom.AutoSize = true;
            this.cbChargeToRoom.Location = new System.Drawing.Point(48, 90);
            this.cbChargeToRoom.Name = "cbChargeToRoom";
            this.cbChargeToRoom.Size = new System.Drawing.Size(169, 17);
            this.cbChargeToRoom.TabIndex = 110;
            this.cbChargeToRoom.Text = "Pembayaran Charge To Room";
            this.cbChargeToRoom.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tpPembayaran);
            this.tabControl1.Controls.Add(this.tpAkuntansi);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(381, 135);
            this.tabControl1.TabIndex = 111;
            // 
            // tpPembayaran
            // 
            this.tpPembayaran.Controls.Add(this.txtNama);
            this.tpPembayaran.Controls.Add(label2);
            this.tpPembayaran.Controls.Add(this.cbChargeToRoom);
            this.tpPembayaran.Controls.Add(aCC_NAMELabel);
            this.tpPembayaran.Controls.Add(this.rbKredit);
            this.tpPembayaran.Controls.Add(this.txtCharge);
            this.tpPembayaran.Controls.Add(this.rbDebit);
            this.tpPembayaran.Controls.Add(label1);
            this.tpPembayaran.Controls.Add(this.cbKartu);
            this.tpPembayaran.Controls.Add(this.cbVoucher);
            this.tpPembayaran.Location = new System.Drawing.Point(4, 4);
            this.tpPembayaran.Name = "tpPembayaran";
            this.tpPembayaran.Padding = new System.Windows.Forms.Padding(3);
            this.tpPembayaran.Size = new System.Drawing.Size(373, 109);
            this.tpPembayaran.TabIndex = 0;
            this.tpPembayaran.Text = "Data Pembayaran";
            this.tpPembayaran.UseVisualStyleBackColor = true;
            // 
            // tpAkuntansi
            // 
            this.tpAkuntansi.Controls.Add(this.btnAkunCharge);
            this.tpAkuntansi.Controls.Add(this.btnAkunPembayaran);
            this.tpAkuntansi.Controls.Add(this.txtAkunPembayaran);
            this.tpAkuntansi.Controls.Add(this.lbPersediaan);
            this.tpAkuntansi.Controls.Add(this.txtAkunCharge);
            this.tpAkuntansi.Controls.Add(this.lbPenjualan);
            this.tpAkuntansi.Location = new System.Drawing.Point(4, 4);
            this.tpAkuntansi.Name = "tpAkuntansi";
            this.tpAkuntansi.Padding = new System.Windows.Forms.Padding(3);
            this.tpAkuntansi.Size = new System.Drawing.Size(373, 109);
            this.tpAkuntansi.TabIndex = 1;
            this.tpAkuntansi.Text = "Akuntansi";
            this.tpAkuntansi.UseVisualStyleBackColor = true;
            // 
            // btnAkunCharge
            // 
            this.btnAkunCharge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunCharge.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunCharge.DownImage = null;
            this.btnAkunCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunCharge.HoverImage = null;
            this.btnAkunCharge.Location = new System.Drawing.Point(346, 30);
            this.btnAkunCharge.Name = "btnAkunCharge";
            this.btnAkunCharge.NormalImage = null;
            this.btnAkunCharge.Size = new System.Drawing.Size(22, 22);
            this.btnAkunCharge.TabIndex = 146;
            this.btnAkunCharge.TabStop = false;
            this.btnAkunCharge.Tag = "600";
            this.btnAkunCharge.Text = "Cari";
            this.btnAkunCharge.Click += new System.EventHandler(this.btnAkunCharge_Click);
            // 
            // btnAkunPembayaran
            // 
            this.btnAkunPembayaran.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunPembayaran.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunPembayaran.DownImage = null;
            this.btnAkunPembayaran.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunPembayaran.HoverImage = null;
            this.btnAkunPembayaran.Location = new System.Drawing.Point(346, 6);
            this.btnAkunPembayaran.Name = "btnAkunPembayaran";
            this.btnAkunPembayaran.NormalImage = null;
            this.btnAkunPembayaran.Size = new System.Drawing.Size(22, 22);
            this.btnAkunPembayaran.TabIndex = 145;
            this.btnAkunPembayaran.TabStop = false;
            this.btnAkunPembayaran.Tag = "600";
            this.btnAkunPembayaran.Text = "Cari";
            this.btnAkunPembayaran.Click += new System.EventHandler(this.btnAkunPembayaran_Click);
            // 
            // txtAkunPembayaran
            // 
            this.txtAkunPembayaran.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunPembayaran.Location = new System.Drawing.Point(105, 6);
            this.txtAkunPembayaran.Name = "txtAkunPembayaran";
            this.txtAkunPembayaran.ReadOnly = true;
            this.txtAkunPembayaran.Size = new System.Drawing.Size(238, 20);
            this.txtAkunPembayaran.TabIndex = 144;
            // 
            // lbPersediaan
            // 
            this.lbPersediaan.AutoSize = true;
            this.lbPersediaan.Location = new System.Drawing.Point(5, 9);
            this.lbPersediaan.Name = "lbPersediaan";
            this.lbPersediaan.Size = new System.Drawing.Size(100, 13);
            this.lbPersediaan.TabIndex = 143;
            this.lbPersediaan.Text = "Akun Pembayaran :";
            // 
            // txtAkunCharge
            // 
            this.txtAkunCharge.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunCharge.Location = new System.Drawing.Point(105, 30);
            this.txtAkunCharge.Name = "txtAkunCharge";
            this.txtAkunCharge.ReadOnly = true;
            this.txtAkunCharge.Size = new System.Drawing.Size(238, 20);
            this.txtAkunCharge.TabIndex = 142;
            // 
            // lbPenjualan
            // 
            this.lbPenjualan.AutoSize = true;
            this.lbPenjualan.Location = new System.Drawing.Point(5, 33);
            this.lbPenjualan.Name = "lbPenjualan";
            this.lbPenjualan.Size = new System.Drawing.Size(75, 13);
            this.lbPenjualan.TabIndex = 141;
            this.lbPenjualan.Text = "Akun Charge :";
            // 
            // frmPOS_InputBayarDengan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 173);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPOS_InputBayarDengan";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Masukkan Data Pembayaran";
            this.Load += new System.EventHandler(this.POS_InputBayarDengan_Load);
            this.Shown += new System.EventHandler(this.POS_InputBayarDengan_Shown);
            this.panel4.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpPembayaran.ResumeLayout(false);
            this.tpPembayaran.PerformLayout();
            this.tpAkuntansi.ResumeLayout(false);
            this.tpAkuntansi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunCharge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPembayaran)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
