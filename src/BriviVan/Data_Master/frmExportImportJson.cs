/*
 * Copies the master tables between the open company's database and one JSON file. RunExportImport
 * sets the mode and captions, btnFile_Click offers a save or an open dialog to match, and
 * btnSimpan_Click runs the static Export or Import. The dialog closes only when that run succeeds.
 * Both directions walk TabelMaster in the same order, and importing writes each table as one
 * script.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// File > Export / Import: writes the master data tables to one JSON file (Export Data) or
    /// reads such a file back into the open company (Import Data), each row written with
    /// "update or insert". The file holds "tanggal", "perusahaan" and, under
    /// "tabel", one array of rows per table.
    /// </summary>
    public class frmExportImportJson : frmStandar
    {
        /// <summary>
        /// Export and Import both go through this list in order. A table not named here is neither
        /// written nor read.
        /// </summary>
        internal static readonly string[] TabelMaster = { "CURRENCY", "DEPARTMENT", "GUDANG", "GOLONGAN", "UOM", "INVENTORY_GROUP",
            "INVENTORY_GROUP2", "INV_LOCATION", "CARDS", "CARDS_LOCATION", "INVENTORY", "UOM_MULTI" };
        // The item figures that stock moves and recounts keep are not read from the file.
        static readonly string[] KolomBerjalan = { "QTYONHAND", "HARGAPOKOK", "ONORDER_SUPPLIER", "ONORDRE_CUSTOMER" };

        /// <summary>
        /// Set by RunExportImport. If that is never called it stays false, and the form behaves as
        /// an import.
        /// </summary>
        private bool _isExport;
        private TextBox txtFile;
        private Button btnFile;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmExportImportJson()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }

        public void RunExportImport(bool isExport)
        {
            _isExport = isExport;
            Text = isExport ? "Export Data" : "Import Data";
            lbInfoDataMaster.Text = isExport ? "Export Data Master ke File" : "Import Data Master dari File";
            btnSimpan.Text = isExport ? "&Export" : "&Import";
        }

        /// <summary>
        /// Each table's DataTable is serialized by Newtonsoft into an array of objects, with the
        /// column names as property names.
        /// </summary>
        internal static void Export(string fileName)
        {
            JObject tabel = new JObject();
            foreach (string t in TabelMaster)
                tabel[t] = JArray.FromObject(FirebirdAccess.GetDataTable("select * from " + t));
            JObject file = new JObject();
            // tanggal and perusahaan are only written. Import never reads them.
            file["tanggal"] = DateTime.Now;
            file["perusahaan"] = MyDB.tenant;
            file["tabel"] = tabel;
            File.WriteAllText(fileName, file.ToString(Formatting.Indented));
        }

        /// <summary>
        /// Returns the number of rows written; tables the file does not hold are skipped.
        /// </summary>
        internal static int Import(string fileName)
        {
            // Only "tabel" is read, so a file from another company is accepted. If "tabel" is
            // missing, the cast yields null and the first lookup throws, which btnSimpan_Click
            // reports.
            JObject tabel = (JObject)JObject.Parse(File.ReadAllText(fileName))["tabel"];
            int jumlah = 0;
            foreach (string t in TabelMaster)
            {
                JArray rows = tabel[t] as JArray;
                if (rows == null) continue;
                string sql = "";
                foreach (JObject row in rows)
                {
                    string kolom = "", nilai = "";
                    // Sized for every property. Skipped columns leave unused nulls at the end.
                    object[] values = new object[row.Count];
                    int i = 0;
                    foreach (JProperty p in row.Properties())
                    {
                        // Only in INVENTORY, columns named in KolomBerjalan are dropped, compared
                        // upper-cased. i is not advanced for them, so placeholders stay
                        // consecutive. For example, NOINDEX 7, KODE A and QTYONHAND 3 give columns
                        // NOINDEX, KODE with values {0}, {1}.
                        if (t == "INVENTORY" && Array.IndexOf(KolomBerjalan, p.Name.ToUpper()) >= 0) continue;
                        kolom += (i > 0 ? ", " : "") + p.Name;
                        nilai += (i > 0 ? ", " : "") + "{" + i + "}";
                        values[i++] = ((JValue)p.Value).Value;
                    }
                    // Tables without a noindex column (DEPARTMENT) are matched on their primary key.
                    string matching = row.GetValue("NOINDEX", StringComparison.OrdinalIgnoreCase) != null ? " matching (noindex)" : "";
                    // Every row of one table is appended to a single script, so a table is sent in
                    // one RunSQLScript call.
                    sql += SqlParam.Format("update or insert into " + t + " (" + kolom + ") values (" + nilai + ")" + matching + "; ", values);
                }
                // An empty array produces no SQL, and the table is skipped without running
                // anything.
                if (sql == "") continue;
                // A failed script stops the import. Later tables are not tried, and this table's
                // rows are not counted.
                if (!FirebirdAccess.RunSQLScript(sql)) break;
                // Counts the rows in the file for this table, not the rows the database changed.
                jumlah += rows.Count;
            }
            return jumlah;
        }

        private void btnFile_Click(object sender, EventArgs e)
        {
            // The file dialog type follows the mode: save for export, open for import.
            FileDialog dlg = _isExport ? (FileDialog)new SaveFileDialog() : new OpenFileDialog();
            dlg.Filter = "JSON File (*.json)|*.json";
            if (dlg.ShowDialog(this) == DialogResult.OK) txtFile.Text = dlg.FileName;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // Only an empty path is refused here. A missing or unreadable file fails inside Export
            // or Import and is reported by the catch below.
            if (txtFile.Text == "")
            {
                MessageBox.Show("File Belum di Tentukan.");
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                if (_isExport)
                {
                    Export(txtFile.Text);
                    MessageBox.Show("Export Data Telah Selesai.");
                }
                else
                {
                    MessageBox.Show(Import(txtFile.Text).ToString() + " Data Telah di Import.");
                }
                // Reached only when no exception occurred. On failure the dialog stays open with
                // the path kept.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Runs on success and on failure, so the wait cursor is always restored.
                Cursor = Cursors.Default;
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnFile = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(456, 60);
            this.panel10001.Size = new System.Drawing.Size(416, 2);
            MasterLayout.AddField(this, "File :", this.txtFile, 70, 280);
            this.btnFile.Location = new System.Drawing.Point(414, 69);
            this.btnFile.Size = new System.Drawing.Size(30, 22);
            this.btnFile.Text = "...";
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            this.Controls.Add(this.btnFile);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 456);
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(456, 138);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmExportImportJson";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Export / Import Data";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
