/*
 * Edits a single APOTEK_RUANGAN row in a modal dialog, and deletes such rows on request. The row
 * holds kode, nama, a responsible person, keterangan and a commission percentage. Run sets the
 * mode and id; in edit mode it loads the row joined with CARDS to get the person's name, then
 * blocks in ShowDialog. The person is chosen through frmDataPopUp, and the chosen key is kept in
 * txtPenanggungJawab.Tag, which the save writes as the penanggungjawab column. Simpan validates
 * kode and nama, gets a new noindex for a new room and saves everything in one update-or-insert
 * matched on noindex. HapusDataRuangan refuses rooms that are referenced in penjualan.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public class frmDataRuangan : frmStandar
    {
        /// <summary>
        /// Holds the APOTEK_RUANGAN noindex being edited. Run sets it, and btnSimpan_Click replaces
        /// it with a fresh key when _isEdited is false.
        /// </summary>
        private string _idRuangan;

        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private TextBox txtKodeRuangan;
        private TextBox txtNamaRuangan;
        private TextBox txtPenanggungJawab;
        private TextBox txtKeterangan;
        /// <summary>
        /// Holds the commission percent saved to komisipersen. The designer leaves Minimum, Maximum
        /// and DecimalPlaces at their defaults.
        /// </summary>
        private NumericUpDown nmKomisi;
        private Label label5;
        private Components.ButtonImg btnPenanggungJawab;
        /// <summary>
        /// When true, the save reuses _idRuangan so the upsert targets the loaded row. When false,
        /// the save fetches a new key before writing.
        /// </summary>
        private bool _isEdited;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public frmDataRuangan()
        {
            InitializeComponent();

            lbInfoDataMaster.Text = "Masukkan Data Ruangan";
            // Edit mode is the default, and Run always overwrites it before ShowDialog.
            _isEdited = true;

            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes+ @"\DataPopup\garis-popUp.png");
            MyFunction.SettingImageCari(btnPenanggungJawab);
        }

        /// <summary>
        /// Reads no field of the form, so it works on an instance that is never shown. The caller
        /// passes the room's noindex.
        /// </summary>
        public void HapusDataRuangan(string idRuangan)
        {
            // Only sales rows in penjualan.APOTEK_IDRUANGAN block deletion. No other table is
            // checked here.
            if (FirebirdAccess.GetFieldResult("select count(*) as jumlah from penjualan where APOTEK_IDRUANGAN = '" + (idRuangan ?? "").Replace("'", "''") + "'", "jumlah").ToInt32() > 0)
            {
                // The room name in the message comes from a separate lookup of NAMA in
                // APOTEK_RUANGAN by NOINDEX.
                MessageBox.Show("Anda tidak dapat menghapus '" + FirebirdAccess.MyLookup("NAMA", "APOTEK_RUANGAN", "NOINDEX", idRuangan) + "' karena telah digunakan di Transaksi.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // Any answer other than Yes keeps the row. The name is looked up once more for
                // this prompt.
                if (MessageBox.Show("Apakah anda yakin menghapus data '" + FirebirdAccess.MyLookup("NAMA", "APOTEK_RUANGAN", "NOINDEX", idRuangan) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Errors from the delete are shown and swallowed, so the caller cannot
                        // tell whether the row was removed.
                        FirebirdAccess.HapusDataTable("APOTEK_RUANGAN", "noindex", idRuangan);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private bool CekSebelumSimpan()
        {
            // Only exactly empty text fails, so whitespace passes. Kode is checked before Nama,
            // and focus goes to the first failing field.
            if (txtKodeRuangan.Text == "")
            {
                MessageBox.Show("Kode Ruangan Tidak Boleh Kosong");
                txtKodeRuangan.Focus();
                return false;
            }
            else if (txtNamaRuangan.Text == "")
            {
                MessageBox.Show("Nama Ruangan Tidak Boleh Kosong");
                txtNamaRuangan.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Returns only when the modal dialog closes and gives no result saying whether a save
        /// happened.
        /// </summary>
        public void Run(bool isEdited, string idRuangan)
        {
            _isEdited = isEdited;
            _idRuangan = idRuangan;

            if (_isEdited)
            {
                // The left outer join lets a room without a responsible person still load. In that
                // case namapenanggungjawab comes back null and the text box shows empty.
                string query = "select r.noindex, r.kode, r.nama, r.penanggungjawab, c.nama as namapenanggungjawab, " +
                    "r.keterangan, r.komisipersen from apotek_ruangan r left outer join cards c on r.penanggungjawab = c.noindex " +
                    "where r.noindex = '" + (idRuangan ?? "").Replace("'", "''") + "' ";

                DataTable table = FirebirdAccess.GetDataTable(query);
                // With no matching row every control keeps its designer value, e.g. nmKomisi stays
                // 0 and Tag stays null. With several matching rows, the last one wins.
                foreach (DataRow row in table.Rows)
                {
                    txtKodeRuangan.Text = row["kode"].ToString();
                    txtNamaRuangan.Text = row["nama"].ToString();
                    // Tag keeps the CARDS noindex that gets saved. Text only shows the name.
                    txtPenanggungJawab.Tag = row.IsNull("penanggungjawab") ? null : row["penanggungjawab"];
                    txtPenanggungJawab.Text = row["namapenanggungjawab"].ToString();
                    txtKeterangan.Text = row["keterangan"].ToString();
                    // nmKomisi keeps its default range of 0 to 100. Assigning a stored value
                    // outside it throws, and the exception reaches the caller of Run.
                    nmKomisi.Value = (decimal)row["komisipersen"].ToDouble();
                }
            }

            ShowDialog();
        }

        private void frmDataRuangan_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// A failed validation returns before any new key is requested, and the form stays open.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan())
                return;

            try
            {
                string sql = "";
                if (!_isEdited)
                {
                    // A fresh key is fetched only for a new room. In edit mode the upsert matches
                    // on the id given to Run.
                    _idRuangan = FirebirdAccess.GetTableNoindex("APOTEK_RUANGAN");
                }
                string idPenanggungJawab = "";
                // A null Tag writes an unquoted SQL null. Otherwise the key goes in quoted, e.g.
                // key 12 becomes '12'.
                if (txtPenanggungJawab.Tag == null)
                    idPenanggungJawab = "null";
                else
                    idPenanggungJawab = "'" + (txtPenanggungJawab.Tag.ToStr() ?? "").Replace("'", "''") + "'";

                List<string> sqlList = new List<string>();
                sqlList.Add("update or insert into APOTEK_RUANGAN(");
                sqlList.Add("noindex, kode, nama, penanggungjawab, keterangan, komisipersen");
                sqlList.Add(") values (");
                // Komisi is written unquoted as a numeric literal, e.g. 15 becomes ,15 just before
                // the closing parenthesis.
                sqlList.Add("'" + (_idRuangan ?? "").Replace("'", "''") + @"', '" + txtKodeRuangan.Text.Replace("'", "''") + @"', '" + txtNamaRuangan.Text.Replace("'", "''") + @"', " + idPenanggungJawab + @", '" + txtKeterangan.Text.Replace("'", "''") + 
                            "'," + nmKomisi.Value.ToString() + @" ");
                sqlList.Add(") matching (noindex); ");

                // The fragments are joined without separators. The trailing space after the komisi
                // value and the closing fragment yield, e.g., '...',15 ) matching (noindex); at
                // the end.
                foreach (string item in sqlList)
                    sql += item;
                FirebirdAccess.RunSQLScript(sql);

                // The dialog closes only after the script succeeds. On failure the message is
                // shown and the entries remain.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmDataRuangan_Shown(object sender, EventArgs e)
        {
        }

        private void btnPenanggungJawab_Click(object sender, EventArgs e)
        {
            // Each click creates a new popup and stores it in frm.DataPopUp, replacing the earlier
            // reference.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(2);
            frm.DataPopUp.ShowDialog();
            // Name and Tag change only when the popup returns OK, so cancelling keeps the previous
            // responsible person. Text typed into txtPenanggungJawab is never saved, because only
            // Tag is written.
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // The chosen key is read from the static frmDataPopUp.resultKey, not from the
                // popup instance. The displayed name is fetched fresh from CARDS with that key.
                txtPenanggungJawab.Text = FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX", frmDataPopUp.resultKey);
                txtPenanggungJawab.Tag = frmDataPopUp.resultKey;
            }
        }

        private void frmDataRuangan_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape goes through the Batal button's handler, so it closes without saving, just as
            // Batal does.
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label6;
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtKodeRuangan = new System.Windows.Forms.TextBox();
            this.txtNamaRuangan = new System.Windows.Forms.TextBox();
            this.txtPenanggungJawab = new System.Windows.Forms.TextBox();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.nmKomisi = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.btnPenanggungJawab = new BriviVan.Components.ButtonImg();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmKomisi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenanggungJawab)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(399, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(359, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(130, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(139, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Ruangan";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 64);
            label1.Name = "aCC_NAMELabel";
            label1.Size = new System.Drawing.Size(39, 13);
            label1.TabIndex = 101;
            label1.Text = "Kode :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(10, 88);
            label2.Name = "label1";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 103;
            label2.Text = "Nama :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(10, 112);
            label3.Name = "label2";
            label3.Size = new System.Drawing.Size(115, 13);
            label3.TabIndex = 105;
            label3.Text = "Penanggung Jawab :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 136);
            label4.Name = "label3";
            label4.Size = new System.Drawing.Size(72, 13);
            label4.TabIndex = 107;
            label4.Text = "Keterangan :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(10, 186);
            label6.Name = "label4";
            label6.Size = new System.Drawing.Size(96, 13);
            label6.TabIndex = 109;
            label6.Text = "Komisi Ruangan :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 209);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(399, 38);
            this.panel4.TabIndex = 91;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(267, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(331, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtKodeRuangan
            // 
            this.txtKodeRuangan.Location = new System.Drawing.Point(126, 61);
            this.txtKodeRuangan.Name = "txtKodeRuangan";
            this.txtKodeRuangan.Size = new System.Drawing.Size(243, 22);
            this.txtKodeRuangan.TabIndex = 102;
            // 
            // txtNamaRuangan
            // 
            this.txtNamaRuangan.Location = new System.Drawing.Point(126, 85);
            this.txtNamaRuangan.Name = "txtNamaRuangan";
            this.txtNamaRuangan.Size = new System.Drawing.Size(243, 22);
            this.txtNamaRuangan.TabIndex = 104;
            // 
            // txtPenanggungJawab
            // 
            this.txtPenanggungJawab.Location = new System.Drawing.Point(126, 109);
            this.txtPenanggungJawab.Name = "txtPenanggungJawab";
            this.txtPenanggungJawab.Size = new System.Drawing.Size(243, 22);
            this.txtPenanggungJawab.TabIndex = 106;
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(126, 133);
            this.txtKeterangan.MaxLength = 250;
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(243, 48);
            this.txtKeterangan.TabIndex = 108;
            // 
            // nmKomisi
            // 
            this.nmKomisi.Location = new System.Drawing.Point(126, 184);
            this.nmKomisi.Name = "nmKomisi";
            this.nmKomisi.Size = new System.Drawing.Size(59, 22);
            this.nmKomisi.TabIndex = 110;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(189, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 13);
            this.label5.TabIndex = 111;
            this.label5.Text = "%";
            // 
            // btnPenanggungJawab
            // 
            this.btnPenanggungJawab.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPenanggungJawab.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPenanggungJawab.DownImage = null;
            this.btnPenanggungJawab.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.btnPenanggungJawab.HoverImage = null;
            this.btnPenanggungJawab.Location = new System.Drawing.Point(371, 109);
            this.btnPenanggungJawab.Name = "btnPenanggungJawab";
            this.btnPenanggungJawab.NormalImage = null;
            this.btnPenanggungJawab.Size = new System.Drawing.Size(22, 22);
            this.btnPenanggungJawab.TabIndex = 127;
            this.btnPenanggungJawab.TabStop = false;
            this.btnPenanggungJawab.Tag = "600";
            this.btnPenanggungJawab.Text = "Cari";
            this.btnPenanggungJawab.Click += new System.EventHandler(this.btnPenanggungJawab_Click);
            // 
            // frmDataRuangan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 247);
            this.Controls.Add(this.btnPenanggungJawab);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nmKomisi);
            this.Controls.Add(label6);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtKeterangan);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtPenanggungJawab);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtNamaRuangan);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtKodeRuangan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDataRuangan";
            this.Text = "Data Ruangan";
            this.Load += new System.EventHandler(this.frmDataRuangan_Load);
            this.Shown += new System.EventHandler(this.frmDataRuangan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataRuangan_KeyDown);
            this.Controls.SetChildIndex(this.txtKodeRuangan, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.txtNamaRuangan, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.txtPenanggungJawab, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.txtKeterangan, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(label6, 0);
            this.Controls.SetChildIndex(this.nmKomisi, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.btnPenanggungJawab, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nmKomisi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPenanggungJawab)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
