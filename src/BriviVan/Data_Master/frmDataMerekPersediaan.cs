/*
 * Edits a single INVBRAND row (kode, nama, keterangan) in a modal dialog, and deletes such rows on
 * request. A caller invokes Run with a mode flag and an id. In edit mode Run fills the three text
 * boxes from the row, then ShowDialog blocks until Simpan or Batal closes the form. Simpan
 * validates Kode and Nama, takes a new noindex for a new record, and writes all four columns in
 * one update-or-insert keyed on noindex. HapusDataMerekPersediaan never shows the dialog: it
 * checks INVENTORY for references, asks for confirmation and then deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace BriviVan.Data_Master
{
    public class frmDataMerekPersediaan : frmStandar
    {
        /// <summary>
        /// Holds the noindex of the INVBRAND row this dialog saves to. Run stores the caller's id,
        /// and for a new record btnSimpan_Click overwrites it with a key from GetTableNoindex just
        /// before writing.
        /// </summary>
        private string _idMerek;
        private TextBox txtKode;
        private TextBox txtNama;
        private TextBox txtKet;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        /// <summary>
        /// When true, the save keeps _idMerek so the upsert targets the row that was loaded. When
        /// false, the save fetches a new key first.
        /// </summary>
        private bool _isEdited;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmDataMerekPersediaan()
        {
            InitializeComponent();

            lbInfoDataMaster.Text = "Masukkan Data Merek / Brand Persediaan";
            // Edit mode is the default, and Run always overwrites this before the dialog is shown.
            _isEdited = true;

            // The path is Variables.AppThemes with a fixed relative path appended. The Bitmap
            // constructor throws if that file is missing or is not an image, and then the form
            // cannot be constructed.
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }
        
        /// <summary>
        /// Reads no field of the form, so it can be called on an instance that is never shown. The
        /// caller passes the INVBRAND noindex directly.
        /// </summary>
        public void HapusDataMerekPersediaan(string idMerek)
        {
            // Deletion is refused while any INVENTORY row still refers to this brand through
            // idmerek. Only a count of zero reaches the confirmation prompt.
            if (FirebirdAccess.GetFieldResult("select count(*) as jumlah from INVENTORY where idmerek = '" + (idMerek ?? "").Replace("'", "''") + "'", "jumlah").ToInt32() > 0)
            {
                // The brand name in the message comes from a separate query that looks up NAMA in
                // INVBRAND by noindex.
                MessageBox.Show("Anda tidak dapat menghapus '" + FirebirdAccess.MyLookup("NAMA", "INVBRAND", "noindex", idMerek) + "' karena telah digunakan di data persediaan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                // Any answer other than Yes leaves the row in place. The name is looked up again
                // for this prompt.
                if (MessageBox.Show("Apakah anda yakin menghapus data '" + FirebirdAccess.MyLookup("NAMA", "INVBRAND", "noindex", idMerek) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Delete errors are shown and swallowed, so the caller gets no signal
                        // whether the row was removed.
                        FirebirdAccess.HapusDataTable("INVBRAND", "noindex", idMerek);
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
            if (txtKode.Text == "")
            {
                MessageBox.Show("Kode Merek Tidak Boleh Kosong");
                txtKode.Focus();
                return false;
            }
            else if (txtNama.Text == "")
            {
                MessageBox.Show("Nama Merek Tidak Boleh Kosong");
                txtNama.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Returns only after the modal dialog closes and gives no result, so the caller cannot
        /// tell from Run whether Simpan succeeded.
        /// </summary>
        public void Run(bool isEdited, string idMerek)
        {
            _isEdited = isEdited;
            _idMerek = idMerek;

            if (isEdited)
            {
                // A null id is sent as the empty literal ''.
                DataTable table = FirebirdAccess.GetDataTable("select * from INVBRAND where noindex = '" + (idMerek ?? "").Replace("'", "''") + @"'");
                // If no row matches the id, the fields stay empty. If several match, the last
                // row's values remain.
                foreach (DataRow row in table.Rows)
                {
                    txtKode.Text = row["kode"].ToString();
                    txtNama.Text = row["nama"].ToString();
                    txtKet.Text = row["keterangan"].ToString();
                }
            }

            // The fields are filled before ShowDialog so the loaded values are visible when the
            // form first appears.
            ShowDialog();
        }

        private void frmDataMerekPersediaan_Load(object sender, EventArgs e)
        {
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan())
                return;

            try
            {
                // The fragments below are joined with no separator, so the spaces and commas
                // inside each fragment are what form the final statement.
                string sql = "";
                if (!_isEdited)
                {
                    // A new key is fetched only for a new record. In edit mode the id passed to
                    // Run is kept, so the upsert below updates that row.
                    _idMerek = FirebirdAccess.GetTableNoindex("INVBRAND");
                }

                List<string> sqlList = new List<string>();
                // "update or insert ... matching (noindex)" updates the row with this noindex if
                // one exists and otherwise inserts it. Each text value has its single quotes
                // doubled so it stays inside its SQL string literal, e.g. O'Neil becomes
                // 'O''Neil'.
                sqlList.Add("update or insert into invbrand(");
                sqlList.Add("noindex, kode, nama, keterangan");
                sqlList.Add(") values (");
                // Keterangan is written as a quoted string even when the box is empty, so a
                // cleared box stores '' rather than null.
                sqlList.Add("'" + (_idMerek ?? "").Replace("'", "''") + @"', '" + txtKode.Text.Replace("'", "''") + @"', '" + txtNama.Text.Replace("'", "''") + @"', '" + txtKet.Text.Replace("'", "''") + "'");
                sqlList.Add(") matching (noindex); ");

                foreach (string item in sqlList)
                    sql += item;
                FirebirdAccess.RunSQLScript(sql);

                // The dialog closes only after the script succeeds. On an exception the message is
                // shown and the dialog stays open with the typed values.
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

        private void frmDataMerekPersediaan_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Escape runs the same handler as the Batal button, which closes the form without saving.
        /// </summary>
        private void frmDataMerekPersediaan_KeyDown(object sender, KeyEventArgs e)
        {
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
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtKet = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            System.Windows.Forms.Label kODELOKASILabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nAMALOKASILabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label pENANGGUNGJAWABLabel = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(392, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(352, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(82, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(227, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Merek / Brand Persediaan";
            // 
            // kODELOKASILabel
            // 
            kODELOKASILabel.AutoSize = true;
            kODELOKASILabel.Location = new System.Drawing.Point(6, 64);
            kODELOKASILabel.Name = "kODELOKASILabel";
            kODELOKASILabel.Size = new System.Drawing.Size(74, 13);
            kODELOKASILabel.TabIndex = 15;
            kODELOKASILabel.Text = "Kode Merek :";
            // 
            // nAMALOKASILabel
            // 
            nAMALOKASILabel.AutoSize = true;
            nAMALOKASILabel.Location = new System.Drawing.Point(6, 89);
            nAMALOKASILabel.Name = "nAMALOKASILabel";
            nAMALOKASILabel.Size = new System.Drawing.Size(77, 13);
            nAMALOKASILabel.TabIndex = 17;
            nAMALOKASILabel.Text = "Nama Merek :";
            // 
            // pENANGGUNGJAWABLabel
            // 
            pENANGGUNGJAWABLabel.AutoSize = true;
            pENANGGUNGJAWABLabel.Location = new System.Drawing.Point(6, 114);
            pENANGGUNGJAWABLabel.Name = "pENANGGUNGJAWABLabel";
            pENANGGUNGJAWABLabel.Size = new System.Drawing.Size(72, 13);
            pENANGGUNGJAWABLabel.TabIndex = 19;
            pENANGGUNGJAWABLabel.Text = "Keterangan :";
            // 
            // txtKode
            // 
            this.txtKode.Location = new System.Drawing.Point(86, 61);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(151, 22);
            this.txtKode.TabIndex = 0;
            // 
            // txtNama
            // 
            this.txtNama.Location = new System.Drawing.Point(86, 86);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(297, 22);
            this.txtNama.TabIndex = 1;
            // 
            // txtKet
            // 
            this.txtKet.Location = new System.Drawing.Point(86, 111);
            this.txtKet.Multiline = true;
            this.txtKet.Name = "txtKet";
            this.txtKet.Size = new System.Drawing.Size(297, 41);
            this.txtKet.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 159);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(392, 38);
            this.panel4.TabIndex = 3;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.Location = new System.Drawing.Point(260, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(325, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // frmDataMerekPersediaan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 197);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.txtKet);
            this.Controls.Add(kODELOKASILabel);
            this.Controls.Add(nAMALOKASILabel);
            this.Controls.Add(pENANGGUNGJAWABLabel);
            this.Name = "frmDataMerekPersediaan";
            this.Text = "Data Merek / Brand Persediaan";
            this.Load += new System.EventHandler(this.frmDataMerekPersediaan_Load);
            this.Shown += new System.EventHandler(this.frmDataMerekPersediaan_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDataMerekPersediaan_KeyDown);
            this.Controls.SetChildIndex(pENANGGUNGJAWABLabel, 0);
            this.Controls.SetChildIndex(nAMALOKASILabel, 0);
            this.Controls.SetChildIndex(kODELOKASILabel, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.txtKet, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
