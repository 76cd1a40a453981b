/*
 * Collects a currency's code, name, rate, symbol and country and writes them as one Firebird
 * update-or-insert keyed on noindex. Run stores the mode and key in fields and then blocks in
 * ShowDialog. The save handler reads both fields and takes a fresh noindex when not editing, so
 * Run has to set them before the dialog opens. Edits to the rate box refresh a read-only preview
 * line, and Escape goes through the cancel button's handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Dialog that saves one CURRENCY row. Open it through Run, which blocks until the dialog
    /// closes.
    /// </summary>
    public class frmDataMataUang : frmStandar
    {
        /// <summary>
        /// Value written to the noindex column. Run sets it, and a save in new mode replaces it
        /// before the statement is built.
        /// </summary>
        string _idDataMataUang = "";
        Panel panel4;
        Button btnBatal;
        Button btnSimpan;
        TextBox txtCurrencySymbol;
        TextBox txtCurrencyName;
        TextBox txtCurrencyCode;
        Label label30;
        Label label29;
        Label label28;
        Label label27;
        TextBox txtCurrencyRate;
        Label label1;
        Label label2;
        Components.MDateTimePicker dateTimePicker1;
        Button button1;
        TextBox txtCurrencyRateDetail;
        TextBox txtCurrencyCountry;
        bool _isEdited = true;
        private System.ComponentModel.IContainer components = null;

        public frmDataMataUang()
        {
            InitializeComponent();

            lbInfoDataMaster.Text = "Masukkan Data Mata Uang";
            // The line image is loaded from the theme folder named by Variables.AppThemes. A
            // missing file makes the Bitmap constructor throw, so the form is not created.
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }

        /// <summary>
        /// When isEdited is false, the id passed in is replaced by a fresh noindex at save time.
        /// When true, idDataMataUang is the key that the save overwrites.
        /// </summary>
        public void Run(bool isEdited, string idDataMataUang)
        {
            _isEdited = isEdited;
            _idDataMataUang = idDataMataUang;
            // The fields above must be set before this call, because ShowDialog blocks and the
            // save handler reads them while the dialog is open.
            ShowDialog();
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal, e.g. Cote
        /// d'Ivoire becomes Cote d''Ivoire. Null gives an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Checks code, name and rate in that order and stops at the first box that is exactly
        /// empty. Spaces alone pass, and country and symbol are optional.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (txtCurrencyCode.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                txtCurrencyCode.Focus();
                return false;
            }
            else if (txtCurrencyName.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                txtCurrencyName.Focus();
                return false;
            }
            else if (txtCurrencyRate.Text == "")
            {
                MessageBox.Show("Nilai Kurs Tidak Boleh Kosong");
                txtCurrencyRate.Focus();
                return false;
            }
            return true;
        }

        private void frmDataMataUang_Load(object sender, EventArgs e)
        {

        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // A failed check returns before any noindex is taken, so nothing is written and the
            // dialog stays open for correction.
            if(!CekSebelumSimpan()) return;
            try
            {
                //jika tidak edit maka buat indextable baru
                string qry = "";
                // The id is taken just before the statement, so the upsert below inserts a new row
                // instead of matching an existing one.
                if(!_isEdited)
                {
                    _idDataMataUang = FirebirdAccess.GetTableNoindex("CURRENCY");
                }

                // Firebird updates the row with the same noindex, or inserts one if none exists.
                // The rate goes in unquoted as a number.
                List<string> lstqry = new List<string>
                {
                    "update or insert into CURRENCY(",
                    "noindex, CURRENCYCODE, CURRENCYNAME, CURRENCYRATE, CURRENCYSYMBOL, COUNTRYNAME, DEPTID",
                    ") values (",
                    "'" + EscapeSql(_idDataMataUang) + "', '" + EscapeSql(txtCurrencyCode.Text) + "', '" + EscapeSql(txtCurrencyName.Text) + "', " + MyConvert.ToDouble(txtCurrencyRate.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + EscapeSql(txtCurrencySymbol.Text) + "', '" + EscapeSql(txtCurrencyCountry.Text) + "', " + Variables.DefaultDept.ToString() + " ",
                    ") matching (noindex); "
                };
                // The fragments join with no separator, so each one carries its own spaces and
                // punctuation. The rate was formatted with the invariant culture, so 1234.5 is
                // written as 1234.5 even where the current culture uses a comma. DEPTID is
                // appended unquoted from Variables.DefaultDept.
                foreach(string c in lstqry)
                {
                    qry += c;
                }

                FirebirdAccess.RunSQLScript(qry);

                // Reached only when the script ran without throwing. On an exception the message
                // is shown and the dialog stays open with the entries kept.
                this.Close();
            }
            catch(Exception ex)
            {
                // In new mode the noindex taken for this attempt stays in _idDataMataUang, and
                // pressing save again takes another one.
                MessageBox.Show(ex.Message);
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            // Closing a modal dialog ends ShowDialog, so control returns to whoever called Run.
            this.Close();
        }

        /// <summary>
        /// Fires once, when the dialog first appears. Empty boxes give "1  =  " followed by the
        /// home currency code, with doubled spaces where the code and rate would be.
        /// </summary>
        private void frmDataMataUang_Shown(object sender, EventArgs e)
        {
            // With code USD, rate 15000 and home code IDR, this shows "1 USD = 15000 IDR".
            txtCurrencyRateDetail.Text = "1 " + txtCurrencyCode.Text + " = " + txtCurrencyRate.Text + " " + Variables.DefaultCurrencyCode;
        }

        /// <summary>
        /// Only rate edits refresh this line. Changing the code alone leaves the old text until the
        /// rate is touched again.
        /// </summary>
        private void txtCurrencyRate_TextChanged(object sender, EventArgs e)
        {
            txtCurrencyRateDetail.Text = "1 " + txtCurrencyCode.Text + " = " + txtCurrencyRate.Text + " " + Variables.DefaultCurrencyCode;
        }

        private void frmDataMataUang_KeyDown(object sender, KeyEventArgs e)
        {
            // Routing Escape through PerformClick keeps the cancel behaviour in btnBatal_Click
            // alone.
            if(e.KeyCode == Keys.Escape) btnBatal.PerformClick();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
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
        /// Builds the layout: country, code, name, symbol and rate boxes stacked from y 62 to 158,
        /// the read-only preview beside the rate box, and a date picker, its label and a rate
        /// button created hidden. It also resizes panel20001 and panel10001 from the base form and
        /// wires Load, Shown, KeyDown, both button clicks and the rate box's TextChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel4 = new Panel();
            this.btnBatal = new Button();
            this.btnSimpan = new Button();
            this.txtCurrencySymbol = new TextBox();
            this.txtCurrencyName = new TextBox();
            this.txtCurrencyCode = new TextBox();
            this.label30 = new Label();
            this.label29 = new Label();
            this.label28 = new Label();
            this.label27 = new Label();
            this.txtCurrencyRate = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.dateTimePicker1 = new Components.MDateTimePicker();
            this.button1 = new Button();
            this.txtCurrencyRateDetail = new TextBox();
            this.txtCurrencyCountry = new TextBox();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();

            this.panel20001.Size = new System.Drawing.Size(366, 60);
            this.panel10001.Size = new System.Drawing.Size(326, 2);
            this.lbInfoDataMaster.Location = new System.Drawing.Point(123, 14);

            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 210);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(366, 38);
            this.panel4.TabIndex = 88;

            this.btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatal.Location = new System.Drawing.Point(235, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new EventHandler(this.btnBatal_Click);

            this.btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSimpan.Location = new System.Drawing.Point(299, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new EventHandler(this.btnSimpan_Click);

            this.txtCurrencySymbol.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurrencySymbol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCurrencySymbol.Location = new System.Drawing.Point(116, 134);
            this.txtCurrencySymbol.Name = "txtCurrencySymbol";
            this.txtCurrencySymbol.Size = new System.Drawing.Size(238, 22);
            this.txtCurrencySymbol.TabIndex = 91;

            this.txtCurrencyName.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurrencyName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCurrencyName.Location = new System.Drawing.Point(116, 110);
            this.txtCurrencyName.Name = "txtCurrencyName";
            this.txtCurrencyName.Size = new System.Drawing.Size(238, 22);
            this.txtCurrencyName.TabIndex = 90;

            this.txtCurrencyCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurrencyCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCurrencyCode.Location = new System.Drawing.Point(116, 86);
            this.txtCurrencyCode.Name = "txtCurrencyCode";
            this.txtCurrencyCode.Size = new System.Drawing.Size(238, 22);
            this.txtCurrencyCode.TabIndex = 89;

            this.label30.AutoSize = true;
            this.label30.ImeMode = ImeMode.NoControl;
            this.label30.Location = new System.Drawing.Point(9, 137);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(108, 13);
            this.label30.TabIndex = 95;
            this.label30.Text = "Simbol Mata Uang :";

            this.label29.AutoSize = true;
            this.label29.ImeMode = ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(9, 113);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(102, 13);
            this.label29.TabIndex = 94;
            this.label29.Text = "Nama Mata Uang :";

            this.label28.AutoSize = true;
            this.label28.ImeMode = ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(9, 89);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(99, 13);
            this.label28.TabIndex = 93;
            this.label28.Text = "Kode Mata Uang :";

            this.label27.AutoSize = true;
            this.label27.ImeMode = ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(9, 65);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(50, 13);
            this.label27.TabIndex = 92;
            this.label27.Text = "Negara :";

            this.txtCurrencyRate.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurrencyRate.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCurrencyRate.Location = new System.Drawing.Point(116, 158);
            this.txtCurrencyRate.Name = "txtCurrencyRate";
            this.txtCurrencyRate.Size = new System.Drawing.Size(97, 22);
            this.txtCurrencyRate.TabIndex = 97;
            this.txtCurrencyRate.TextChanged += new EventHandler(this.txtCurrencyRate_TextChanged);

            this.label1.AutoSize = true;
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(9, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 98;
            this.label1.Text = "Nilai Tukar :";

            this.label2.AutoSize = true;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(9, 186);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 13);
            this.label2.TabIndex = 100;
            this.label2.Text = "Pertanggal :";
            this.label2.Visible = false;

            this.dateTimePicker1.CustomFormat = "";
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(116, 183);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(142, 22);
            this.dateTimePicker1.TabIndex = 101;
            this.dateTimePicker1.Visible = false;

            this.button1.Location = new System.Drawing.Point(264, 182);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 23);
            this.button1.TabIndex = 102;
            this.button1.Text = "Set Nilai Tukar";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new EventHandler(this.button1_Click);

            this.txtCurrencyRateDetail.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurrencyRateDetail.Location = new System.Drawing.Point(216, 158);
            this.txtCurrencyRateDetail.Name = "txtCurrencyRateDetail";
            this.txtCurrencyRateDetail.ReadOnly = true;
            this.txtCurrencyRateDetail.Size = new System.Drawing.Size(138, 22);
            this.txtCurrencyRateDetail.TabIndex = 103;

            this.txtCurrencyCountry.Location = new System.Drawing.Point(116, 62);
            this.txtCurrencyCountry.Name = "txtCurrencyCountry";
            this.txtCurrencyCountry.Size = new System.Drawing.Size(238, 22);
            this.txtCurrencyCountry.TabIndex = 104;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(366, 248);
            this.Controls.Add(this.txtCurrencyCountry);
            this.Controls.Add(this.txtCurrencyRateDetail);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCurrencyRate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCurrencySymbol);
            this.Controls.Add(this.txtCurrencyName);
            this.Controls.Add(this.txtCurrencyCode);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.panel4);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmDataMataUang";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.frmDataMataUang_Load);
            this.Shown += new EventHandler(this.frmDataMataUang_Shown);
            this.KeyDown += new KeyEventHandler(this.frmDataMataUang_KeyDown);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.label27, 0);
            this.Controls.SetChildIndex(this.label28, 0);
            this.Controls.SetChildIndex(this.label29, 0);
            this.Controls.SetChildIndex(this.label30, 0);
            this.Controls.SetChildIndex(this.txtCurrencyCode, 0);
            this.Controls.SetChildIndex(this.txtCurrencyName, 0);
            this.Controls.SetChildIndex(this.txtCurrencySymbol, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtCurrencyRate, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.dateTimePicker1, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            this.Controls.SetChildIndex(this.txtCurrencyRateDetail, 0);
            this.Controls.SetChildIndex(this.txtCurrencyCountry, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
