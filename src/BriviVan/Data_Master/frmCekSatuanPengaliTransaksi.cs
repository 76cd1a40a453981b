/*
 * Finds sales and purchase detail lines whose stored unit multiplier no longer matches the item's
 * multi-unit row for the same unit, and shows them in a read-only grid. On Update, each listed
 * line is overwritten with the multi-unit values. RunCekSatuanPengaliTransaksi fills the grid from
 * one union query and renames its columns. UpdateSatuanPengali reads those named columns back,
 * runs a single script of updates and lists again, so lines that were written drop out of the
 * grid. The grid's columns are the only state the two share, so RunCekSatuanPengaliTransaksi must
 * run before an update.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Tools > "Update Satuan Pengali Transaksi": lists the sales and purchase lines whose unit
    /// multiplier (idsatuanpengali, qtysatuanpengali) differs from the item's multi-unit setting
    /// (UOM_MULTI) for the line's unit, and Update writes the setting into those lines.
    /// </summary>
    public class frmCekSatuanPengaliTransaksi : frmStandar
    {
        /// <summary>
        /// {0} is the detail table name, used both as the source and as the literal in the sumber
        /// column that later picks the table to update. "is distinct from" counts null against a
        /// value as a difference but two nulls as equal. The inner join means lines with no
        /// UOM_MULTI row for their item and unit are never listed. The left join keeps lines whose
        /// unit has no UOM row, showing them with a null satuan.
        /// </summary>
        private const string sqlSelisih =
            "select '{0}' as sumber, d.noindex, inv.kode, inv.nama, u.kode as satuan, d.qtysatuanpengali, " +
            "um.idsatuanpengali as idsatuanpengalimaster, um.qtysatuanpengali as qtysatuanpengalimaster " +
            "from {0} d inner join inventory inv on d.kodebarang = inv.noindex " +
            "inner join uom_multi um on um.idbarang = d.kodebarang and um.idsatuan = d.satuan " +
            "left outer join uom u on d.satuan = u.noindex " +
            "where d.qtysatuanpengali is distinct from um.qtysatuanpengali or d.idsatuanpengali is distinct from um.idsatuanpengali";

        private DataGridView dgv;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmCekSatuanPengaliTransaksi()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Update Satuan Pengali Transaksi";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgv);
            // Mono binds a grid again when its handle is made and drops the column layout
            // RunCekSatuanPengaliTransaksi sets before the form is shown, so the handle is made first.
            IntPtr handle = dgv.Handle;
        }

        /// <summary>
        /// The grid's columns carry the names as Firebird returns them (upper case).
        /// </summary>
        public void RunCekSatuanPengaliTransaksi()
        {
            dgv.DataSource = FirebirdAccess.GetDataTable(string.Format(sqlSelisih, "penjualan_detail") + " union all " + string.Format(sqlSelisih, "pembelian_detail"));
            // When binding gives no columns the renaming is skipped, since Columns[name] yields
            // null for a missing name.
            if (dgv.Columns.Count == 0) return;
            dgv.Columns["NOINDEX"].Visible = false;
            dgv.Columns["IDSATUANPENGALIMASTER"].Visible = false;
            dgv.Columns["SUMBER"].HeaderText = "Transaksi";
            dgv.Columns["KODE"].HeaderText = "Kode Barang";
            dgv.Columns["NAMA"].HeaderText = "Nama Barang";
            dgv.Columns["SATUAN"].HeaderText = "Satuan";
            dgv.Columns["QTYSATUANPENGALI"].HeaderText = "Isi di Transaksi";
            dgv.Columns["QTYSATUANPENGALIMASTER"].HeaderText = "Isi di Data Persediaan";
        }

        /// <summary>
        /// Writes the item's multiplier into every listed line and lists again; returns the number
        /// of lines written.
        /// </summary>
        internal int UpdateSatuanPengali()
        {
            string sql = "";
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // Any sumber other than pembelian_detail is written to penjualan_detail, matching
                // the two literals the query produces.
                string tabel = MyConvert.ToStr(row.Cells["SUMBER"].Value) == "pembelian_detail" ? "pembelian_detail" : "penjualan_detail";
                sql += SqlParam.Format("update " + tabel + " set idsatuanpengali = {0}, qtysatuanpengali = {1} where noindex = {2}; ",
                    MyConvert.ToStr(row.Cells["IDSATUANPENGALIMASTER"].Value), MyConvert.ToDouble(row.Cells["QTYSATUANPENGALIMASTER"].Value), MyConvert.ToStr(row.Cells["NOINDEX"].Value));
            }
            // The count is the number of listed rows, or 0 when the script fails. With an empty
            // grid no script runs and 0 comes back; for three listed lines the script holds three
            // updates and 3 is returned.
            int jumlah = dgv.Rows.Count;
            if (sql != "" && !FirebirdAccess.RunSQLScript(sql)) jumlah = 0;
            RunCekSatuanPengaliTransaksi();
            return jumlah;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // An empty grid ends here without asking, so no confirmation for zero lines is shown.
            if (dgv.Rows.Count == 0) return;
            if (MessageBox.Show("Apakah Anda Yakin Akan Mengupdate Satuan Pengali " + dgv.Rows.Count + " Baris Transaksi ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                MessageBox.Show(UpdateSatuanPengali().ToString() + " Baris Transaksi Telah di Update.");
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
            this.dgv = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            this.dgv.AllowUserToAddRows = false;
            this.dgv.ReadOnly = true;
            this.dgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 600);
            this.btnSimpan.Text = "&Update";
            this.btnBatal.Text = "&Tutup";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.dgv);
            this.Controls.SetChildIndex(this.dgv, 0);
            this.Name = "frmCekSatuanPengaliTransaksi";
            this.Text = "Update Satuan Pengali Transaksi";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
