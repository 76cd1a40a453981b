/*
 * Edits one row of the pajak table: a code, name, percentage and the account codes used for sales
 * and purchase tax. Run stores the mode and key, loads the stored row into the boxes when editing,
 * then blocks in ShowDialog. Each account box keeps the bare code in Tag and a "code - name" label
 * in Text, and the save reads only Tag. A save runs one Firebird update-or-insert matched on
 * noindex. When the script reports success, it replaces PublicTableAdapter.dtPajak with a fresh
 * query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog that saves one pajak row with its sales and purchase tax accounts, then reloads the
    /// shared tax table.
    /// </summary>
    public class frmDataPajak : frmStandar
    {
        /// <summary>
        /// Value written to noindex. Run uses it as the lookup key, and a save of a new row
        /// replaces it with a fresh value.
        /// </summary>
        string _idDataPajak = "";
        Panel panel4;
        Button btnBatal;
        Button btnSimpan;
        TextBox txtNama;
        Label label2;
        TextBox txtKode;
        Label label1;
        GroupBox groupBox1;
        TextBox txtAkunBeli;
        Label label4;
        TextBox txtAkunJual;
        Label label3;
        TextBox txtPajak;
        Label label5;
        Components.ButtonImg btnAkunBeli;
        Components.ButtonImg btnAkunJual;
        /// <summary>
        /// Defaults to true until Run sets it. It decides both whether Run loads a row and whether
        /// the save takes a fresh noindex.
        /// </summary>
        bool _isEdited = true;
        private System.ComponentModel.IContainer components = null;

        public frmDataPajak()
        {
            InitializeComponent();

            lbInfoDataMaster.Text = "Masukkan Data Pajak";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            // These calls must follow InitializeComponent, which is what creates the two lookup
            // buttons.
            MyFunction.SettingImageCari(btnAkunJual);
            MyFunction.SettingImageCari(btnAkunBeli);
        }

        public void Run(bool isEdited, string idDataPajak)
        {
            _isEdited = isEdited;
            _idDataPajak = idDataPajak;

            // Edit mode fills the fields from the stored row before the dialog opens. New mode
            // shows them empty.
            if(_isEdited)
            {
                // Left outer joins keep the tax row even when an account code is null or missing
                // from acc. The account name then reads as an empty string, giving "code - ".
                string qry = "select p.noindex, p.kodepajak, p.namapajak, p.pajak, p.akunjual, ajual.acc_name as namaAkunJual, p.akunbeli, abeli.acc_name as namaAkunBeli from pajak p"
                    + " left outer join acc ajual on p.akunjual = ajual.acc_code"
                    + " left outer join acc abeli on p.akunbeli = abeli.acc_code"
                    + " where p.noindex = '" + EscapeSql(idDataPajak) + "'";

                // noindex is the key, so one row is expected. If several came back, the loop would
                // leave the last row's values in the boxes.
                DataTable dt = FirebirdAccess.GetDataTable(qry);
                // With no matching row the fields stay blank.
                foreach(DataRow dr in dt.Rows)
                {
                    // A DBNull column turns into an empty string through ToString, so null fields
                    // show as blank boxes.
                    txtKode.Text = dr["kodepajak"].ToString();
                    txtNama.Text = dr["namapajak"].ToString();
                    txtPajak.Text = dr["pajak"].ToString();
                    // Tag keeps the bare account code that is written on save. Text is only for
                    // display, as "code - name".
                    txtAkunJual.Tag = dr["akunjual"];
                    // For a null column the Tag holds DBNull.Value rather than null. On save it
                    // therefore goes through MyConvert.ToStr instead of being written as SQL null.
                    txtAkunJual.Text = dr["akunjual"]?.ToString() + " - " + dr["namaAkunJual"].ToString();
                    txtAkunBeli.Tag = dr["akunbeli"];
                    txtAkunBeli.Text = dr["akunbeli"]?.ToString() + " - " + dr["namaAkunBeli"].ToString();
                }
            }

            // Loading happens before ShowDialog, so the boxes are already filled when the form
            // appears.
            ShowDialog();
        }

        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Only code and name are required. The percentage and both accounts may be left empty.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            // Compares with exactly empty, so a box of spaces passes. Code is checked before name,
            // and focus goes to the first failing box.
            if (txtKode.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                txtKode.Focus();
                return false;
            }
            else if (txtNama.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                txtNama.Focus();
                return false;
            }
            return true;
        }

        private void frmDataPajak_Load(object sender, EventArgs e)
        {

        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // A failed check returns before any noindex is taken, so nothing is written.
            if(!CekSebelumSimpan()) return;
            try
            {
                //jika tidak edit maka buat indextable baru
                if (!_isEdited)
                {
                    // In edit mode the key from Run is kept, so the upsert overwrites that row.
                    _idDataPajak = FirebirdAccess.GetTableNoindex("PAJAK");
                }

                string qry = "";
                string akunJual = "";
                // A Tag that was never set writes SQL null rather than a quoted empty string.
                if (txtAkunJual.Tag == null) akunJual = "null";
                else akunJual = "'" + EscapeSql(MyConvert.ToStr(txtAkunJual.Tag)) + "'";

                string akunBeli = "";
                if (txtAkunBeli.Tag == null) akunBeli = "null";
                else akunBeli = "'" + EscapeSql(MyConvert.ToStr(txtAkunBeli.Tag)) + "'";

                List<string> lstqry = new List<string>
                {
                    "update or insert into pajak(",
                    "noindex, kodepajak, namapajak, pajak, akunjual, akunbeli",
                    ") values (",
                    "'" + EscapeSql(_idDataPajak) + "', '" + EscapeSql(txtKode.Text) + "', '" + EscapeSql(txtNama.Text) + "', " + MyConvert.ToDouble(txtPajak.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + akunJual + ", " + akunBeli,
                    ") matching (noindex); "
                };
                foreach (string c in lstqry)
                {
                    qry += c;
                }

                // The shared table is reloaded only when the script reports success, so dtPajak
                // reflects the saved row.
                if (FirebirdAccess.RunSQLScript(qry))
                {
                    // Inner joins leave out any tax whose sales or purchase account is null or not
                    // in acc. Such a tax is saved but absent from dtPajak.
                    string qrySQL = "select p.noindex, p.indextable, p.kodepajak, p.namapajak, p.pajak as nilaipajak, p.akunjual, accJual.acc_name as namaakunjual, p.akunbeli, accBeli.acc_name as namaakunbeli from pajak p "
                        + " inner join acc accJual on p.akunjual = accJual.acc_code"
                        + " inner join acc accBeli on p.akunbeli = accBeli.acc_code ";
                    // The whole table is replaced. The percentage column comes back as nilaipajak
                    // together with indextable, so readers of dtPajak see those names rather than
                    // pajak.
                    PublicTableAdapter.dtPajak = FirebirdAccess.GetDataTable(qrySQL);
                }

                // The dialog closes even when the script returns false. Only an exception keeps it
                // open.
                this.Close();
            }
            catch (Exception ex)
            {
                // The dialog stays open with the entries kept. In new mode the next save takes
                // another noindex.
                MessageBox.Show(ex.Message);
            }
        }

        private void frmDataPajak_Shown(object sender, EventArgs e)
        {
            
        }

        private void btnAkunJual_Click(object sender, EventArgs e)
        {
            // The box itself is passed, so the Tag the lookup leaves on it is what the save writes
            // as akunjual.
            MyFunction.LookupAkun(txtAkunJual);
        }

        private void btnAkunBeli_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunBeli);
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmDataPajak_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through PerformClick, so the cancel behaviour stays in btnBatal_Click.
            if (e.KeyCode == Keys.Escape) btnBatal.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: code, name and percentage boxes at y 61, 85 and 109, and a group
        /// titled Akun Pajak. The group holds the sales and purchase boxes, each with a lookup
        /// button to its right that is left out of the tab order. It also resizes panel20001 and
        /// panel10001 from the base form and wires Load, Shown, KeyDown and the four button clicks.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new Panel();
            this.btnBatal = new Button();
            this.btnSimpan = new Button();
            this.txtNama = new TextBox();
            this.label2 = new Label();
            this.txtKode = new TextBox();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.btnAkunBeli = new Components.ButtonImg();
            this.btnAkunJual = new Components.ButtonImg();
            this.txtAkunBeli = new TextBox();
            this.label4 = new Label();
            this.txtAkunJual = new TextBox();
            this.label3 = new Label();
            this.txtPajak = new TextBox();
            this.label5 = new Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunBeli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunJual)).BeginInit();
            this.SuspendLayout();

            this.panel20001.Size = new System.Drawing.Size(354, 60);
            this.panel10001.Size = new System.Drawing.Size(314, 2);
            this.lbInfoDataMaster.Location = new System.Drawing.Point(117, 14);

            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 209);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(354, 38);
            this.panel4.TabIndex = 86;

            this.btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatal.Location = new System.Drawing.Point(222, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new EventHandler(this.btnBatal_Click);

            this.btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSimpan.Location = new System.Drawing.Point(287, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new EventHandler(this.btnSimpan_Click);

            this.txtNama.Location = new System.Drawing.Point(105, 85);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(217, 22);
            this.txtNama.TabIndex = 92;

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 88);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 91;
            this.label2.Text = "Nama Pajak :";

            this.txtKode.Location = new System.Drawing.Point(105, 61);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(217, 22);
            this.txtKode.TabIndex = 90;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 13);
            this.label1.TabIndex = 89;
            this.label1.Text = "Kode Pajak :";

            this.groupBox1.Controls.Add(this.btnAkunBeli);
            this.groupBox1.Controls.Add(this.btnAkunJual);
            this.groupBox1.Controls.Add(this.txtAkunBeli);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtAkunJual);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(3, 133);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(348, 71);
            this.groupBox1.TabIndex = 93;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Akun Pajak";

            this.btnAkunBeli.Cursor = Cursors.Hand;
            this.btnAkunBeli.DialogResult = DialogResult.None;
            this.btnAkunBeli.DownImage = null;
            this.btnAkunBeli.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnAkunBeli.HoverImage = null;
            this.btnAkunBeli.Location = new System.Drawing.Point(322, 43);
            this.btnAkunBeli.Name = "btnAkunBeli";
            this.btnAkunBeli.NormalImage = null;
            this.btnAkunBeli.Size = new System.Drawing.Size(22, 22);
            this.btnAkunBeli.TabIndex = 127;
            this.btnAkunBeli.TabStop = false;
            this.btnAkunBeli.Tag = "600";
            this.btnAkunBeli.Text = "Cari";
            this.btnAkunBeli.Click += new EventHandler(this.btnAkunBeli_Click);

            this.btnAkunJual.Cursor = Cursors.Hand;
            this.btnAkunJual.DialogResult = DialogResult.None;
            this.btnAkunJual.DownImage = null;
            this.btnAkunJual.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnAkunJual.HoverImage = null;
            this.btnAkunJual.Location = new System.Drawing.Point(322, 19);
            this.btnAkunJual.Name = "btnAkunJual";
            this.btnAkunJual.NormalImage = null;
            this.btnAkunJual.Size = new System.Drawing.Size(22, 22);
            this.btnAkunJual.TabIndex = 127;
            this.btnAkunJual.TabStop = false;
            this.btnAkunJual.Tag = "600";
            this.btnAkunJual.Text = "Cari";
            this.btnAkunJual.Click += new EventHandler(this.btnAkunJual_Click);

            this.txtAkunBeli.Location = new System.Drawing.Point(102, 43);
            this.txtAkunBeli.Name = "txtAkunBeli";
            this.txtAkunBeli.Size = new System.Drawing.Size(217, 22);
            this.txtAkunBeli.TabIndex = 94;

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(0, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 13);
            this.label4.TabIndex = 93;
            this.label4.Text = "Pajak Pembelian :";

            this.txtAkunJual.Location = new System.Drawing.Point(102, 19);
            this.txtAkunJual.Name = "txtAkunJual";
            this.txtAkunJual.Size = new System.Drawing.Size(217, 22);
            this.txtAkunJual.TabIndex = 92;

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(0, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 13);
            this.label3.TabIndex = 91;
            this.label3.Text = "Pajak Penjualan :";

            this.txtPajak.Location = new System.Drawing.Point(105, 109);
            this.txtPajak.Name = "txtPajak";
            this.txtPajak.Size = new System.Drawing.Size(217, 22);
            this.txtPajak.TabIndex = 95;

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 112);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 94;
            this.label5.Text = "Pajak (%) :";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 247);
            this.Controls.Add(this.txtPajak);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmDataPajak";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Data Pajak";
            this.Load += new EventHandler(this.frmDataPajak_Load);
            this.Shown += new EventHandler(this.frmDataPajak_Shown);
            this.KeyDown += new KeyEventHandler(this.frmDataPajak_KeyDown);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtPajak, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunBeli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunJual)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
