/*
 * Adds or edits one payment-term row in the TERMOFPAYMEN table through a modal dialog. Run sets
 * the mode and id, loads the row or seeds zeroes, and then shows the form. The three numeric boxes
 * share one TextChanged handler that rebuilds the read-only term label. The COD box zeroes and
 * locks those fields and sets a fixed label. Saving validates the fields, takes a fresh id when
 * adding, and writes a single update-or-insert statement keyed on noindex.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public class frmTermOfPayment : frmStandar
    {
        public frmTermOfPayment()
        {
            InitializeComponent();

            // The Bitmap constructor throws if the file is absent, so the form cannot be built
            // without this theme image.
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }
        /// <summary>
        /// This is the noindex of the row being edited. When adding, btnSimpan_Click replaces it
        /// with a new id.
        /// </summary>
        private string _idTOP;
        /// <summary>
        /// Run overwrites this before the dialog shows. It chooses between loading a row and
        /// seeding zeroes, and between reusing the id and requesting a new one on save.
        /// </summary>
        private bool _isEdited = true;
        /// <summary>
        /// Call this instead of ShowDialog directly, because it sets the mode and id that saving
        /// depends on. When isEdited is false, idTOP is only a placeholder until save.
        /// </summary>
        public void Run(bool isEdited, string idTOP)
        {
            _isEdited = isEdited;
            _idTOP = idTOP;
            // The stored label is checked against the same "C.O.D" text that cbCOD_CheckedChanged
            // writes, so both must stay identical.
            if (_isEdited) //Jika Edit
            {
                // Quotes are doubled for the SQL literal and a null id becomes an empty string.
                // With no matching row the fields stay as they are; with several rows the last one
                // wins.
                DataTable dt = FirebirdAccess.GetDataTable("select * from TERMOFPAYMEN where noindex = '" + (_idTOP ?? "").Replace("'", "''") + "'; ");
                foreach (DataRow dr in dt.Rows)
                {
                    // Each of these assignments fires txtDiskonHari_TextChanged and rebuilds
                    // txtTOP.
                    txtDiskonHari.Text = MyConvert.ToDouble(dr["DISCOUNTDAYS"]).ToString();
                    // ToString here follows the current culture, while btnSimpan_Click writes
                    // numbers with InvariantCulture.
                    txtPersenDiskonHari.Text = MyConvert.ToDouble(dr["EARLYDISCOUNT"]).ToString();
                    txtJatuhTempo.Text = MyConvert.ToDouble(dr["DUEDAYS"]).ToString();
                    txtKeterangan.Text = dr["keterangan"].ToString();
                    // This runs after the three numeric fields so the stored label overwrites the
                    // one they rebuilt.
                    txtTOP.Text = dr["TERMOFPAYMENT"].ToString();
                    // The comparison is exact and case-sensitive. CheckedChanged fires only when
                    // the value actually changes; checking it zeroes and disables the three fields
                    // and resets the label to "C.O.D".
                    if (dr["TERMOFPAYMENT"].ToString() == "C.O.D") // Cek COD
                        cbCOD.Checked = true;
                    else
                        cbCOD.Checked = false;
                }
            }
            else
            {

                // These assignments fire TextChanged. With due days still empty, the label becomes
                // "Net " with nothing after it.
                txtDiskonHari.Text = "0";
                txtPersenDiskonHari.Text = "0";
                txtJatuhTempo.Focus();
            }
            // This blocks until the dialog closes, either by save or by cancel.
            ShowDialog();
        }

        /// <summary>
        /// Discount days and discount percent must be both zero or both nonzero. Due days are
        /// required unless COD is checked. The first rule that fails shows a message, focuses its
        /// field and stops the check.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            // The rule is checked in both directions. For example, 10 days with 0% fails here, and
            // 0 days with 2% fails at the next check.
            if (MyConvert.ToDouble(txtDiskonHari.Text) != 0)
            {
                if (MyConvert.ToDouble(txtPersenDiskonHari.Text) == 0)
                {
                    MessageBox.Show("Persen Diskon Hari Tidak Boleh Kosong");
                    txtPersenDiskonHari.Focus();
                    return false;
                }
            }
            if (MyConvert.ToDouble(txtPersenDiskonHari.Text) != 0)
            {
                if (MyConvert.ToDouble(txtDiskonHari.Text) == 0)
                {
                    MessageBox.Show("Hari Diskon Tidak Boleh Kosong");
                    txtDiskonHari.Focus();
                    return false;
                }
            }
            // With COD checked all three fields are zero, so the two discount checks above already
            // pass.
            if (!cbCOD.Checked) // Jika Bukan COD
            {
                if (MyConvert.ToDouble(txtJatuhTempo.Text) == 0)
                {
                    MessageBox.Show("Jatuh Tempo Tidak Boleh Kosong");
                    txtJatuhTempo.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Recurses through every child. Only exact Label instances are changed, because GetType()
        /// == excludes subclasses.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // The loop runs over a copied array because SendToBack reorders the parent's Controls
            // collection while the loop is running.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = Color.Transparent;
                    c.SendToBack();
                }
                SetLayout(c);
            }
        }
        private void frmTermOfPayment_Load(object sender, EventArgs e)
        {
        }

        private void cbCOD_CheckedChanged(object sender, EventArgs e)
        {
            if (cbCOD.Checked)
            {
                // Each assignment fires txtDiskonHari_TextChanged. Once all three are "0", the
                // label briefly reads "0/0 n/0" before the line below replaces it.
                TextBox[] txt = { txtDiskonHari, txtJatuhTempo, txtPersenDiskonHari };
                foreach (TextBox t in txt)
                {
                    // The fields are disabled so the zero terms cannot be edited while COD is on.
                    t.Enabled = false;
                    t.Text = "0";
                }

                txtTOP.Text = "C.O.D";
            }
            else
            {
                // Unchecking keeps the zeroes in the fields and clears the label until a field is
                // edited.
                txtDiskonHari.Enabled = true;
                txtJatuhTempo.Enabled = true;
                txtPersenDiskonHari.Enabled = true;
                txtTOP.Text = "";
            }
        }

        /// <summary>
        /// All three numeric boxes share this handler. The texts are compared as strings, so "00"
        /// or "" does not count as "0". For example, 0/0/30 gives "Net 30" and 10/2/30 gives "10/2
        /// n/30".
        /// </summary>
        private void txtDiskonHari_TextChanged(object sender, EventArgs e)
        {
            if (txtDiskonHari.Text == "0" && txtPersenDiskonHari.Text == "0" && txtJatuhTempo.Text != "0")
            {
                txtTOP.Text = "Net " + txtJatuhTempo.Text;
            }
            else
            {
                // Every other mix lands here, including all zero: 0/0/0 gives "0/0 n/0".
                txtTOP.Text = txtDiskonHari.Text + "/" + txtPersenDiskonHari.Text + " n/" + txtJatuhTempo.Text;
            }
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // A failed check leaves the database untouched and the dialog open.
            if (!CekSebelumSimpan()) return;
            try
            {
                string strPerintah = "";

                if (!_isEdited) // Jika menambah
                {
                    // A new id is requested only when adding. Editing reuses the id passed to Run.
                    _idTOP = FirebirdAccess.GetTableNoindex("TERMOFPAYMEN");
                }

                // The parts are joined with no separator, so the spaces inside each part are what
                // keep the SQL tokens apart.
                List<string> sqx = new List<string>();
                // Firebird "update or insert ... matching" updates the row with this noindex, or
                // inserts one if none exists.
                sqx.Add("update or insert into TERMOFPAYMEN(");
                sqx.Add("noindex, EARLYDISCOUNT, DISCOUNTDAYS, ");
                sqx.Add("DUEDAYS, TERMOFPAYMENT, KETERANGAN");
                sqx.Add(") values (");
                // EARLYDISCOUNT takes the percent box and DISCOUNTDAYS takes the days box, which
                // mirrors the mapping in Run. InvariantCulture keeps the decimal point as '.', so
                // 2.5 is written as 2.5 and not as 2,5, which would split into two values.
                sqx.Add("'" + (_idTOP ?? "").Replace("'", "''") + "', " + MyConvert.ToDouble(txtPersenDiskonHari.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + MyConvert.ToDouble(txtDiskonHari.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", ");
                // The label is stored exactly as shown, with quotes doubled. This is the text that
                // Run compares against "C.O.D".
                sqx.Add(MyConvert.ToDouble(txtJatuhTempo.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + txtTOP.Text.Replace("'", "''") + "', '" + txtKeterangan.Text.Replace("'", "''") + "'");
                sqx.Add(") matching (noindex); ");
                foreach (string ss in sqx)
                    strPerintah += ss;

                FirebirdAccess.RunSQLScript(strPerintah);
                // The dialog closes only on success. After an error it stays open with its input.
                Close();
            }
            catch (Exception ex)
            {
                // Only the message is shown. If the id was already taken for an add, a retry
                // requests another one.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            // This closes without writing anything.
            Close();
        }

        private void frmTermOfPayment_Shown(object sender, EventArgs e)
        {
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private TextBox lATECHARGETextBox;
        private TextBox txtPersenDiskonHari;
        private TextBox txtJatuhTempo;
        private TextBox txtDiskonHari;
        private Label lbDendaKeterlambatanPersen;
        private Label label38;
        private Label lbDendaKeterlambatan;
        private TextBox txtKeterangan;
        /// <summary>
        /// This box is read-only. Code alone fills it, and its text is what gets saved as
        /// TERMOFPAYMENT.
        /// </summary>
        private TextBox txtTOP;
        private CheckBox cbCOD;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three numeric boxes all wire TextChanged to txtDiskonHari_TextChanged. panel20001,
        /// panel10001 and lbInfoDataMaster are inherited from frmStandar and are only resized here.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new Panel();
            this.btnBatal = new Button();
            this.btnSimpan = new Button();
            this.lATECHARGETextBox = new TextBox();
            this.txtPersenDiskonHari = new TextBox();
            this.txtJatuhTempo = new TextBox();
            this.txtDiskonHari = new TextBox();
            this.lbDendaKeterlambatanPersen = new Label();
            this.label38 = new Label();
            this.lbDendaKeterlambatan = new Label();
            this.txtKeterangan = new TextBox();
            this.txtTOP = new TextBox();
            this.cbCOD = new CheckBox();
            Label eARLYDISCONTLabel = new Label();
            Label dUEDAYSLabel = new Label();
            Label dISCONTDAYSLabel = new Label();
            Label label1 = new Label();
            Label label2 = new Label();
            Label label3 = new Label();
            Label label4 = new Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new Size(401, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new Size(361, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new Point(108, 14);
            this.lbInfoDataMaster.Size = new Size(185, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Term Of Payment";
            // 
            // eARLYDISCONTLabel
            // 
            eARLYDISCONTLabel.AutoSize = true;
            eARLYDISCONTLabel.Location = new Point(9, 89);
            eARLYDISCONTLabel.Name = "eARLYDISCONTLabel";
            eARLYDISCONTLabel.Size = new Size(152, 13);
            eARLYDISCONTLabel.TabIndex = 41;
            eARLYDISCONTLabel.Text = "Akan mendapatkan Diskon :";
            // 
            // dUEDAYSLabel
            // 
            dUEDAYSLabel.AutoSize = true;
            dUEDAYSLabel.Location = new Point(9, 114);
            dUEDAYSLabel.Name = "dUEDAYSLabel";
            dUEDAYSLabel.Size = new Size(78, 13);
            dUEDAYSLabel.TabIndex = 39;
            dUEDAYSLabel.Text = "Jatuh Tempo :";
            // 
            // dISCONTDAYSLabel
            // 
            dISCONTDAYSLabel.AutoSize = true;
            dISCONTDAYSLabel.Location = new Point(9, 64);
            dISCONTDAYSLabel.Name = "dISCONTDAYSLabel";
            dISCONTDAYSLabel.Size = new Size(123, 13);
            dISCONTDAYSLabel.TabIndex = 37;
            dISCONTDAYSLabel.Text = "Jika membayar antara :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(9, 139);
            label1.Name = "label1";
            label1.Size = new Size(72, 13);
            label1.TabIndex = 93;
            label1.Text = "Keterangan :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(245, 64);
            label2.Name = "label2";
            label2.Size = new Size(28, 13);
            label2.TabIndex = 94;
            label2.Text = "Hari";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(245, 114);
            label3.Name = "label3";
            label3.Size = new Size(28, 13);
            label3.TabIndex = 96;
            label3.Text = "Hari";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(9, 193);
            label4.Name = "label4";
            label4.Size = new Size(99, 13);
            label4.TabIndex = 97;
            label4.Text = "Term Of Payment :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 218);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(401, 38);
            this.panel4.TabIndex = 4;
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatal.Location = new Point(269, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSimpan.Location = new Point(333, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new EventHandler(this.btnSimpan_Click);
            // 
            // lATECHARGETextBox
            // 
            this.lATECHARGETextBox.Location = new Point(167, 225);
            this.lATECHARGETextBox.Name = "lATECHARGETextBox";
            this.lATECHARGETextBox.Size = new Size(63, 22);
            this.lATECHARGETextBox.TabIndex = 44;
            this.lATECHARGETextBox.Visible = false;
            // 
            // txtPersenDiskonHari
            // 
            this.txtPersenDiskonHari.Location = new Point(161, 86);
            this.txtPersenDiskonHari.Name = "txtPersenDiskonHari";
            this.txtPersenDiskonHari.Size = new Size(84, 22);
            this.txtPersenDiskonHari.TabIndex = 1;
            this.txtPersenDiskonHari.TextAlign = HorizontalAlignment.Right;
            this.txtPersenDiskonHari.TextChanged += new EventHandler(this.txtDiskonHari_TextChanged);
            // 
            // txtJatuhTempo
            // 
            this.txtJatuhTempo.Location = new Point(161, 111);
            this.txtJatuhTempo.Name = "txtJatuhTempo";
            this.txtJatuhTempo.Size = new Size(84, 22);
            this.txtJatuhTempo.TabIndex = 2;
            this.txtJatuhTempo.TextAlign = HorizontalAlignment.Right;
            this.txtJatuhTempo.TextChanged += new EventHandler(this.txtDiskonHari_TextChanged);
            // 
            // txtDiskonHari
            // 
            this.txtDiskonHari.Location = new Point(161, 61);
            this.txtDiskonHari.Name = "txtDiskonHari";
            this.txtDiskonHari.Size = new Size(84, 22);
            this.txtDiskonHari.TabIndex = 0;
            this.txtDiskonHari.TextAlign = HorizontalAlignment.Right;
            this.txtDiskonHari.TextChanged += new EventHandler(this.txtDiskonHari_TextChanged);
            // 
            // lbDendaKeterlambatanPersen
            // 
            this.lbDendaKeterlambatanPersen.AutoSize = true;
            this.lbDendaKeterlambatanPersen.Location = new Point(229, 227);
            this.lbDendaKeterlambatanPersen.Name = "lbDendaKeterlambatanPersen";
            this.lbDendaKeterlambatanPersen.Size = new Size(16, 13);
            this.lbDendaKeterlambatanPersen.TabIndex = 63;
            this.lbDendaKeterlambatanPersen.Text = "%";
            this.lbDendaKeterlambatanPersen.Visible = false;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new Point(245, 88);
            this.label38.Name = "label38";
            this.label38.Size = new Size(16, 13);
            this.label38.TabIndex = 62;
            this.label38.Text = "%";
            // 
            // lbDendaKeterlambatan
            // 
            this.lbDendaKeterlambatan.AutoSize = true;
            this.lbDendaKeterlambatan.Location = new Point(9, 228);
            this.lbDendaKeterlambatan.Name = "lbDendaKeterlambatan";
            this.lbDendaKeterlambatan.Size = new Size(124, 13);
            this.lbDendaKeterlambatan.TabIndex = 64;
            this.lbDendaKeterlambatan.Text = "Denda Keterlambatan :";
            this.lbDendaKeterlambatan.Visible = false;
            // 
            // txtKeterangan
            // 
            this.txtKeterangan.Location = new Point(161, 136);
            this.txtKeterangan.Multiline = true;
            this.txtKeterangan.Name = "txtKeterangan";
            this.txtKeterangan.Size = new Size(219, 51);
            this.txtKeterangan.TabIndex = 3;
            // 
            // txtTOP
            // 
            this.txtTOP.Location = new Point(161, 190);
            this.txtTOP.Name = "txtTOP";
            this.txtTOP.ReadOnly = true;
            this.txtTOP.Size = new Size(220, 22);
            this.txtTOP.TabIndex = 98;
            // 
            // cbCOD
            // 
            this.cbCOD.AutoSize = true;
            this.cbCOD.Location = new Point(324, 63);
            this.cbCOD.Name = "cbCOD";
            this.cbCOD.Size = new Size(56, 17);
            this.cbCOD.TabIndex = 99;
            this.cbCOD.Text = "C.O.D";
            this.cbCOD.UseVisualStyleBackColor = true;
            this.cbCOD.CheckedChanged += new EventHandler(this.cbCOD_CheckedChanged);
            // 
            // frmTermOfPayment
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(401, 256);
            this.Controls.Add(this.cbCOD);
            this.Controls.Add(this.txtTOP);
            this.Controls.Add(label4);
            this.Controls.Add(label3);
            this.Controls.Add(this.txtKeterangan);
            this.Controls.Add(this.txtPersenDiskonHari);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.txtJatuhTempo);
            this.Controls.Add(this.txtDiskonHari);
            this.Controls.Add(this.lATECHARGETextBox);
            this.Controls.Add(this.lbDendaKeterlambatan);
            this.Controls.Add(this.lbDendaKeterlambatanPersen);
            this.Controls.Add(label2);
            this.Controls.Add(this.label38);
            this.Controls.Add(label1);
            this.Controls.Add(eARLYDISCONTLabel);
            this.Controls.Add(dUEDAYSLabel);
            this.Controls.Add(dISCONTDAYSLabel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmTermOfPayment";
            this.Text = "Term Of Payment";
            this.Load += new EventHandler(this.frmTermOfPayment_Load);
            this.Shown += new EventHandler(this.frmTermOfPayment_Shown);
            this.Controls.SetChildIndex(dISCONTDAYSLabel, 0);
            this.Controls.SetChildIndex(dUEDAYSLabel, 0);
            this.Controls.SetChildIndex(eARLYDISCONTLabel, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.label38, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.lbDendaKeterlambatanPersen, 0);
            this.Controls.SetChildIndex(this.lbDendaKeterlambatan, 0);
            this.Controls.SetChildIndex(this.lATECHARGETextBox, 0);
            this.Controls.SetChildIndex(this.txtDiskonHari, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.txtJatuhTempo, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.txtPersenDiskonHari, 0);
            this.Controls.SetChildIndex(this.txtKeterangan, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.txtTOP, 0);
            this.Controls.SetChildIndex(this.cbCOD, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
