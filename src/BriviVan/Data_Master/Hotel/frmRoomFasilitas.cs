/*
 * A modal editor for one room-facility record. Run either loads the record by key or reserves a
 * new key, and then shows the dialog. Simpan checks that kode and nama are filled and writes all
 * fields back in one upsert keyed on that id. Leaving a text box turns its apostrophes into
 * backticks, and every value placed in SQL also has its quotes doubled. A failed save keeps the
 * dialog open; a successful one closes it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace BriviVan.Data_Master.Hotel
{
    /// <summary>
    /// Add/edit dialog for one H_ROOMFASILITAS row. Run blocks in ShowDialog until the dialog is
    /// closed.
    /// </summary>
    public class frmRoomFasilitas : BriviVan.frmStandar
    {
        private string _idFasilitas;
        /// <summary>
        /// Each Run call replaces this default before any save can read it.
        /// </summary>
        private bool _isEdited = true;

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.TextBox txtKode;
        private System.Windows.Forms.TextBox txtKeterangan;

        public frmRoomFasilitas()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\" + "garis-popUp.png");
        }

        private long indextable;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Brien
        /// becomes O''Brien. Null gives an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Edit mode fills the fields from the row with this noindex. With no match they stay
        /// empty; with several, the last row wins. New mode fetches a fresh noindex here, so every
        /// save of this dialog targets that one key.
        /// </summary>
        public void Run(bool isEdited, string idFasilitas)
        {
            _isEdited = isEdited;
            _idFasilitas = idFasilitas;

            if (_isEdited)
            {
                System.Data.DataTable dataTable = new System.Data.DataTable();
                // noindex is compared as a quoted literal; EscapeSql keeps a quote in the id from
                // ending that literal.
                dataTable = FirebirdAccess.GetDataTable("select noindex, kode, nama, ket " +
                "from H_ROOMFASILITAS where noindex = '" + EscapeSql(_idFasilitas) + "'");

                foreach (System.Data.DataRow dataRowRoomFasilitas in dataTable.Rows)
                {
                    txtKode.Text = dataRowRoomFasilitas["kode"].ToString();
                    txtNama.Text = dataRowRoomFasilitas["nama"].ToString();
                    txtKeterangan.Text = dataRowRoomFasilitas["ket"].ToString();
                }
            }
            else
            {
                _idFasilitas = FirebirdAccess.GetTableNoindex("H_ROOMFASILITAS");

                txtKode.Text = "";
                // The Shown handler later moves focus to txtNama.
                txtKode.Focus();
            }

            this.ShowDialog();
        }

        private bool CekSebelumSimpan()
        {
            // Only the first empty field is reported. Whitespace counts as filled, and Keterangan
            // may be empty.
            if (txtKode.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Kode Tidak Boleh Kosong");
                txtKode.Focus();
                return false;
            }
            else if (txtNama.Text == "")
            {
                System.Windows.Forms.MessageBox.Show("Nama Tidak Boleh Kosong");
                txtNama.Focus();
                return false;
            }
            else
                return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // On a failed check no SQL runs, and focus has already moved to the empty field.
            if (!CekSebelumSimpan())
                return;


            try
            {
                string myString = "";
                List<string> insertSQL = new List<string>();

                // Firebird UPDATE OR INSERT matching noindex updates the loaded row when editing
                // and inserts under the fetched key when new.
                insertSQL.Add("update or insert into H_ROOMFASILITAS(");
                insertSQL.Add("noindex, kode, nama, ket");
                insertSQL.Add(") values (");
                // Values follow the column order, and each one is quoted, so a blank Keterangan is
                // stored as an empty string, not null.
                insertSQL.Add("'" + EscapeSql(_idFasilitas) + "', " +
                    "'" + EscapeSql(txtKode.Text) + "', " +
                    "'" + EscapeSql(txtNama.Text) + "', " +
                    "'" + EscapeSql(txtKeterangan.Text) + "'");
                insertSQL.Add(") matching (noindex); ");

                // The parts are joined with no separator, so each part carries its own spacing and
                // the closing semicolon ends the one statement.
                foreach (string sql in 
        insertSQL)
                    myString += sql;


                FirebirdAccess.RunSQLScript(myString);

                // Closing ends the ShowDialog call that Run is waiting on.
                this.Close();
            }
            catch (Exception ex)
            {
                // The dialog stays open on failure so the entry can be saved again.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void frmRoomFasilitas_Shown(object sender, EventArgs e)
        {
            // Shown runs after Run's txtKode.Focus, so the dialog opens with the cursor in Nama.
            txtNama.Focus();
        }

        private void txtKode_Leave(object sender, EventArgs e)
        {
            // Shared Leave handler for kode, nama and keterangan: each apostrophe becomes a
            // backtick, e.g. Room's becomes Room`s.
            TextBox txt = (TextBox)sender;
            string kata = txt.Text;

            string replace_str = "";

            // Characters are copied one at a time, so only apostrophes change; an empty box stays
            // empty.
            for (int a = 0; a < kata.Length; a++)
            {
                if (kata[a].ToString() != "'")
                    replace_str = replace_str + kata[a].ToString();
                else
                    replace_str = replace_str + "`";
            }
            txt.Text = replace_str;
        }

        #region Controls Designer

        private System.ComponentModel.IContainer components =  null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Labels are locals; only the text boxes and buttons are kept in fields. btnBatal's Cancel
        /// result closes the dialog without saving. btnSimpan has no DialogResult, so it closes the
        /// dialog only through its handler after a successful write.
        /// </summary>
        private void InitializeComponent()
        {
            panel4 = new System.Windows.Forms.Panel();
            
            btnBatal = new System.Windows.Forms.Button();
            btnSimpan = new System.Windows.Forms.Button();

            txtNama = new System.Windows.Forms.TextBox();
            txtKode = new System.Windows.Forms.TextBox();
            txtKeterangan = new System.Windows.Forms.TextBox();

            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            
            panel20001.SuspendLayout();
            panel4.SuspendLayout();
            this.SuspendLayout();

            panel20001.Size = new System.Drawing.Size(346, 60);

            panel10001.Size = new System.Drawing.Size(306, 2);
            
            lbInfoDataMaster.Location = new System.Drawing.Point(89, 14);
            lbInfoDataMaster.Size = new System.Drawing.Size(168, 15);
            lbInfoDataMaster.Text = "Masukkan Data Room Fasilitas";

            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(8, 94);
            label2.Name = "nAMAGUDANGLabel";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 95;
            label2.Text = "Nama :";

            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(8, 69);
            label3.Name = "kODEGUDANGLabel";
            label3.Size = new System.Drawing.Size(83, 13);
            label3.TabIndex = 93;
            label3.Text = "Kode Fasilitas :";

            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(8, 119);
            label4.Name = "label1";
            label4.Size = new System.Drawing.Size(72, 13);
            label4.TabIndex = 97;
            label4.Text = "Keterangan :";   
            
            panel4.Controls.Add(btnBatal);
            panel4.Controls.Add(btnSimpan);   
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(0, 172);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(346, 38);
            panel4.TabIndex = 4;

            btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnBatal.Location = new System.Drawing.Point(215, 7);
            btnBatal.Name = "btnBatal";
            btnBatal.Size = new System.Drawing.Size(62, 25);
            btnBatal.TabIndex = 6;
            btnBatal.Text = "&Batal";

            btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnSimpan.Location = new System.Drawing.Point(279, 7);
            btnSimpan.Name = "btnSimpan";
            btnSimpan.Size = new System.Drawing.Size(62, 25);
            btnSimpan.TabIndex = 5;
            btnSimpan.Text = "&Simpan";
            btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            
            txtNama.Location = new System.Drawing.Point(94, 91);
            txtNama.Name = "txtNama";
            txtNama.Size = new System.Drawing.Size(247, 22);
            txtNama.TabIndex = 2;
            txtNama.Leave += new System.EventHandler(txtKode_Leave);
                   
            txtKode.Location = new System.Drawing.Point(94, 66);
            txtKode.Name = "txtKode";
            txtKode.Size = new System.Drawing.Size(247, 22);
            txtKode.TabIndex = 1;
            txtKode.Leave += new System.EventHandler(txtKode_Leave);

           txtKeterangan.Location = new System.Drawing.Point(94, 116);
           txtKeterangan.Multiline = true;
           txtKeterangan.Name = "txtKeterangan";
           txtKeterangan.Size = new System.Drawing.Size(247, 53);
           txtKeterangan.TabIndex = 3;
           txtKeterangan.Leave += new System.EventHandler(txtKode_Leave);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(346, 210);
            this.Controls.Add(panel4);
            this.Controls.Add(txtKeterangan);
            this.Controls.Add(label4);
            this.Controls.Add(txtNama);
            this.Controls.Add(txtKode);
            this.Controls.Add(label2);
            this.Controls.Add(label3);
            this.Name = "frmRoomFasilitas";
            this.Text = "Data Room Fasilitas";
            this.Shown += new System.EventHandler(this.frmRoomFasilitas_Shown);
            
            this.Controls.SetChildIndex(panel20001, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(txtKode, 0);
            this.Controls.SetChildIndex(txtNama, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(txtKeterangan, 0);
            this.Controls.SetChildIndex(panel4, 0);
            
            panel20001.ResumeLayout(false);
            panel20001.PerformLayout();
            panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion        
    }
}
