/*
 * Adds, edits or deletes one unit of measure in UOM, with its own SQL and layout instead of the
 * shared master dialog. Run loads the row when editing and then blocks in ShowDialog.
 * btnSimpan_Click validates through CekSebelumSimpan, gives a new unit its noindex and writes one
 * update-or-insert statement. HapusDataSatuan works without showing the form and refuses units
 * used in UOM_KONVERSI. Every value placed inside quotes in the SQL passes through SqlText first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FastReport;
using FastReport.Utils;

using MyComponents;


namespace BriviVan.Data_Master
{
    /// <summary>
    /// Derives from frmStandar, whose panel20001, panel10001 and lbInfoDataMaster are used here
    /// without being declared.
    /// </summary>
    public class frmDataSatuan : BriviVan.frmStandar
    {
        /// <summary>
        /// noindex of the unit being edited. For a new unit it stays as passed to Run until the
        /// save assigns it from GetTableNoindex.
        /// </summary>
        private string _idSatuan;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private Label label1;
        private TextBox txtKode;
        private TextBox txtNama;
        private Label label2;

        /// <summary>
        /// Starts true and is set by Run. It chooses both how the save gets its noindex and which
        /// duplicate-code query runs.
        /// </summary>
        private bool _isEdited = true;

        private System.ComponentModel.IContainer components = null;

        public frmDataSatuan()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Masukkan Data Satuan.";
            // The divider image is loaded from the theme folder named by Variables.AppThemes.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\" + "garis-popUp.png");
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value stays inside a quoted SQL literal, e.g. 1'2
            // becomes 1''2. Null is returned unchanged.
            return value == null ? value : value.Replace("'", "''");
        }

        public void Run(bool isEdit, string idSatuan)
        {
            _isEdited = isEdit;
            _idSatuan = idSatuan;

            if (_isEdited)  //edit
            {
                DataTable dt = FirebirdAccess.GetDataTable("select noindex, kode, nama from UOM where noindex = '" + SqlText(idSatuan) + "'");
                // If no row matches, the text boxes keep their contents. If several match, the
                // last row wins.
                foreach (DataRow row in dt.Rows)
                {
                    txtKode.Text = row["kode"].ToString();
                    txtNama.Text = row["nama"].ToString();
                }
            }

            // ShowDialog blocks until the form closes, so Run returns only after Simpan or Batal.
            this.ShowDialog();
        }

        public void HapusDataSatuan(string idSatuan)
        {
            // Deletion is refused if the unit appears in any conversion row, either as idsatuan or
            // as satuanpengali. This check runs before the confirmation prompt, so the user is
            // never asked to confirm a delete that cannot happen.
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from UOM_KONVERSI where idsatuan = '" + SqlText(idSatuan) + "' or satuanpengali = '" + SqlText(idSatuan) + "'", "jumlah")) > 0)
            {
                MessageBox.Show("Anda tidak dapat menghapus satuan '" + FirebirdAccess.MyLookup("nama", "uom", "noindex", idSatuan) + "' karena telah digunakan oleh konversi satuan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                DialogResult dr = MessageBox.Show("Apakah anda yakin menghapus satuan '" + FirebirdAccess.MyLookup("nama", "uom", "noindex", idSatuan) + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        FirebirdAccess.HapusDataTable("uom", "noindex", idSatuan);
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                        // The inner catch reports delete failures. The outer catch covers failures
                        // from the lookups and the prompt.
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void frmDataSatuan_Load(object sender, EventArgs e)
        {
            
        }

       

        private bool SaveVariable()
        {



            return true;

        }

        /// <summary>
        /// Validation runs first, so a refused save never calls GetTableNoindex for a new unit.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;

            try
            {
                string strSQLCommand = "";
                //SAVE ----------------------------------------
                if (!_isEdited)
                    _idSatuan = FirebirdAccess.GetTableNoindex("UOM");


                // The pieces are joined with nothing between them. For noindex 5, kode PCS and
                // nama Pieces the script becomes update or insert into uom(noindex, kode, nama)
                // values ('5', 'PCS', 'Pieces') matching (noindex);
                List<string> strSQL = new List<string>();
                strSQL.Add("update or insert into uom(");
                strSQL.Add("noindex, kode, nama");
                strSQL.Add(") values (");
                strSQL.Add("'" + SqlText(_idSatuan) + "', '" + SqlText(txtKode.Text) + "', '" + SqlText(txtNama.Text) + "'");
                // With "update or insert ... matching (noindex)", Firebird updates the row with
                // this noindex, or inserts one if none exists.
                strSQL.Add(") matching (noindex); ");
                foreach (string item in strSQL)
                    strSQLCommand += item;
                // <-- save data (uom)

                FirebirdAccess.RunSQLScript(strSQLCommand);

                // The form closes only after the script has run. On an exception it stays open
                // with the user's input.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Closes without saving. Run then returns, because its ShowDialog ends.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool CekSebelumSimpan()
        {
            // Only exactly empty text is rejected. Whitespace-only codes and names pass.
            if (txtKode.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                txtKode.Focus();
                return false;
            }

            if (txtNama.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                txtNama.Focus();
                return false;
            }

            // When editing, the row itself is excluded, so keeping its current code passes. When
            // adding, any existing row with the same code blocks the save.
            if (_isEdited)
            {
                // For example, editing noindex 5 to code PCS is refused only if another row, such
                // as noindex 8, already holds PCS.
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from uom where kode='" + SqlText(txtKode.Text) + "' and noindex <> '" + SqlText(_idSatuan) + "'", "jumlah")) > 0)
                {
                    MessageBox.Show("Kode Satuan sudah ada di database.\n\rGunakan Kode Satuan yang lainnya.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtKode.Focus();
                    return false;
                }
            }
            else
            {
                // Any existing row with this code counts, because a new unit has no row of its own
                // yet.
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from uom where kode='" + SqlText(txtKode.Text) + "'", "jumlah")) > 0)
                {
                    MessageBox.Show("Kode Satuan sudah ada di database.\n\rGunakan Kode Satuan yang lainnya.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtKode.Focus();
                    return false;
                }
            }

            return true;
        }

        private void frmDataSatuan_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Escape triggers the cancel button, so it closes the form the same way Batal does.
        /// </summary>
        private void frmDataSatuan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();

        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets frmStandar release its own
        /// resources.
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
        /// panel4 is docked at the bottom: 38 pixels high at y 118, which fills the client height
        /// of 156. The SetChildIndex calls each move a control to the front in turn, so panel20001
        /// ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new Panel();
            this.btnBatal = new Button();
            this.btnSimpan = new Button();
            this.label1 = new Label();
            this.txtKode = new TextBox();
            this.txtNama = new TextBox();
            this.label2 = new Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new Size(339, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new Size(299, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new Point(109, 14);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 118);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(339, 38);
            this.panel4.TabIndex = 3;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatal.Location = new Point(207, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSimpan.Location = new Point(272, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new EventHandler(this.btnSimpan_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 64);
            this.label1.Name = "label1";
            this.label1.Size = new Size(78, 13);
            this.label1.TabIndex = 85;
            this.label1.Text = "Kode Satuan :";
            // 
            // txtKode
            // 
            this.txtKode.Location = new Point(86, 61);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new Size(248, 22);
            this.txtKode.TabIndex = 1;
            // 
            // txtNama
            // 
            this.txtNama.Location = new Point(86, 86);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new Size(248, 22);
            this.txtNama.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(3, 89);
            this.label2.Name = "label2";
            this.label2.Size = new Size(81, 13);
            this.label2.TabIndex = 87;
            this.label2.Text = "Nama Satuan :";
            // 
            // frmDataSatuan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(339, 156);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmDataSatuan";
            this.Text = "Data Satuan";
            this.Load += new EventHandler(this.frmDataSatuan_Load);
            this.Shown += new EventHandler(this.frmDataSatuan_Shown);
            this.KeyDown += new KeyEventHandler(this.frmDataSatuan_KeyDown);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
