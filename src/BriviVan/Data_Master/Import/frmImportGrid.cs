/*
 * Hosts a paste-and-import grid that derived import forms build on. A subclass passes a title and
 * a per-row import function to the constructor, then calls RunImport with column name and header
 * pairs to lay out the empty grid. The user pastes rows through the context menu. Import then runs
 * the row function over every filled row, and the button shows either FrmError with the collected
 * messages or a done message. The row function reads cells by index through Sel and returns an
 * empty string on success or an error text for that row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Import
{
    /// <summary>
    /// The grid import dialog shared by frmImportKonversiSatuan, frmImportLokasiBarang and
    /// frmImportDataProdukPerSupplier: rows are pasted into the grid (context menu, as in
    /// frmImportBarcode), Import writes each filled row through the form's own row import and
    /// rows that cannot be imported are listed in FrmError.
    /// </summary>
    public class frmImportGrid : BriviVan.frmStandar
    {
        private List<string> strErrorImport = new List<string>();
        private readonly string judul;
        private readonly Func<DataGridViewRow, string> importBaris;
        protected DataGridView dgv;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteCtrlVToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        protected frmImportGrid(string judul, Func<DataGridViewRow, string> importBaris)
        {
            // judul is stored before InitializeComponent because InitializeComponent sets the
            // window Text from it; assigned later, the title would start empty.
            this.judul = judul;
            this.importBaris = importBaris;
            InitializeComponent();
            lbInfoDataMaster.Text = judul + " - Dari CSV File";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgv);
        }

        /// <summary>
        /// The import reads cells by position, in the order of these columns (name, header, ...).
        /// </summary>
        protected void RunImport(params string[] kolom)
        {
            // Clears any bound source and the designer's placeholder column so only the given
            // columns remain, and makes cells editable for pasting. kolom must hold an even count:
            // ("kode", "Kode", "nama", "Nama") adds two columns, while an odd count makes kolom[i
            // + 1] index past the end.
            dgv.ReadOnly = false;
            dgv.DataSource = null;
            dgv.Columns.Clear();
            for (int i = 0; i < kolom.Length; i += 2)
                dgv.Columns.Add(kolom[i], kolom[i + 1]);
        }

        protected static string Sel(DataGridViewRow row, int i)
        {
            // Carriage returns are removed before trimming, so a pasted cell "ABC" followed by a
            // carriage return reads as "ABC"; cell i must exist in the row.
            return MyConvert.ToStr(row.Cells[i].Value).Replace("\r", "").Trim();
        }

        /// <summary>
        /// Imports every filled row and returns the joined error list ("" when all went in).
        /// </summary>
        internal string Import()
        {
            strErrorImport.Clear();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The grid's blank new-entry row and any row whose first cell is blank are skipped
                // without calling importBaris, so the first column acts as the required key.
                if (row.IsNewRow || Sel(row, 0) == "") continue;
                string error = importBaris(row);
                if (error != "")
                {
                    // Each error is followed by a newline, so failing rows A and B give A,
                    // newline, B, newline; the list is cleared at the start so a second click
                    // reports only its own run.
                    strErrorImport.Add(error);
                    strErrorImport.Add(Environment.NewLine);
                }
            }
            return string.Concat(strErrorImport);
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Akan Mengimpor " + judul + " ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Cursor = Cursors.WaitCursor;
            string strHasil = Import();
            Cursor = Cursors.Default;
            if (strHasil != "")
            {
                FrmError frmE = new FrmError();
                frmE.RunError("Error " + judul, strHasil);
                frmE.ShowDialog();
            }
            else
            {
                MessageBox.Show("Import Telah Selesai.");
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.CopyClipboard(dgv);
        }

        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.PasteClipboard(dgv);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgv = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pasteCtrlVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            this.pasteCtrlVToolStripMenuItem.Text = "Paste (Ctrl+V)";
            this.pasteCtrlVToolStripMenuItem.Click += new System.EventHandler(this.pasteCtrlVToolStripMenuItem_Click);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.copyToolStripMenuItem, this.pasteCtrlVToolStripMenuItem });
            this.dgv.Columns.Add("Column1", "");
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.ContextMenuStrip = this.contextMenuStrip1;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 600);
            this.btnSimpan.Text = "&Import";
            this.btnBatal.Text = "&Tutup";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dgv);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Name = GetType().Name;
            this.Text = judul;
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
