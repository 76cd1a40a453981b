/*
 * Loads rows for a barcode import into an editable grid and writes each row's barcode to an
 * inventory item found by its code. The caller runs RunImportBarcode to build the three columns,
 * the user pastes or types rows, and the Import button then goes through the grid one row at a
 * time. Each row runs its own lookup and update, and problems are collected in strErrorImport
 * rather than stopping the loop. When the loop ends, the collected messages are shown in an error
 * dialog, or a completion message is shown if there are none.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Import
{
    public partial class frmImportBarcode : BriviVan.frmStandar
    {
        /// <summary>
        /// Collects import messages, each followed by its own Environment.NewLine entry, so joining
        /// them gives one message per line. The list is cleared at the start of every import run.
        /// </summary>
        List<string> strErrorImport = new List<string>();
        /// <summary>
        /// InitializeComponent must run before SetLayout, because SetLayout walks the controls it
        /// creates and sets an image on panel10001.
        /// </summary>
        public frmImportBarcode()
        {
            InitializeComponent();
            SetLayout(this);
        }
        /// <summary>
        /// Walks the control tree recursively, giving plain Labels a transparent back colour and
        /// passing plain DataGridViews to ComponentConfig. The type checks are exact, so subclasses
        /// of these controls are not matched. ToArray takes a snapshot first, because SendToBack
        /// reorders the Controls collection that is being looped over.
        /// </summary>
        public void SetLayout(Control ctrl)
        {
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            foreach (Control c in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (c.GetType() == typeof(Label))
                {
                    c.BackColor = Color.Transparent;
                    c.SendToBack();
                }
                if (c.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)c;
                    ComponentConfig.DataGridView_List(dgv);
                }
                SetLayout(c);
            }
        }
        /// <summary>
        /// Replaces the designer's placeholder column with code, name and barcode columns. In Fill
        /// mode the weights 100/200/100 divide the width 1:2:1, so the name column gets half of it.
        /// The import reads cells by index (0 for code, 2 for barcode), so this column order must
        /// be kept. The name column is not used when saving.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            dgv.ReadOnly = false;
            dgv.DataSource = null;
            dgv.Columns.Clear();
            dgv.Columns.Add("KODE", "Kode Barang");
            dgv.Columns.Add("NAMA", "Nama Barang");
            dgv.Columns.Add("BARCODE", "Barcode");
            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 200;
            dgv.Columns["BARCODE"].FillWeight = 100;
            dgv.Columns["KODE"].ReadOnly = false;
            dgv.Columns["NAMA"].ReadOnly = false;
            dgv.Columns["BARCODE"].ReadOnly = false;
        }
        /// <summary>
        /// Must be called before rows are entered. Without it the grid keeps only the single
        /// placeholder column, and reading Cells[2] fails for every row.
        /// </summary>
        public void RunImportBarcode()
        {
            SetDataGrid(this.dgv);
        }
        /// <summary>
        /// Doubles each single quote so that a value can sit inside a quoted SQL literal; for
        /// example, O'Brien becomes O''Brien. A null value becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Shows a not-found message when the sample CSV is missing from the application path.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(Variables.appPath + @"\CSV\Import\Data Master\Import Barcode.csv"))
            {
                Application.DoEvents();
            }
            else
            {
                MessageBox.Show("File Contoh CSV Tidak ditemukan");
            }
        }
        /// <summary>
        /// For each row, the code is looked up in inventory and the barcode is written to the
        /// matching row by its noindex. A missing item or an empty barcode adds a message and skips
        /// that row. Any exception is caught per row, so one bad row does not stop the rows after
        /// it.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Akan Mengimpor Barcode Persediaan ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.strErrorImport.Clear();
                frm.Loading2 = new frmLoading2();
                frm.Loading2.Show();
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    try
                    {
                        if (frm.Loading2 != null)
                        {
                            // The counter is zero-based, so the first of 10 rows shows "0 dari
                            // 10".
                            frm.Loading2.lbHeader.Text = "Impor Barcode Persediaan - " + i.ToString() + " dari " + dgv.Rows.Count.ToString();
                            frm.Loading2.lbDetail.Text = "Impor Barcode Persediaan '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "'";
                            frm.Loading2.lbHeader.Refresh();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();
                            string noindice = FirebirdAccess.GetFieldResult("select noindex from inventory where kode = '" + SqlText(dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "")) + "'", "noindex");
                            string barcode = dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", "");
                            // An empty lookup result is taken to mean that no inventory item has
                            // this code.
                            if (noindice == "")
                            {
                                this.strErrorImport.Add("Tidak Dapat di Import Karena Kode Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                                this.strErrorImport.Add(Environment.NewLine);
                                continue;
                            }
                            if(barcode == "")
                            {
                                this.strErrorImport.Add("Tidak Dapat di Import Karena Barcode Untuk Barang '" + dgv.Rows[i].Cells[0].Value.ToString().Replace("\r", "") + "' Tidak Ditemukan.");
                                this.strErrorImport.Add(Environment.NewLine);
                                continue;
                            }
                            string strSql = "Update Inventory Set Barcode='" + SqlText(dgv.Rows[i].Cells[2].Value.ToString().Replace("\r", "")) + "' where noindex='" + SqlText(noindice) + "'";
                            FirebirdAccess.RunQuery(strSql);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A grid's blank new row has null cells, so reading it throws. This check
                        // keeps that row out of the error list.
                        if (!dgv.Rows[i].IsNewRow)
                        {
                            this.strErrorImport.Add("Tidak Dapat di Import Baris " + (i + 1).ToString() + ": " + ex.Message);
                            this.strErrorImport.Add(Environment.NewLine);
                        }
                    }
                }
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                // Joins the collected messages; if there are none, nothing failed.
                string strHasil = "";
                foreach (string str in this.strErrorImport)
                {
                    strHasil += str;
                }
                if (strHasil != "")
                {
                    FrmError frmE = new FrmError();
                    frmE.RunError("Error Import Saldo Awal Persediaan", strHasil);
                    frmE.ShowDialog();
                }
                else
                {
                    MessageBox.Show("Import Telah Selesai.");
                }
            }
        }
        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region ContextMenu
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.CopyClipboard(dgv);
        }
        private void pasteCtrlVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MDataGridView.PasteClipboard(dgv);
        }
        #endregion
    }
}
