using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Import
{
    /// <summary>
    /// File > Import CSV > Master > Barang > Import Data Konversi Satuan: the multi-unit rows of items
    /// (UOM_MULTI: unit, barcode, how many of the multiplier unit it holds), each by its code.
    /// Rows are pasted into the grid (context menu, as in frmImportBarcode); rows that cannot be
    /// imported are listed in FrmError.
    /// </summary>
    public class frmImportKonversiSatuan : BriviVan.frmStandar
    {
        private List<string> strErrorImport = new List<string>();
        private DataGridView dgv;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem copyToolStripMenuItem;
        private ToolStripMenuItem pasteCtrlVToolStripMenuItem;
        private System.ComponentModel.IContainer components = null;

        public frmImportKonversiSatuan()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Import Konversi Satuan - Dari CSV File";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgv);
        }

        /// <summary>
        /// The import reads cells by position, in the order of these columns.
        /// </summary>
        public void RunImportKonversiSatuan()
        {
            dgv.ReadOnly = false;
            dgv.DataSource = null;
            dgv.Columns.Clear();
            dgv.Columns.Add("KODEBARANG", "Kode Barang");
            dgv.Columns.Add("SATUAN", "Satuan");
            dgv.Columns.Add("BARCODE", "Barcode");
            dgv.Columns.Add("QTYSATUANPENGALI", "Isi Per Satuan");
            dgv.Columns.Add("SATUANPENGALI", "Satuan Pengali");
        }

        private static string Sel(DataGridViewRow row, int i)
        {
            return MyConvert.ToStr(row.Cells[i].Value).Replace("\r", "").Trim();
        }

        /// <summary>
        /// Imports one row; returns the error text, or "" when the row was written.
        /// </summary>
        internal static string ImportBaris(DataGridViewRow row)
        {
            string idBarang = FirebirdAccess.MyLookup("noindex", "inventory", "kode", Sel(row, 0));
            string idSatuan = FirebirdAccess.MyLookup("noindex", "UOM", "kode", Sel(row, 1));
            string idSatuanPengali = FirebirdAccess.MyLookup("noindex", "UOM", "kode", Sel(row, 4));
            double qty = MyConvert.ToDouble(Sel(row, 3));
            if (idBarang == "") return "Tidak Dapat di Import Karena Kode Barang '" + Sel(row, 0) + "' Tidak Ditemukan.";
            if (idSatuan == "") return "Tidak Dapat di Import Karena Satuan '" + Sel(row, 1) + "' Tidak Ditemukan.";
            if (idSatuanPengali == "") return "Tidak Dapat di Import Karena Satuan Pengali '" + Sel(row, 4) + "' Tidak Ditemukan.";
            if (qty <= 0) return "Tidak Dapat di Import Karena Isi Per Satuan Barang '" + Sel(row, 0) + "' Kurang Atau Sama Dengan Nol.";
            // A unit the item already has is updated in place; a new one gets a new noindex.
            string noindex = FirebirdAccess.GetFieldResult(SqlParam.Format("select noindex from uom_multi where idbarang = {0} and idsatuan = {1}", idBarang, idSatuan), "noindex");
            if (noindex == "") noindex = FirebirdAccess.GetTableNoindex("UOM_MULTI");
            return FirebirdAccess.RunQuery(SqlParam.Format("update or insert into uom_multi (noindex, idbarang, idsatuan, barcode, idsatuanpengali, qtysatuanpengali) values ({0}, {1}, {2}, {3}, {4}, {5}) matching (noindex)",
                noindex, idBarang, idSatuan, Sel(row, 2), idSatuanPengali, qty)) ? "" : "Konversi Satuan Barang '" + Sel(row, 0) + "' Gagal di Simpan.";
        }

        /// <summary>
        /// Imports every filled row and returns the joined error list ("" when all went in).
        /// </summary>
        internal string Import()
        {
            strErrorImport.Clear();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow || Sel(row, 0) == "") continue;
                string error = ImportBaris(row);
                if (error != "")
                {
                    strErrorImport.Add(error);
                    strErrorImport.Add(Environment.NewLine);
                }
            }
            return string.Concat(strErrorImport);
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Akan Mengimpor Import Konversi Satuan ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Cursor = Cursors.WaitCursor;
            string strHasil = Import();
            Cursor = Cursors.Default;
            if (strHasil != "")
            {
                FrmError frmE = new FrmError();
                frmE.RunError("Error Import Konversi Satuan", strHasil);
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
            this.Name = "frmImportKonversiSatuan";
            this.Text = "Import Konversi Satuan";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
