/*
 * Adds or edits one access level in USERS_POSITION, with a name and a description. The form
 * inherits from frmStandar, and its layout code sizes the inherited panel10001, panel20001 and
 * lbInfoDataMaster and themes the labels. Run stores the mode and id and then shows the form
 * modally. On Shown, new mode clears the fields, then SetDefaultValue loads the row for the id.
 * Simpan requires a name, picks the key (a fresh one from GetTableNoindex, or the stored id when
 * editing), upserts the row and closes. Enter triggers Simpan and Escape triggers Batal.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog for adding or editing one row of USERS_POSITION. Run sets the mode and id before the
    /// form is shown.
    /// </summary>
    public class frmTingkatAkses : frmStandar
    {
        /// <summary>
        /// The key is kept as a string and is always written into queries as a quoted literal, with
        /// its quotes doubled.
        /// </summary>
        string _idLevelAkses;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private Label label1;
        private TextBox txtLevelAccess;
        private TextBox txtKeterangan;
        private Label label2;
        bool _isEdited = true;
        private System.ComponentModel.IContainer components = null;

        public frmTingkatAkses()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that every designer control is already in the tree
            // being walked.
            SetLayout(this);
        }

        /// <summary>
        /// With isEdited true, idLevelAkses names the row that is loaded and overwritten. With
        /// false, a new noindex is taken when saving. Blocks until the dialog closes.
        /// </summary>
        public void Run(bool isEdited, string idLevelAkses)
        {
            _isEdited = isEdited;
            _idLevelAkses = idLevelAkses;

            this.ShowDialog();
        }

        /// <summary>
        /// Walks the whole control tree recursively, so labels inside nested panels also become
        /// transparent and sit behind the other controls.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            base.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

            // The child list is copied with ToArray first because SendToBack reorders the Controls
            // collection while the loop runs.
            foreach (Control ctrlchild in ctrl.Controls.Cast<Control>().ToArray())
            {
                // The type must match exactly, so controls that derive from Label keep their
                // colour and order.
                if(ctrlchild.GetType() == typeof(Label))
                {
                    ctrlchild.BackColor = Color.Transparent;
                    ctrlchild.SendToBack();
                }

                SetLayout(ctrlchild);
            }
        }

        /// <summary>
        /// If no row matches the id, the loop does not run and the text boxes keep what they hold.
        /// A null id is queried as an empty string.
        /// </summary>
        void SetDefaultValue()
        {
            // Any error in the query or in filling the fields is swallowed with no message,
            // leaving the text boxes as they were.
            try
            {
                DataTable dtUser = FirebirdAccess.GetDataTable("select noindex, nama, keterangan from users_position where noindex='" + (this._idLevelAkses ?? "").Replace("'", "''") + "'");
                foreach (DataRow dr in dtUser.Rows)
                {
                    txtLevelAccess.Text = dr["nama"].ToString();
                    txtKeterangan.Text = dr["keterangan"].ToString();
                }
            }
            catch
            { }
        }

        bool SaveVariable()
        {
            try
            {
                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Only the level name is required, and the description may be empty. A name made only of
        /// spaces passes.
        /// </summary>
        bool CekSebelumSimpan()
        {
            if (txtLevelAccess.Text == "")
            {
                MessageBox.Show("Level Akses Tidak Boleh Kosong");
                txtLevelAccess.Focus();
                return false;
            }

            return true;
        }

        private void frmTingkatAkses_Load(object sender, EventArgs e)
        {
            
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            //validasi sebelum simpan
            if (!CekSebelumSimpan())
                return;

            //save data ke variable
            SaveVariable();

            try
            {
                // A new noindex is fetched even when editing, then replaced by the existing id, so
                // an edit keeps its key.
                string idLevelAkses = FirebirdAccess.GetTableNoindex("USERS_POSITION");

                if (_isEdited)
                    idLevelAkses = _idLevelAkses;

                // MATCHING (NOINDEX) updates the row when the id exists and inserts it otherwise.
                // Single quotes are doubled to stay inside the literal, e.g. O'Neil becomes
                // 'O''Neil'.
                FirebirdAccess.RunQuery("UPDATE OR INSERT INTO USERS_POSITION(noindex, nama, keterangan) values ('" + (idLevelAkses ?? "").Replace("'", "''") + "', '" + txtLevelAccess.Text.Replace("'", "''") + "', '" + txtKeterangan.Text.Replace("'", "''") + "') MATCHING (NOINDEX);");

                // Reached only when the upsert did not throw. On an exception the message is shown
                // and the dialog stays open with its input.
                Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fields are cleared only in new mode, but the row lookup runs in both modes. In new mode
        /// the fields are filled only when the passed id matches a row.
        /// </summary>
        private void frmTingkatAkses_Shown(object sender, EventArgs e)
        {
            try
            {
                if (!_isEdited)
                {
                    try
                    {
                        txtLevelAccess.Text = "";
                        txtKeterangan.Text = "";
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            catch
            { }

            // Called outside the mode check, so the row lookup runs in both modes after any
            // clearing.
            SetDefaultValue();
        }

        private void txtKeterangan_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the description goes through the same click handler, so validation still
            // applies.
            if (e.KeyCode == Keys.Enter)
                btnSimpan.PerformClick();
        }

        private void frmTingkatAkses_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSimpan.PerformClick();

            // Batal has DialogResult Cancel, so clicking it closes the dialog without saving.
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Resizes the inherited header panels and sets the header text. The SetChildIndex calls
        /// bring the new fields and button panel in front of the inherited panel20001.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLevelAccess = new System.Windows.Forms.TextBox();
            this.txtKeterangan = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(367, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(327, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(72, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(222, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Tingkat Akses Pengguna";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 174);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(367, 38);
            this.panel4.TabIndex = 2;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(238, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 1;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(301, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 0;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 83);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 92;
            this.label1.Text = "Level Akses :";
            // 
            // txtLevelAccess
            // 
            this.txtLevelAccess.Location = new System.Drawing.Point(96, 80);
            this.txtLevelAccess.Name = "txtLevelAccess";
            this.txtLevelAccess.Size = new System.Drawing.Size(219, 22);
            this.txtLevelAccess.TabIndex = 0;
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new System.Drawing.Point(96, 104);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new System.Drawing.Size(219, 44);
            this.txtKeterangan.TabIndex = 1;
            this.txtKeterangan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKeterangan_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 107);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "Keterangan :";
            // 
            // frmTingkatAkses
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 212);
            this.Controls.Add(this.txtKeterangan);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLevelAccess);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmTingkatAkses";
            this.Text = "Tingkat Akses";
            this.Load += new System.EventHandler(this.frmTingkatAkses_Load);
            this.Shown += new System.EventHandler(this.frmTingkatAkses_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTingkatAkses_KeyDown);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtLevelAccess, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtKeterangan, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
