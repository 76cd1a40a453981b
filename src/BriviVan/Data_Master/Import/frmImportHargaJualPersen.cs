/*
 * Lets the user fill a grid with percentage-based selling-price rows, usually by pasting, and
 * inserts each row into the HARGAJUAL table through FirebirdAccess. RunImportHargaJualPersen must
 * run before data is entered, because btnSimpan_Click reads cells by position 0 to 9 in the order
 * SetDataGrid creates them. For each row, the item, group and unit codes are resolved to noindex
 * keys by lookups. A multiplier unit and quantity are taken from the row or from the item's own
 * unit settings, and then one INSERT is run. Row failures are collected in strErrorImport and
 * shown together in a single dialog after the loop.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace BriviVan.Data_Master.Import
{
    public class frmImportHargaJualPersen : frmStandar 
    {
        private Panel panel4;
        private Button button1;
        private Button btnBatal;
        private Button btnSimpan;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteCtrlVToolStripMenuItem;
        private DataGridView dgv;
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Messages for rows that could not be imported, each followed by a separate newline entry.
        /// The list is cleared at the start of every run and joined into one text for the error
        /// dialog.
        /// </summary>
        private List<string> strErrorImport = new List<string>();

        private System.ComponentModel.IContainer components = null;

        public frmImportHargaJualPersen()
        {
            InitializeComponent();
            SetLayout(this);
        }
        /// <summary>
        /// Walks the control tree recursively from ctrl, styling every DataGridView through
        /// ComponentConfig and making every Label transparent and sent to the back. The popup
        /// background image is loaded again on every recursive call, not just once.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            // The children are copied to an array first because SendToBack reorders the parent's
            // Controls collection while it is being walked.
            foreach (Control ctrl1 in ctrl.Controls.Cast<Control>().ToArray())
            {
                // This is an exact type comparison, so classes derived from Label or DataGridView
                // are not styled, though they are still recursed into.
                if (ctrl1.GetType() == typeof(Label))
                {
                    ctrl1.BackColor = Color.Transparent;
                    ctrl1.SendToBack();
                }
               
                if (ctrl1.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)ctrl1;
                    ComponentConfig.DataGridView_List(dgv);
                }
                SetLayout(ctrl1);
            }

        }


        /// <summary>
        /// Rebuilds the grid with ten editable text columns, dropping any data source and the
        /// designer's placeholder column. The column order is the contract with btnSimpan_Click: 0
        /// group, 1 item code, 3 unit, 4 and 5 range, 6 and 7 percentages, 8 multiplier unit, 9
        /// multiplier quantity. Cell 2 is never read.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            dgv.ReadOnly = false;
            dgv.DataSource = null;
            dgv.Columns.Clear();

            dgv.Columns.Add("GOL", "Golongan");
            dgv.Columns.Add("KODE", "Kode");
            dgv.Columns.Add("NAMA", "Nama");
            dgv.Columns.Add("SATUAN", "Satuan");
            dgv.Columns.Add("DARI", "Dari");
            dgv.Columns.Add("HINGGA", "Hingga");
            dgv.Columns.Add("PERSENHARGAJUAL", "Harga Jual (%)");
            dgv.Columns.Add("PERSENHARGAJUALRESEP", "Harga Jual Resep (%)");
            dgv.Columns.Add("SATUANPENGALI", "Satuan Pengali");
            dgv.Columns.Add("QTYPENGALI", "Qty Pengali");

            // Weights matter because the designer sets AutoSizeColumnsMode to Fill. NAMA gets
            // twice the width of a weight-100 column, and the two percentage columns get one and a
            // half times that width.
            dgv.Columns["GOL"].FillWeight = 100;
            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 200;
            dgv.Columns["SATUAN"].FillWeight = 100;
            dgv.Columns["DARI"].FillWeight = 100;
            dgv.Columns["HINGGA"].FillWeight = 100;
            dgv.Columns["PERSENHARGAJUAL"].FillWeight = 150;
            dgv.Columns["PERSENHARGAJUALRESEP"].FillWeight = 150;
            dgv.Columns["SATUANPENGALI"].FillWeight = 100;
            dgv.Columns["QTYPENGALI"].FillWeight = 100;

            dgv.Columns["GOL"].ReadOnly = false;
            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["SATUAN"].ReadOnly = false;
            dgv.Columns["DARI"].ReadOnly = false;
            dgv.Columns["HINGGA"].ReadOnly = false;
            dgv.Columns["PERSENHARGAJUAL"].ReadOnly = false;
            dgv.Columns["PERSENHARGAJUALRESEP"].ReadOnly = false;
            dgv.Columns["SATUANPENGALI"].ReadOnly = false;
            dgv.Columns["QTYPENGALI"].ReadOnly = false;

            // Numeric columns get the application's currency format and right alignment for
            // display. The import reads each cell's raw Value through ToString, not the formatted
            // text.
            dgv.Columns["DARI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["DARI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["DARI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgv.Columns["HINGGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["HINGGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HINGGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgv.Columns["PERSENHARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["PERSENHARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["PERSENHARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgv.Columns["PERSENHARGAJUALRESEP"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["PERSENHARGAJUALRESEP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["PERSENHARGAJUALRESEP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgv.Columns["QTYPENGALI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["QTYPENGALI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["QTYPENGALI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Without this call the grid keeps only the designer's single placeholder column, so every
        /// row would throw at cell index 1 and be reported as an error.
        /// </summary>
        public void RunImportHargaJualPersen()
        {
            SetDataGrid(this.dgv);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Only a missing sample file is reported to the user.
            string filePath = Variables.appPath + "\\CSV\\Import\\Data Master\\Import Harga Jual Persen.csv";

            if (File.Exists(filePath))
            {
                Application.DoEvents();
            }
            else
            {
                MessageBox.Show("File Contoh CSV Tidak ditemukan");
            }
            
            
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Nothing is imported unless the user answers Yes.
            if (MessageBox.Show("Apakah Anda Yakin Akan Mengimpor Harga Jual Persediaan ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                strErrorImport.Clear();
                // The loading window is stored in frm.Loading2, and rows are processed only while
                // it is non-null.
                frm.Loading2 = new frmLoading2();
                frm.Loading2.Show();
                

                // Every grid row is visited, including the empty new-row line the grid keeps at
                // the bottom, which is skipped in the catch. Any other row that throws, such as
                // one whose required cell is empty, is reported in the error list.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    try 
	                {	        		
                        if (frm.Loading2 != null)
                        {
                            // The header shows the zero-based index, so with 5 grid rows it reads
                            // 0 through 4 of 5. Refresh repaints the labels right away, because
                            // this loop runs on the UI thread and would otherwise block redrawing
                            // until it finishes.
                            frm.Loading2.lbHeader.Text = "Impor Harga Jual Persediaan - " + i.ToString() + " dari " + dgv.Rows.Count.ToString();
                            // Carriage returns are stripped from every cell because pasted lines
                            // can keep a trailing \r.
                            frm.Loading2.lbDetail.Text = "Impor Harga Jual Persediaan '" + dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", "") + "'";

                            frm.Loading2.lbHeader.Refresh();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();

                            // An empty result means no item has this code. That case is only
                            // checked after the other lookups below, so those lookups still run
                            // for unknown items. Single quotes are doubled to keep the code inside
                            // the SQL literal.
                            string invNoIndex = FirebirdAccess.GetFieldResult("select noindex from inventory where kode = '" + dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", "").Replace("'", "''") + "'", "noindex");
                            
                            // Cells 0, 3, 4, 5, 6 and 7 have no null check, unlike cells 8 and 9.
                            // An empty cell here throws, and the catch reports the row with the
                            // exception message.
                            double persenHargaJual = MyConvert.ToDouble(dgv.Rows[i].Cells[6].Value.ToString().Replace("\r", ""));
                            double persenHargaJualResep = MyConvert.ToDouble(dgv.Rows[i].Cells[7].Value.ToString().Replace("\r", ""));
                            string golIndex = FirebirdAccess.MyLookup("noindex", "golongan", "kode_gol", dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", ""));
                            double nilaiDari = MyConvert.ToDouble(dgv.Rows[i].Cells[4].Value.ToString().Replace("\r", ""));
                            double nilaiHingga = MyConvert.ToDouble(dgv.Rows[i].Cells[5].Value.ToString().Replace("\r", ""));
                            string satuanIndex = FirebirdAccess.MyLookup("NOINDEX", "UOM", "KODE", dgv.Rows[i].Cells[3].Value.ToString().Replace("\r", ""));
                            // The defaults are no multiplier unit and a quantity of 1. Cells 8 and
                            // 9 replace them only when they hold a value.
                            string satuanPengaliIndex = "";
                            double qtyPengali = 1;
                            if (dgv.Rows[i].Cells[8].Value != null)
                            {
                                satuanPengaliIndex = FirebirdAccess.MyLookup("NOINDEX", "UOM", "KODE", dgv.Rows[i].Cells[8].Value.ToString().Replace("\r", ""));
                            }
                            if (dgv.Rows[i].Cells[9].Value != null)
                            {
                                qtyPengali = MyConvert.ToDouble(dgv.Rows[i].Cells[9].Value.ToString().Replace("\r", ""));
                            }

                            // For an unknown item the error is recorded and continue skips the
                            // insert.
                            if (invNoIndex == "")
                            {
                                strErrorImport.Add("Tidak Dapat di Import Karena Kode Barang '" + dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                                strErrorImport.Add(Environment.NewLine);
                                continue;
                            }

                            // Also reached when cell 8 was empty or its code had no UOM match. The
                            // row's unit is compared first with the item's SATUAN, then with
                            // SATUAN2, and the matching QTYSATUAN1 or QTYSATUAN2 becomes the
                            // quantity, replacing any cell 9 value. For example, if the row unit
                            // equals SATUAN2 and QTYSATUAN2 is 12, the multiplier is that unit
                            // with quantity 12.
                            if (satuanPengaliIndex == "")
                            {
                                if (FirebirdAccess.MyLookup("SATUAN", "INVENTORY", "NOINDEX", invNoIndex) == satuanIndex)
                                {
                                    satuanPengaliIndex = satuanIndex;
                                    qtyPengali = MyConvert.ToDouble(FirebirdAccess.MyLookup("QTYSATUAN1", "inventory", "noindex", invNoIndex));
                                }
                                else if (FirebirdAccess.MyLookup("SATUAN2", "INVENTORY", "NOINDEX", invNoIndex) == satuanIndex)
                                {
                                    satuanPengaliIndex = satuanIndex;
                                    qtyPengali = MyConvert.ToDouble(FirebirdAccess.MyLookup("QTYSATUAN2", "INVENTORY", "NOINDEX", invNoIndex));
                                }
                                else
                                {
                                    // If neither item unit matches, the row is skipped without an
                                    // insert.
                                    strErrorImport.Add("Tidak Dapat di Import Karena Satuan Pengali Untuk Barang '" + dgv.Rows[i].Cells[1].Value.ToString().Replace("\r", "") + "' Tidak di temukan.");
                                    strErrorImport.Add(Environment.NewLine);
                                    continue;
                                }
                            }
                            
                            // The statement is built in pieces and joined. Lookup keys are written
                            // as quoted strings with doubled single quotes. Numbers use the
                            // invariant culture, so a local decimal comma cannot split a value
                            // into two SQL arguments.
                            List<string> sSql = new List<string>();

                            sSql.Add("INSERT INTO HARGAJUAL (");
			                sSql.Add("GOLONGAN, DARI, HINGGA, SATUAN, PERSENHARGAJUAL, PERSENHARGAJUALRESEP, KODEBARANG, IDSATUANPENGALI, QTYSATUANPENGALI");
			                sSql.Add(") VALUES (");
			                sSql.Add("'" + golIndex.Replace("'", "''") + "', " + nilaiDari.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + nilaiHingga.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + satuanIndex.Replace("'", "''") + "', " + persenHargaJual.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + persenHargaJualResep.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '" + invNoIndex.Replace("'", "''") + "', '" + satuanPengaliIndex.Replace("'", "''") + "'," + qtyPengali.ToString(System.Globalization.CultureInfo.InvariantCulture));
			                sSql.Add(")");

			                string sSQL = "";
			                foreach (string sTemp in sSql)
			                {
				                sSQL += sTemp;
			                }
			                // Each row runs its own RunQuery call, and a failing query is caught
			                // and reported like any other row error.
			                FirebirdAccess.RunQuery(sSQL);
                        }
	                }
	                catch (Exception ex)
	                {	        		
                        // The new-row check keeps the blank bottom line out of the list. The
                        // message uses a 1-based number, so grid index 0 appears as Baris 1.
                        if (!dgv.Rows[i].IsNewRow)
                        {
                            strErrorImport.Add("Baris " + (i + 1).ToString() + " Tidak Dapat di Import: " + ex.Message);
                            strErrorImport.Add(Environment.NewLine);
                        }
	                }
                }

                // The loading window is closed and disposed once the loop ends, before the result
                // is shown.
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                // An empty error list means every visited row other than the new-row line was
                // inserted. Only then is the completion message shown.
                string ErrorMsg = "";
                foreach (string err in strErrorImport)
                {
                    ErrorMsg += err;
                }
                if (ErrorMsg != "")
                {
                    // ShowDialog blocks until the user closes the error window.
                    FrmError frm = new FrmError();
                    frm.RunError("Error Import Saldo Awal Persediaan", ErrorMsg);
                    frm.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Import Telah Selesai.");
                }
               
            }
        }

        /// <summary>
        /// Closes the form without importing. The button's DialogResult is also set to Cancel in
        /// the designer.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copy and paste go through the MDataGridView helpers on dgv. The context menu holding
        /// these items is attached to the grid and carries the Ctrl+C and Ctrl+V shortcuts.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.CopyClipboard(this.dgv);
        }

        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.PasteClipboard(this.dgv);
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
            this.components = new System.ComponentModel.Container();
            this.panel4 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteCtrlVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 330);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(421, 38);
            this.panel4.TabIndex = 96;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 7);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(97, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "&Contoh CSV";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(289, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(353, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Import";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem,
            this.pasteCtrlVToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 70);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // pasteCtrlVToolStripMenuItem
            // 
            this.pasteCtrlVToolStripMenuItem.Name = "pasteCtrlVToolStripMenuItem";
            this.pasteCtrlVToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.V | System.Windows.Forms.Keys.Control)));
            this.pasteCtrlVToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.pasteCtrlVToolStripMenuItem.Text = "Paste";
            this.pasteCtrlVToolStripMenuItem.Click += new System.EventHandler(this.pasteCtrlVToolStripMenuItem_Click);
            // 
            // dgv
            // 
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            this.dgv.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new System.Drawing.Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.Size = new System.Drawing.Size(421, 270);
            this.dgv.TabIndex = 99;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // frmImportHargaJualPersen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 368);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel4);
            this.Name = "frmImportHargaJualPersen";
            this.Text = "frmImportHargaJualPersen";
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
