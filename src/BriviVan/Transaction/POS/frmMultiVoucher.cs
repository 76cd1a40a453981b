/*
 * Builds a list of vouchers and shows the sum of their values. RunMultiVoucher fills the grid from
 * another grid's voucher codes. The scan box adds one code on each Enter, after checking it
 * against the list and against voucher_master. After each load, add or removal, HitungTotal
 * rewrites txtSubTotal. The scan box tells its placeholder state by text and fore color together,
 * and its KeyDown, Enter, Click, Leave and TextChanged handlers read and set that pair. Simpan, or
 * Enter on the placeholder, ends with DialogResult Yes, while Batal or Escape closes with Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MyComponents;

namespace BriviVan.Transaction.POS
{
    public class frmMultiVoucher : frmStandar
    {
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private Panel panel1;
        public DataGridView dgvMultiVouvher;
        /// <summary>
        /// Holds either the placeholder, in the placeholder color, or the code being typed, in the
        /// typing color.
        /// </summary>
        public TextBox txtItemScan;
        private DataGridViewTextBoxColumn VOUCHER_KODE;
        private DataGridViewTextBoxColumn VOUCHER_NOMINAL;
        private Button btnHapusBaris;
        /// <summary>
        /// This text must match the designer's initial Text, because comparing against it is how
        /// every handler tells that the box is empty.
        /// </summary>
        private string defaulStr = "Scan Voucher Atau Masukkan Kode Voucher";
        private Panel panel2;
        private Label label6;
        /// <summary>
        /// Shows the formatted sum written by HitungTotal, not a value typed by the user.
        /// </summary>
        public Label txtSubTotal;
        private System.ComponentModel.IContainer components = null;
        
        public frmMultiVoucher()
        {
            InitializeComponent();
            SetLayout(this);
            ComponentConfig.DataGridView_List(dgvMultiVouvher);
        }
        private void SetLayout(Control ctrl)
        {
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            // This walks nested controls recursively. The exact type test leaves classes derived
            // from Label alone.
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = System.Drawing.Color.Transparent;
                    c.SendToBack();
                }
                SetLayout(c);
            }
        }
        
        /// <summary>
        /// Replaces the list with the codes of the given grid, which must have a VOUCHER_KODE
        /// column. Each amount comes from the database.
        /// </summary>
        public void RunMultiVoucher(DataGridView dgv)
        {
            dgvMultiVouvher.Columns["VOUCHER_NOMINAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvMultiVouvher.Columns["VOUCHER_NOMINAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // Clearing first makes the load replace the list instead of adding to it.
            dgvMultiVouvher.Rows.Clear();
            for (int i = 0; i < dgv.Rows.Count; i++)
            {
                // After Clear, each Add appends row i, so row i here matches row i of the source
                // grid.
                dgvMultiVouvher.Rows.Add();
                dgvMultiVouvher["VOUCHER_KODE", i].Value = dgv["VOUCHER_KODE", i].Value;
                // Single quotes are doubled so the code stays inside the SQL string literal. The
                // value is read from voucher_master again, not taken from the source grid.
                dgvMultiVouvher["VOUCHER_NOMINAL", i].Value = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select nilaivoucher from voucher_master where kodevoucher='" + 
                	dgv["VOUCHER_KODE", i].Value.ToString().Replace("'", "''") + "'", "nilaivoucher"));
            }
            // Recomputed once after the loop, so the label matches the loaded rows.
            HitungTotal();
        }
        /// <summary>
        /// The designer gives btnBatal DialogResult Cancel, so a click or Escape returns Cancel to
        /// a modal caller.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void frmMultiVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                btnBatal.PerformClick();
        }
        /// <summary>
        /// Removes the current row after a Yes on the confirmation, then updates the total. The
        /// outer catch swallows any error, so the list is left unchanged when one occurs.
        /// </summary>
        private void btnHapusBaris_Click(object sender, EventArgs e)
        {
            try
            {
                Int32 selectedIndex = 0;
                try
                {
                    // This return leaves the whole method, so an empty list shows no question.
                    if (dgvMultiVouvher.Rows.Count == 0)
                        return;
                    // With no current row the exception is caught and row 0 is used.
                    selectedIndex = dgvMultiVouvher.CurrentRow.Index;
                }
                catch
                {
                    selectedIndex = 0;
                }
                if (dgvMultiVouvher.Rows.Count < 0)
                    return;

                if (MessageBox.Show("Apakah anda yakin menghapus voucher '" + dgvMultiVouvher.Rows[selectedIndex].Cells["VOUCHER_KODE"].Value.ToString() + 
                	"' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The total is rebuilt after the removal so the removed amount drops out, and
                    // focus goes back to the scan box for the next code.
                    dgvMultiVouvher.Rows.RemoveAt(selectedIndex);
                    HitungTotal();
                    txtItemScan.Focus();
                }
            }
            catch
            {
            }

        }
        private void txtItemScan_Click(object sender, EventArgs e)
        {
            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.SelectionStart = 0;
            }
        }
        private void txtItemScan_Enter(object sender, EventArgs e)
        {   
            // The caret is put at the start so Backspace finds nothing before it to delete while
            // the placeholder shows.
            txtItemScan.SelectionStart = 0;
            dgvMultiVouvher.ClearSelection();
        }
        /// <summary>
        /// The total is rebuilt from every row. For example, vouchers of 50000 and 25000 give
        /// 75000.
        /// </summary>
        private void HitungTotal()
        {
            double subTotal = 0;
            for (int a = 0; a < dgvMultiVouvher.Rows.Count; a++)
            {
                subTotal += MyConvert.ToDouble(dgvMultiVouvher["VOUCHER_NOMINAL", a].Value.ToString());
            }
            txtSubTotal.Text = MyFunction.FormatCurr(subTotal, 0);
        }
        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            System.Drawing.ColorConverter conv = new System.Drawing.ColorConverter();
            
            // The arrow keys send focus to the grid. Only the text is reset here; the color is
            // left as it is.
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                dgvMultiVouvher.Focus();
                txtItemScan.Text = defaulStr;
            }
            else if (e.KeyCode == Keys.Back && txtItemScan.Text == defaulStr)
            {
                txtItemScan.Text = defaulStr;
            }
            else if (e.KeyCode == Keys.Return && txtItemScan.Text == defaulStr)
            {
                btnSimpan.PerformClick();
            }
            else if (e.KeyCode == Keys.Return && txtItemScan.Text != defaulStr)
            {
                // The duplicate check runs before the database query, and the comparison is exact
                // and case-sensitive.
                for (int i = 0; i < dgvMultiVouvher.Rows.Count; i++)
                {
                    if (dgvMultiVouvher["VOUCHER_KODE", i].Value.ToString() == txtItemScan.Text)
                    {
                        MessageBox.Show("Kode Voucher '" + txtItemScan.Text + "' sudah ada di daftar.\n\rSilahkan Gunakan Kode Voucher lainnya.",
                            "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                
                // The code is looked up by its exact text. Single quotes are doubled to keep it
                // inside the SQL literal.
                global::System.Data.DataTable dtb = FirebirdAccess.GetDataTable("select * from voucher_master where kodevoucher='" + txtItemScan.Text.Replace("'", "''") + "'");
                if (dtb.Rows.Count > 0)
                {
                    // Each matching row is handled on its own, so more than one match with
                    // isdigunakan "0" adds more than one grid row.
                    foreach (global::System.Data.DataRow row in dtb.Rows)
                    {
                        // Only a row with isdigunakan "0" is added; any other value shows the
                        // cannot-be-used warning.
                        if (row["isdigunakan"].ToString() == "0")
                        {
                            dgvMultiVouvher.Rows.Add();
                            // AllowUserToAddRows is false, so the grid has no trailing new-row
                            // entry and Count - 1 is the row just appended.
                            dgvMultiVouvher.Rows[dgvMultiVouvher.Rows.Count - 1].Cells["VOUCHER_KODE"].Value = txtItemScan.Text;
                            dgvMultiVouvher.Rows[dgvMultiVouvher.Rows.Count - 1].Cells["VOUCHER_NOMINAL"].Value = MyConvert.ToDouble(row["nilaivoucher"].ToString());
                            HitungTotal();
                        }
                        else
                        {
                            MessageBox.Show("Kode Voucher '" + txtItemScan.Text + "' tidak dapat digunakan.\n\rSilahkan Gunakan Kode Voucher lainnya.",
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Kode Voucher '" + txtItemScan.Text + "' tidak terdaftar di database.\n\rSilahkan Gunakan Kode Voucher lainnya.",
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Reached after an add or after either warning. The duplicate case returned
                // earlier, so its typed code stays in the box.
                txtItemScan.Text = defaulStr;
                txtItemScan.Focus();
                // The color is set after the text on purpose. With the placeholder color already
                // on, assigning the placeholder text makes TextChanged empty the box.
                txtItemScan.ForeColor = (System.Drawing.Color)conv.ConvertFromString("#A06D87"); ;
            }
            else if (txtItemScan.Text == defaulStr)
            {
                // While the placeholder shows, only a letter or digit key gets through; it clears
                // the placeholder and then types into the empty box.
                if (!Char.IsLetterOrDigit(Convert.ToChar((int)e.KeyCode)))
                {
                    // KeyCode is cast straight to a char. For example, Keys.A is 65, which gives
                    // 'A' and passes, while Keys.Space is 32, which gives ' ' and is suppressed.
                    e.SuppressKeyPress = true;
                }
                else
                {
                    // The box is cleared before switching to the typing color. In the other order,
                    // TextChanged sees empty text in the typing color and puts the placeholder
                    // back.
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = System.Drawing.SystemColors.WindowText;
                }
            }
        }
        /// <summary>
        /// Restores the placeholder only when the box was left empty. Typed text stays when focus
        /// moves away.
        /// </summary>
        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            if (txtItemScan.Text == "")
            {
                System.Drawing.ColorConverter conv = new System.Drawing.ColorConverter();
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (System.Drawing.Color)conv.ConvertFromString("#A06D87"); ;
            }
        }
        /// <summary>
        /// Three states are kept. Empty text in the typing color becomes the placeholder.
        /// Placeholder text in the placeholder color becomes an empty box in the typing color. Any
        /// other text takes the typing color. Each branch sets the text first. The nested
        /// TextChanged that this raises matches no branch in the first case, and in the second it
        /// only sets the typing color. The color is assigned afterwards, and a color change raises
        /// no TextChanged.
        /// </summary>
        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {
            System.Drawing.ColorConverter conv = new System.Drawing.ColorConverter();
            if (txtItemScan.Text == "" && txtItemScan.ForeColor == System.Drawing.SystemColors.WindowText)
            {
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (System.Drawing.Color)conv.ConvertFromString("#A06D87"); ;
            }
            else if (txtItemScan.Text == defaulStr && txtItemScan.ForeColor == (System.Drawing.Color)conv.ConvertFromString("#A06D87"))
            {
                txtItemScan.Text = "";
                txtItemScan.ForeColor = System.Drawing.SystemColors.WindowText;
            }
            else if (txtItemScan.Text != defaulStr)
            {
                txtItemScan.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }
        private void txtItemScan_KeyPress(object sender, KeyPressEventArgs e)
        {   
        }
        private void txtItemScan_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            
        }
        /// <summary>
        /// Enter on the placeholder reaches this too, through PerformClick.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Yes, not OK, marks a confirmed list. Setting it closes the form when it is shown
            // modally.
            DialogResult = DialogResult.Yes;

        }
        /// <summary>
        /// Disposes the designer container when one exists, then lets the base form release its own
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
        /// Docks the scan box at the top, the grid in the remaining space, and the total and
        /// buttons at the bottom. The scan box gets its starting Text and ForeColor before its
        /// TextChanged handler is attached, so the first placeholder is not cleared by that
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtItemScan = new System.Windows.Forms.TextBox();
            this.dgvMultiVouvher = new System.Windows.Forms.DataGridView();
			this.VOUCHER_KODE = new DataGridViewTextBoxColumn();
            this.VOUCHER_NOMINAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSubTotal = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiVouvher)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(331, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(291, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(72, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(187, 15);
            this.lbInfoDataMaster.Text = "Silahkan Masukkan Voucher Anda";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnHapusBaris);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 263);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(331, 38);
            this.panel4.TabIndex = 1;
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHapusBaris.Location = new System.Drawing.Point(3, 7);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(103, 25);
            this.btnHapusBaris.TabIndex = 7;
            this.btnHapusBaris.Text = "&Hapus Baris";
            this.btnHapusBaris.Click += new System.EventHandler(this.btnHapusBaris_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(199, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(263, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtItemScan);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 60);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(331, 27);
            this.panel1.TabIndex = 0;
            // 
            // txtItemScan
            // 
            this.txtItemScan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtItemScan.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.txtItemScan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(109)))), ((int)(((byte)(135)))));
            this.txtItemScan.Location = new System.Drawing.Point(0, 0);
            this.txtItemScan.Name = "txtItemScan";
            this.txtItemScan.Size = new System.Drawing.Size(331, 25);
            this.txtItemScan.TabIndex = 1;
            this.txtItemScan.Text = "Scan Voucher Atau Masukkan Kode Voucher";
            this.txtItemScan.Click += new System.EventHandler(this.txtItemScan_Click);
            this.txtItemScan.TextChanged += new System.EventHandler(this.txtItemScan_TextChanged);
            this.txtItemScan.Enter += new System.EventHandler(this.txtItemScan_Enter);
            this.txtItemScan.KeyDown += new KeyEventHandler(this.txtItemScan_KeyDown);
            this.txtItemScan.KeyPress += new KeyPressEventHandler(this.txtItemScan_KeyPress);
            this.txtItemScan.Leave += new System.EventHandler(this.txtItemScan_Leave);
            this.txtItemScan.Validating += new System.ComponentModel.CancelEventHandler(this.txtItemScan_Validating);
            // 
            // dgvMultiVouvher
            // 
            this.dgvMultiVouvher.AllowUserToAddRows = false;
            this.dgvMultiVouvher.AllowUserToDeleteRows = false;
            this.dgvMultiVouvher.AllowUserToOrderColumns = true;
            this.dgvMultiVouvher.AllowUserToResizeRows = false;
            this.dgvMultiVouvher.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvMultiVouvher.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvMultiVouvher.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvMultiVouvher.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.VOUCHER_KODE,
            this.VOUCHER_NOMINAL});
            this.dgvMultiVouvher.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMultiVouvher.Location = new System.Drawing.Point(0, 87);
            this.dgvMultiVouvher.Margin = new System.Windows.Forms.Padding(0);
            this.dgvMultiVouvher.MultiSelect = false;
            this.dgvMultiVouvher.Name = "dgvMultiVouvher";
            this.dgvMultiVouvher.ReadOnly = true;
            this.dgvMultiVouvher.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgvMultiVouvher.RowHeadersVisible = false;
            this.dgvMultiVouvher.RowHeadersWidth = 150;
            this.dgvMultiVouvher.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMultiVouvher.Size = new System.Drawing.Size(331, 149);
            this.dgvMultiVouvher.TabIndex = 93;
            // 
            // VOUCHER_KODE
            // 
			this.VOUCHER_KODE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.VOUCHER_KODE.FillWeight = 200F;
            this.VOUCHER_KODE.HeaderText = "Kode Voucher";
            this.VOUCHER_KODE.Name = "VOUCHER_KODE";
            this.VOUCHER_KODE.ReadOnly = true;
            this.VOUCHER_KODE.Width = 104;
            // 
            // VOUCHER_NOMINAL
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "N0";
            dataGridViewCellStyle1.NullValue = "0";
            this.VOUCHER_NOMINAL.DefaultCellStyle = dataGridViewCellStyle1;
            this.VOUCHER_NOMINAL.HeaderText = "Nominal";
            this.VOUCHER_NOMINAL.Name = "VOUCHER_NOMINAL";
            this.VOUCHER_NOMINAL.ReadOnly = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtSubTotal);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 236);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(331, 27);
            this.panel2.TabIndex = 94;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(109, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(107, 17);
            this.label6.TabIndex = 49;
            this.label6.Text = "Total Voucher :";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSubTotal
            // 
            this.txtSubTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubTotal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSubTotal.Location = new System.Drawing.Point(220, 6);
            this.txtSubTotal.Name = "txtSubTotal";
            this.txtSubTotal.Size = new System.Drawing.Size(107, 15);
            this.txtSubTotal.TabIndex = 50;
            this.txtSubTotal.Text = "0";
            this.txtSubTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMultiVoucher
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(331, 301);
            this.Controls.Add(this.dgvMultiVouvher);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel4);
            this.Name = "frmMultiVoucher";
            this.Text = "Multi Voucher";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMultiVoucher_KeyDown);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.dgvMultiVouvher, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiVouvher)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
