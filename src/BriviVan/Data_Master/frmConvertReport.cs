/*
 * Adds a UOM_MULTI row for each item that has a non-empty barcode but no multi-unit row for its
 * own unit. That row gets the item's unit, its barcode and a multiplier of 1 in the same unit.
 * UpdateBarcode collects the items, runs all inserts as one script and returns how many were
 * added; the Proses button shows that count and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Bantuan > "Update Barcode ke Multi Satuan": gives every item that has a barcode but no
    /// multi-unit row for its own unit a UOM_MULTI row (its unit, its barcode, multiplier 1 of the
    /// same unit), so the barcode is found through the multi-unit lookup as well.
    /// </summary>
    public class frmConvertReport : frmStandar
    {
        private Label lbKeterangan;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmConvertReport()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Update Barcode ke Multi Satuan";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }

        /// <summary>
        /// Returns the number of UOM_MULTI rows added.
        /// </summary>
        internal int UpdateBarcode()
        {
            // The not exists filter makes a second run add nothing for items the first run
            // handled, and items whose barcode is null or empty are left out.
            DataTable dt = FirebirdAccess.GetDataTable("select inv.noindex, inv.satuan, inv.barcode from inventory inv " +
                "where inv.barcode is not null and inv.barcode <> '' and not exists " +
                "(select 1 from uom_multi um where um.idbarang = inv.noindex and um.idsatuan = inv.satuan)");
            string sql = "";
            foreach (DataRow dr in dt.Rows)
            {
                // {2} appears twice, so idsatuanpengali is the item's own unit; each row asks
                // GetTableNoindex for its own UOM_MULTI key.
                sql += SqlParam.Format("insert into uom_multi (noindex, idbarang, idsatuan, barcode, idsatuanpengali, qtysatuanpengali) values ({0}, {1}, {2}, {3}, {2}, 1); ",
                    FirebirdAccess.GetTableNoindex("UOM_MULTI"), dr["noindex"].ToString(), dr["satuan"].ToString(), dr["barcode"].ToString());
            }
            // A failed script reports 0. With no qualifying items no script runs and the empty
            // table's row count, 0, is returned.
            if (sql != "" && !FirebirdAccess.RunSQLScript(sql)) return 0;
            return dt.Rows.Count;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            int jumlah = UpdateBarcode();
            Cursor = Cursors.Default;
            MessageBox.Show(jumlah.ToString() + " Barcode Telah di Update ke Multi Satuan.");
            Close();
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
            this.lbKeterangan = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(386, 60);
            this.panel10001.Size = new System.Drawing.Size(346, 2);
            this.lbKeterangan.Location = new System.Drawing.Point(10, 70);
            this.lbKeterangan.Size = new System.Drawing.Size(366, 40);
            this.lbKeterangan.Text = "Barcode setiap persediaan akan ditambahkan ke data multi satuan untuk satuan persediaan tersebut.";
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 386);
            this.btnSimpan.Text = "&Proses";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(386, 152);
            this.Controls.Add(this.lbKeterangan);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmConvertReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Barcode ke Multi Satuan";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
