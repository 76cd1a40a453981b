/*
 * A modal editor for one room-status record, which also carries a display colour and an open-room
 * flag. Run loads the record by key or reserves a new key, and then shows the dialog. The Load
 * handler rebuilds lbColor from the button colour. Simpan writes kode, nama, keterangan, lbColor's
 * hex text and a 0/1 flag in one upsert keyed on that id. The colour travels as six hex digits:
 * parsed with a leading '#' on load, and made by HexConverter when a colour is picked or the form
 * loads.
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
    /// Add/edit dialog for one H_ROOMSTATUS row, including its display colour and open-room flag.
    /// Run blocks in ShowDialog until closed.
    /// </summary>
    public class frmRoomStatus : BriviVan.frmStandar
    {
        private string _idRoomStatus;
        /// <summary>
        /// Each Run call replaces this default before any save can read it.
        /// </summary>
        private bool _isEdited = true;

        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnBatal;
        private System.Windows.Forms.Button btnSimpan;
        private System.Windows.Forms.TextBox txtKeterangan;
        private System.Windows.Forms.TextBox txtNama;
        private System.Windows.Forms.TextBox txtKode;
        /// <summary>
        /// Its BackColor is the colour preview; Load and btnColor_Click derive lbColor from it.
        /// </summary>
        private System.Windows.Forms.Button btnColor;
        private System.Windows.Forms.CheckBox cbOpenRoom;
        private System.Windows.Forms.ColorDialog colorDialog1;
        /// <summary>
        /// Holds the hex text written to IDCOLOR, so whatever it shows at save time is what gets
        /// stored.
        /// </summary>
        private Label lbColor;

        public frmRoomStatus()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\" + "garis-popUp.png");
        }
        
        /// <summary>
        /// Doubles each single quote for a quoted SQL literal, e.g. O'Brien becomes O''Brien. Null
        /// gives an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Edit mode loads the row with this noindex; with no match the fields keep their defaults.
        /// New mode fetches a fresh noindex now, so saving always targets that key.
        /// </summary>
        public void Run(bool isEdited, string idRoomStatus)
        {
            _isEdited = isEdited;
            _idRoomStatus = idRoomStatus;

            if (_isEdited)
            {
                System.Data.DataTable dataTable = new System.Data.DataTable();
                // noindex is compared as a quoted literal; EscapeSql keeps a quote in the id from
                // ending it.
                dataTable = FirebirdAccess.GetDataTable("select noindex, kode, nama, keterangan, idcolor, isopenroom " +
                "from H_ROOMSTATUS where noindex = '" + EscapeSql(_idRoomStatus) + "'");

                foreach (System.Data.DataRow dataRowH_ROOMSTATUS in dataTable.Rows)
                {
                    txtKode.Text = dataRowH_ROOMSTATUS["kode"].ToString();
                    txtNama.Text = dataRowH_ROOMSTATUS["nama"].ToString();
                    txtKeterangan.Text = dataRowH_ROOMSTATUS["keterangan"].ToString();

                    // IDCOLOR holds the hex digits without '#', so one is prepended for parsing.
                    // lbColor keeps the stored text.
                    btnColor.BackColor =
                        MyFunction.HexStringToColor("#" + dataRowH_ROOMSTATUS["IDCOLOR"].ToString());
                    lbColor.Text = dataRowH_ROOMSTATUS["IDCOLOR"].ToString();
                
                    // Only a value of 1 checks the box; any other value leaves it unchecked.
                    if(MyConvert.ToInt32(dataRowH_ROOMSTATUS["isopenroom"])==1)
                        cbOpenRoom.Checked = true;
                    else
                        cbOpenRoom.Checked = false;
                }
            }
            else
            {
                // Unlike edit mode, no field is set here. A fresh instance keeps its designer
                // defaults: an unchecked Open Room box and the button's default colour, which Load
                // turns into lbColor's text.
                _idRoomStatus = FirebirdAccess.GetTableNoindex("H_ROOMSTATUS");

                txtKode.Focus();
            }

            this.ShowDialog();
        }

        private bool CekSebelumSimpan()
        {
            // Only the first empty field is reported. Whitespace counts as filled, and keterangan
            // and the colour may be blank.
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

        /// <summary>
        /// Formats RGB as six uppercase hex digits with no '#' and no alpha, e.g. R=255, G=128, B=0
        /// gives "FF8000". This is the form written to IDCOLOR.
        /// </summary>
        private static string HexConverter(System.Drawing.Color c)
        {
            string color = string.Empty;
            try
            {
                // X2 pads each channel to two uppercase digits, e.g. R=10 gives 0A, so the result
                // is always six characters.
                color = c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
            }
            catch (Exception) { }
            return color;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // Cancelling the colour dialog leaves both the button colour and lbColor unchanged.
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                btnColor.BackColor = colorDialog1.Color;
                // lbColor, not the button colour itself, is what gets saved.
                lbColor.Text = HexConverter(btnColor.BackColor);
            }
        }

        /// <summary>
        /// Load runs inside ShowDialog, after Run has filled the fields, so lbColor is rebuilt here
        /// from btnColor.BackColor. A new record therefore saves the button's default colour unless
        /// another one is picked.
        /// </summary>
        private void frmRoomStatus_Load(object sender, EventArgs e)
        {
            lbColor.Text = HexConverter(btnColor.BackColor);
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan())
                return;


            try
            {
                string myString = "";
                int nopen=0;

                // isopenroom is written as an unquoted 0 or 1.
                if (cbOpenRoom.Checked)
                    nopen = 1;
                else
                    nopen = 0;

                List<string> insertSQL = new List<string>();

                // Firebird UPDATE OR INSERT matching noindex updates the loaded row when editing
                // and inserts under the fetched key when new.
                insertSQL.Add("Update or Insert Into H_ROOMSTATUS (");
                insertSQL.Add("noindex, kode, nama, keterangan, idcolor, isopenroom");
                insertSQL.Add(") values (");
                
                // Text values are quoted and escaped, while isopenroom is appended bare. For
                // example, a checked box with colour FF8000 ends the value list with 'FF8000', 1.
                insertSQL.Add("'" + EscapeSql(_idRoomStatus) + "'," +
                    "'" + EscapeSql(txtKode.Text) + "', " + "'" + EscapeSql(txtNama.Text) + "', " +
                    "'" + EscapeSql(txtKeterangan.Text) + "', " +
                    "'" + EscapeSql(lbColor.Text) + "', " + nopen.ToString());
                
                insertSQL.Add(") matching (noindex); ");

                // The parts are joined with no separator, so each part carries its own spacing and
                // the closing semicolon ends the one statement.
                foreach (string sql in insertSQL)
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

        /// <summary>
        /// Wired to Shown but empty, so nothing after Run moves the focus.
        /// </summary>
        private void frmRoomStatus_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leave handler attached to kode and nama only: each apostrophe becomes a backtick, e.g.
        /// Room's becomes Room`s.
        /// </summary>
        private void txtKode_Leave(object sender, EventArgs e)
        {
            // txtKeterangan has no Leave handler, so its apostrophes are kept and are only doubled
            // by EscapeSql when saved.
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
        /// Labels are locals; the other controls are kept in fields. btnBatal's Cancel result
        /// closes the dialog without saving. btnSimpan has no DialogResult and closes the dialog
        /// only through its handler after a successful write. lbColor's designer text is replaced
        /// in Load before the dialog appears.
        /// </summary>
        private void InitializeComponent()
        {
            panel4 = new System.Windows.Forms.Panel();
            
            btnBatal = new System.Windows.Forms.Button();
            btnSimpan = new System.Windows.Forms.Button();

            txtKeterangan = new System.Windows.Forms.TextBox();
            txtNama = new System.Windows.Forms.TextBox();
            txtKode = new System.Windows.Forms.TextBox();
            btnColor = new System.Windows.Forms.Button();
            cbOpenRoom = new System.Windows.Forms.CheckBox();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.lbColor = new System.Windows.Forms.Label();

            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();

            panel20001.SuspendLayout();
            panel4.SuspendLayout();
            this.SuspendLayout();

            panel20001.Size = new System.Drawing.Size(315, 60);

            panel10001.Size = new System.Drawing.Size(275, 2);
            
            lbInfoDataMaster.Location = new System.Drawing.Point(77, 14);
            lbInfoDataMaster.Size = new System.Drawing.Size(160, 15);
            lbInfoDataMaster.Text = "Masukkan Data Room Status";


            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(8, 114);
            label4.Name = "label1";
            label4.Size = new System.Drawing.Size(72, 13);
            label4.TabIndex = 103;
            label4.Text = "Keterangan :";

            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(8, 89);
            label2.Name = "nAMAGUDANGLabel";
            label2.Size = new System.Drawing.Size(42, 13);
            label2.TabIndex = 102;
            label2.Text = "Nama :";

            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(8, 64);
            label3.Name = "kODEGUDANGLabel";
            label3.Size = new System.Drawing.Size(39, 13);
            label3.TabIndex = 101;
            label3.Text = "Kode :";

            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(8, 168);
            label5.Name = "label2";
            label5.Size = new System.Drawing.Size(73, 13);
            label5.TabIndex = 104;
            label5.Text = "Initial Color :";
            
            panel4.Controls.Add(btnBatal);
            panel4.Controls.Add(btnSimpan);   
            panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel4.Location = new System.Drawing.Point(0, 230);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(315, 38);
            panel4.TabIndex = 5;

            btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnBatal.Location = new System.Drawing.Point(184, 7);
            btnBatal.Name = "btnBatal";
            btnBatal.Size = new System.Drawing.Size(62, 25);
            btnBatal.TabIndex = 6;
            btnBatal.Text = "&Batal";

            btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnSimpan.Location = new System.Drawing.Point(248, 7);
            btnSimpan.Name = "btnSimpan";
            btnSimpan.Size = new System.Drawing.Size(62, 25);
            btnSimpan.TabIndex = 5;
            btnSimpan.Text = "&Simpan";
            btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);

            txtKeterangan.Location = new System.Drawing.Point(85, 111);
            txtKeterangan.Multiline = true;
            txtKeterangan.Name = "txtKeterangan";
            txtKeterangan.Size = new System.Drawing.Size(226, 53);
            txtKeterangan.TabIndex = 100;
            
            txtNama.Location = new System.Drawing.Point(85, 86);
            txtNama.Name = "txtNama";
            txtNama.Size = new System.Drawing.Size(226, 22);
            txtNama.TabIndex = 99;
            txtNama.Leave += new System.EventHandler(txtKode_Leave);
      
            txtKode.Location = new System.Drawing.Point(85, 61);
            txtKode.Name = "txtKode";
            txtKode.Size = new System.Drawing.Size(226, 22);
            txtKode.TabIndex = 98;
            txtKode.Leave += new System.EventHandler(txtKode_Leave);

          btnColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
          btnColor.Location = new System.Drawing.Point(85, 167);
          btnColor.Name = "btnColor";
          btnColor.Size = new System.Drawing.Size(89, 42);
          btnColor.TabIndex = 105;
          btnColor.UseVisualStyleBackColor = true;
          btnColor.Click += new System.EventHandler(btnColor_Click);

          cbOpenRoom.AutoSize = true;
          cbOpenRoom.Location = new System.Drawing.Point(227, 167);
          cbOpenRoom.Name = "cbOpenRoom";
          cbOpenRoom.Size = new System.Drawing.Size(88, 17);
          cbOpenRoom.TabIndex = 107;
          cbOpenRoom.Text = "Open Room";
          cbOpenRoom.UseVisualStyleBackColor = true;

          this.lbColor.AutoSize = true;
          this.lbColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.lbColor.Location = new System.Drawing.Point(82, 212);
          this.lbColor.Name = "lbColor";
          this.lbColor.Size = new System.Drawing.Size(35, 13);
          this.lbColor.TabIndex = 108;
          this.lbColor.Text = "label3";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(315, 268);
            this.Controls.Add(this.lbColor);
            this.Controls.Add(this.cbOpenRoom);
            this.Controls.Add(this.btnColor);
            this.Controls.Add(label5);
            this.Controls.Add(this.txtKeterangan);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(label2);
            this.Controls.Add(label3);
            this.Controls.Add(panel4);
            this.Name = "frmRoomStatus";
            this.Text = "Room Status";
            this.Load += new System.EventHandler(this.frmRoomStatus_Load);
            this.Shown += new System.EventHandler(this.frmRoomStatus_Shown);
            
            this.Controls.SetChildIndex(panel20001, 0);
            this.Controls.SetChildIndex(panel4, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(txtKode, 0);
            this.Controls.SetChildIndex(txtNama, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(txtKeterangan, 0);
            this.Controls.SetChildIndex(label5, 0);
            this.Controls.SetChildIndex(btnColor, 0);
            this.Controls.SetChildIndex(cbOpenRoom, 0);
          this.Controls.SetChildIndex(this.lbColor, 0);
            panel20001.ResumeLayout(false);
            panel20001.PerformLayout();
            panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion        
    }
}
