/*
 * Lets the user paste price rows into a grid and writes them into the Firebird hargajual table as
 * selling-price tiers. The constructor builds and styles the controls. RunUpdateHargaJual must
 * then swap the single designer column for the seven import columns, and the context menu copies
 * and pastes through the clipboard. On Import, each grid row has its item, unit and group codes
 * looked up and is checked in turn. A valid row updates the matching tier or inserts a new one.
 * Rejected rows are collected in strErrorImport and shown together at the end, or a success
 * message is shown if there are none.
 */
using BriviVan;
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Import
{
    /// <summary>
    /// panel10001, panel20001 and lbInfoDataMaster are not declared in this class, so they are
    /// members of frmStandar used by SetLayout and InitializeComponent.
    /// </summary>
    public class frmUpdateHargaJual : frmStandar
    {
        private Panel panel4;
        private Button button1;
        private Button btnBatal;
        private Button btnSimpan;
        /// <summary>
        /// Holds the report for one import run. Entries alternate between a message and an
        /// Environment.NewLine entry, and btnSimpan_Click concatenates them in order.
        /// </summary>
        private List<string> strErrorImport = new List<string>();
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteCtrlVToolStripMenuItem;
        private DataGridView dgv;
        private DataGridViewTextBoxColumn Column1;
        /// <summary>
        /// Owns contextMenuStrip1, which was created with this container, so Dispose releases the
        /// menu through it.
        /// </summary>
        private IContainer components = null;

        public frmUpdateHargaJual()
        {
            // InitializeComponent must come first, because SetLayout walks the controls it creates
            // and sets the background of panel10001.
            this.InitializeComponent();
            this.SetLayout(this);
        }

        /// <summary>
        /// Walks every nested control recursively. The checks compare exact types, so controls
        /// derived from Label or DataGridView are not restyled.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            // This line runs on every recursive call, so the image file is loaded again for each
            // control visited, not once per form.
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            // The loop runs over an array copy because SendToBack reorders ctrl.Controls while it
            // is being walked.
            foreach (Control ctrl1 in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (ctrl1.GetType() == typeof(Label))
                {
                    ctrl1.BackColor = Color.Transparent;
                    ctrl1.SendToBack();
                }
                if (ctrl1.GetType() == typeof(DataGridView))
                    ComponentConfig.DataGridView_List((DataGridView)ctrl1);
                this.SetLayout(ctrl1);
            }
        }

        /// <summary>
        /// Rebuilds the grid with the seven import columns. btnSimpan_Click reads cells by position
        /// (0 group, 1 item code, 3 unit, 4 from, 5 to, 6 price; 2 is never read), so reordering
        /// these columns breaks the import.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            // Unbinding and clearing first means the seven columns below are the only ones, and
            // rows come only from pasting.
            dgv.ReadOnly = false;
            dgv.DataSource = null;
            dgv.Columns.Clear();
            dgv.Columns.Add("GOL", "Golongan");
            dgv.Columns.Add("KODE", "Kode");
            dgv.Columns.Add("NAMA", "Nama");
            dgv.Columns.Add("SATUAN", "Satuan");
            dgv.Columns.Add("DARI", "Dari");
            dgv.Columns.Add("HINGGA", "Hingga");
            dgv.Columns.Add("HARGAJUAL", "Harga Jual");
            // With AutoSizeColumnsMode.Fill the weights share the width: they total 850, so NAMA
            // gets 200/850, about 23.5%, and each 100-weight column about 11.8%.
            dgv.Columns["GOL"].FillWeight = 100f;
            dgv.Columns["KODE"].FillWeight = 100f;
            dgv.Columns["NAMA"].FillWeight = 200f;
            dgv.Columns["SATUAN"].FillWeight = 100f;
            dgv.Columns["DARI"].FillWeight = 100f;
            dgv.Columns["HINGGA"].FillWeight = 100f;
            dgv.Columns["HARGAJUAL"].FillWeight = 150f;
            dgv.Columns["GOL"].ReadOnly = false;
            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["SATUAN"].ReadOnly = false;
            dgv.Columns["DARI"].ReadOnly = false;
            dgv.Columns["HINGGA"].ReadOnly = false;
            dgv.Columns["HARGAJUAL"].ReadOnly = false;
            dgv.Columns["DARI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["DARI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["DARI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HINGGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["HINGGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HINGGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Call this before pasting, so the single designer column is replaced by the import
        /// layout.
        /// </summary>
        public void RunUpdateHargaJual()
        {
            // Until this runs the grid has only Column1, so pasted data would not line up with the
            // cell positions the import reads.
            this.SetDataGrid(this.dgv);
        }

        /// <summary>
        /// When the sample CSV under appPath exists, the handler only calls Application.DoEvents.
        /// When it is missing, it shows a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!File.Exists(Variables.appPath + "\\CSV\\Import\\Data Master\\Update Harga Jual.csv"))
            {
                MessageBox.Show("File Contoh CSV Tidak ditemukan");
            }
            else
                Application.DoEvents();
        }

        /// <summary>
        /// Every text value put into the SQL strings in btnSimpan_Click goes through this helper.
        /// Numbers are written with the invariant culture instead.
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
            // becomes O''Neil. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs after a Yes confirmation. Each row goes through lookups, validation and then an
        /// UPDATE or INSERT on its own, so rows that succeed are written even when later rows fail.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Akan Update Harga Jual Persediaan ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // Errors from an earlier run must not carry over into this report.
            this.strErrorImport.Clear();
            // A new loading form is assigned to the shared frm.Loading2 for each run and is closed
            // and disposed after the loop.
            frm.Loading2 = new frmLoading2();
            frm.Loading2.Show();
            for (int index = 0; index < this.dgv.Rows.Count; ++index)
            {
                // Any exception in a row skips that row with an error entry, except for the
                // grid's blank new-entry row, whose cell values are null.
                try
                {
                    // All of a row's work sits inside this check, so rows are processed only while
                    // frm.Loading2 is set.
                    if (frm.Loading2 != null)
                    {
                        // The counter is zero-based and the row count includes the blank new row.
                        // With four pasted rows the first shows "0 dari 5".
                        frm.Loading2.lbHeader.Text = "Update Harga Jual Persediaan - " + index.ToString() + " dari " + this.dgv.Rows.Count.ToString();
                        // Replace("\r", "") strips carriage returns that pasted text can leave in
                        // a cell.
                        frm.Loading2.lbDetail.Text = "Update Harga Jual Persediaan '" + this.dgv.Rows[index].Cells[1].Value.ToString().Replace("\r", "") + "'";
                        // The loop runs on the UI thread without pumping messages, so the labels
                        // and animation are repainted by hand after each update.
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();
                        // The item's inventory noindex is the key used in UOM_MULTI and hargajual.
                        // The check below treats an empty result as an unknown item code.
                        string result = FirebirdAccess.GetFieldResult("select noindex from inventory where kode = '" + SqlText(this.dgv.Rows[index].Cells[1].Value.ToString().Replace("\r", "")) + "'", "noindex");
                        // The unit code resolves to a UOM NOINDEX and the group code to a golongan
                        // noindex. The group id is not validated before it is written.
                        string sNoindexSatuan = FirebirdAccess.MyLookup("NOINDEX", "UOM", "KODE", this.dgv.Rows[index].Cells[3].Value.ToString().Replace("\r", ""));
                        string sNoindex = FirebirdAccess.MyLookup("noindex", "golongan", "kode_gol", this.dgv.Rows[index].Cells[0].Value.ToString().Replace("\r", ""));
                        double hargaJual = MyConvert.ToDouble(this.dgv.Rows[index].Cells[6].Value.ToString().Replace("\r", ""));
                        double dari = MyConvert.ToDouble(this.dgv.Rows[index].Cells[4].Value.ToString().Replace("\r", ""));
                        double hingga = MyConvert.ToDouble(this.dgv.Rows[index].Cells[5].Value.ToString().Replace("\r", ""));
                        // An empty IDSATUANPENGALI means this unit has no multiplier row for the
                        // item. The check below rejects the row on that basis.
                        string fieldResult = FirebirdAccess.GetFieldResult("select IDSATUANPENGALI FROM UOM_MULTI WHERE IDBARANG = '" + SqlText(result) + "' AND IDSATUAN = '" + SqlText(sNoindexSatuan) + "'", "IDSATUANPENGALI");
                        // Uses the same item and unit filter as the IDSATUANPENGALI query, so both
                        // values come from the same UOM_MULTI row.
                        double qty1 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("select QTYSATUANPENGALI FROM UOM_MULTI WHERE IDBARANG = '" + SqlText(result) + "' AND IDSATUAN = '" + SqlText(sNoindexSatuan) + "'", "QTYSATUANPENGALI"));
                        // An upper limit of zero or blank is stored as 9999. The lookup below uses
                        // the same value, so re-importing the row matches the record it created.
                        if (hingga == 0.0)
                            hingga = 9999.0;
                        // Checks run in this order: item, unit multiplier, price. Only the first
                        // failure is reported for a row. Each message is followed by a newline
                        // entry, so the joined report shows one message per line.
                        if (result == "")
                        {
                            this.strErrorImport.Add("Tidak Dapat di Import Karena Kode Barang '" + this.dgv.Rows[index].Cells[1].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                            this.strErrorImport.Add(Environment.NewLine);
                        }
                        else if (fieldResult == "")
                        {
                            this.strErrorImport.Add("Tidak Dapat di Import Karena Satuan Pengali Untuk Barang '" + this.dgv.Rows[index].Cells[1].Value.ToString().Replace("\r", "") + "' Tidak di temukan.");
                            this.strErrorImport.Add(Environment.NewLine);
                        }
                        else if (hargaJual <= 0.0)
                        {
                            this.strErrorImport.Add("Tidak Dapat di Import Karena Harga Jual Untuk Barang '" + this.dgv.Rows[index].Cells[1].Value.ToString().Replace("\r", "") + "' Kurang Atau Sama Dengan Nol.");
                            this.strErrorImport.Add(Environment.NewLine);
                        }
                        else
                        {
                            // A tier is matched on item, unit, group, from and to together. The
                            // update writes the same from and to back, so only the price changes.
                            // A row with a different range adds a new tier and leaves the old one
                            // in place.
                            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from hargajual where kodebarang='" + SqlText(result) + "' and satuan='" + SqlText(sNoindexSatuan) + "' and golongan='" + SqlText(sNoindex) + "' and dari=" + dari.ToString(CultureInfo.InvariantCulture) + " and hingga=" + hingga.ToString(CultureInfo.InvariantCulture), "Jumlah")) > 0)
                            {
                                string query = "Update hargajual set dari=" + dari.ToString(CultureInfo.InvariantCulture) + ", hingga=" + hingga.ToString(CultureInfo.InvariantCulture) + ", hargajual=" + hargaJual.ToString(CultureInfo.InvariantCulture) + " where kodebarang='" + SqlText(result) + "' and satuan='" + SqlText(sNoindexSatuan) + "' and golongan='" + SqlText(sNoindex) + "' and dari=" + dari.ToString(CultureInfo.InvariantCulture) + " and hingga=" + hingga.ToString(CultureInfo.InvariantCulture);
                                FirebirdAccess.RunQuery(query);
                            }
                            else
                            {
                                // Only new records get the unit multiplier id and quantity from
                                // UOM_MULTI. Updated records keep their existing values.
                                List<string> stringList = new List<string>()
                {
                  "INSERT INTO HARGAJUAL (",
                  "GOLONGAN, DARI, HINGGA, SATUAN, HARGAJUAL, KODEBARANG, IDSATUANPENGALI, QTYSATUANPENGALI",
                  ") VALUES (",
                  "'" + SqlText(sNoindex) + "', " + dari.ToString(CultureInfo.InvariantCulture) + ", " + hingga.ToString(CultureInfo.InvariantCulture) + ", '" + SqlText(sNoindexSatuan) + "', " + hargaJual.ToString(CultureInfo.InvariantCulture) + ", '" + SqlText(result) + "', '" + SqlText(fieldResult) + "'," + qty1.ToString(CultureInfo.InvariantCulture),
                  ")"
                };
                                // The parts are joined with no separator, so each part carries its
                                // own commas and spaces. The result reads like INSERT INTO
                                // HARGAJUAL (GOLONGAN, ...) VALUES ('g', 1, 9999, 'u', 2500, 'i',
                                // 'p',1).
                                string query = "";
                                foreach (string str in stringList)
                                    query += str;
                                FirebirdAccess.RunQuery(query);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The message uses a one-based row number, so the grid row at index 2 is
                    // reported as Baris 3.
                    if (!this.dgv.Rows[index].IsNewRow)
                    {
                        this.strErrorImport.Add("Tidak Dapat di Import Baris " + (index + 1).ToString() + ": " + ex.Message);
                        this.strErrorImport.Add(Environment.NewLine);
                    }
                }
            }
            if (frm.Loading2 != null)
            {
                // The form is closed and disposed here, but frm.Loading2 still refers to it
                // afterwards.
                frm.Loading2.isClose = false;
                frm.Loading2.Close();
                frm.Loading2.Dispose();
            }
            // Joining message and newline entries in order gives one message per line in the error
            // dialog.
            string pesanError = "";
            foreach (string str in this.strErrorImport)
                pesanError += str;
            // The success message appears only when no row was rejected.
            if (pesanError != "")
            {
                FrmError frmError = new FrmError();
                // RunError fills the dialog's title and text, and ShowDialog blocks until the user
                // closes it.
                frmError.RunError("Error Import Saldo Awal Persediaan", pesanError);
                frmError.ShowDialog();
            }
            else
            {
                MessageBox.Show("Import Telah Selesai.");
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item has Ctrl+C as its shortcut key.
            MDataGridView.CopyClipboard(this.dgv);
        }

        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Pasted values go into the cells that btnSimpan_Click reads by position, so
            // RunUpdateHargaJual should have set up the columns first.
            MDataGridView.PasteClipboard(this.dgv);
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            // The button also has DialogResult.Cancel, which closes the form when it is shown
            // modally. The explicit Close also covers a form shown without a dialog.
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Only disposes the container when called from Dispose(), not from the finalizer path.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: a bottom button panel, a grid that fills the rest and holds
        /// one placeholder column, and a Copy/Paste context menu on the grid. The final
        /// SetChildIndex calls leave dgv at index 0, panel4 at 1 and panel20001 at 2. WinForms
        /// docks from the highest index down, so the header and bottom panel take their space first
        /// and the grid fills what remains.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = (IContainer)new System.ComponentModel.Container();
            this.panel4 = new Panel();
            this.button1 = new Button();
            this.btnBatal = new Button();
            this.btnSimpan = new Button();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new ToolStripMenuItem();
            this.pasteCtrlVToolStripMenuItem = new ToolStripMenuItem();
            this.dgv = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((ISupportInitialize)this.dgv).BeginInit();
            this.SuspendLayout();
            this.lbInfoDataMaster.Location = new Point(89, 14);
            this.lbInfoDataMaster.Size = new Size(243, 15);
            this.lbInfoDataMaster.Text = "Update Harga Jual Persediaan - Dari CSV File";
            this.panel4.Controls.Add(this.button1);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 330);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(421, 38);
            this.panel4.TabIndex = 95;
            this.button1.Location = new Point(3, 7);
            this.button1.Name = "button1";
            this.button1.Size = new Size(97, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "&Contoh CSV";
            this.button1.Click += new EventHandler(this.button1_Click);
            this.btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatal.DialogResult = DialogResult.Cancel;
            this.btnBatal.Location = new Point(289, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new EventHandler(this.btnBatal_Click);
            this.btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSimpan.Location = new Point(353, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Import";
            this.btnSimpan.Click += new EventHandler(this.btnSimpan_Click);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[2]
            {
        this.copyToolStripMenuItem,
        this.pasteCtrlVToolStripMenuItem
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(145, 48);
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.ShortcutKeys = Keys.C | Keys.Control;
            this.copyToolStripMenuItem.Size = new Size(152, 22);
            this.copyToolStripMenuItem.Text = "&Copy";
            this.copyToolStripMenuItem.Click += new EventHandler(this.copyToolStripMenuItem_Click);
            this.pasteCtrlVToolStripMenuItem.Name = "pasteCtrlVToolStripMenuItem";
            this.pasteCtrlVToolStripMenuItem.ShortcutKeys = Keys.V | Keys.Control;
            this.pasteCtrlVToolStripMenuItem.Size = new Size(152, 22);
            this.pasteCtrlVToolStripMenuItem.Text = "Paste";
            this.pasteCtrlVToolStripMenuItem.Click += new EventHandler(this.pasteCtrlVToolStripMenuItem_Click);
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv.Columns.AddRange(new DataGridViewColumn[1]
            {
        (DataGridViewColumn) this.Column1
            });
            this.dgv.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.Location = new Point(0, 60);
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.Size = new Size(421, 270);
            this.dgv.TabIndex = 98;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(421, 368);
            this.Controls.Add(this.dgv);
            this.Controls.Add(this.panel4);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmUpdateHargaJual";
            this.Text = "Update Harga Jual Persediaan";
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            ((ISupportInitialize)this.dgv).EndInit();
            this.ResumeLayout(false);
        }
    }

}
