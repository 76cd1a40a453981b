/*
 * Edits VOUCHER_MASTER in a grid and writes the whole grid back in one script. LoadData fills the
 * grid and records the codes it loaded. Simpan upserts every row that has a code and deletes the
 * loaded codes that are no longer in the grid. It stops without saving if a code appears twice.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// The POS vouchers (VOUCHER_MASTER: code, value, used flag) that frmMultiVoucher accepts at
    /// the till, edited in the grid; Simpan writes every row and deletes the rows removed.
    /// </summary>
    public class frmPOSDataVoucher : frmStandar
    {
        /// <summary>
        /// The codes as last loaded. Simpan compares the grid against them to find deleted rows.
        /// </summary>
        private readonly List<string> _kodeAwal = new List<string>();
        private DataGridView dgvVoucher;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmPOSDataVoucher()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Data Voucher";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvVoucher);
            LoadData();
        }

        internal void LoadData()
        {
            // Both lists are cleared together so _kodeAwal always matches what the grid showed
            // after loading.
            dgvVoucher.Rows.Clear();
            _kodeAwal.Clear();
            DataTable dt = FirebirdAccess.GetDataTable("select kodevoucher, nilaivoucher, isdigunakan from VOUCHER_MASTER order by kodevoucher");
            foreach (DataRow dr in dt.Rows)
            {
                // isdigunakan 1 becomes a ticked box. Any other value stays unticked.
                dgvVoucher.Rows.Add(dr["kodevoucher"].ToString(), MyConvert.ToDouble(dr["nilaivoucher"]), MyConvert.ToInt32(dr["isdigunakan"]) == 1);
                _kodeAwal.Add(dr["kodevoucher"].ToString());
            }
        }

        internal bool Simpan()
        {
            List<string> kode = new List<string>();
            string sql = "";
            foreach (DataGridViewRow row in dgvVoucher.Rows)
            {
                // The new-row placeholder and rows with a blank code are skipped. A loaded row
                // whose code was blanked therefore counts as removed and is deleted below.
                if (row.IsNewRow || MyConvert.ToStr(row.Cells["KODEVOUCHER"].Value).Trim() == "") continue;
                string k = MyConvert.ToStr(row.Cells["KODEVOUCHER"].Value).Trim();
                // The check uses the trimmed code with exact, case-sensitive comparison: "V1 " and
                // "V1" clash, "v1" and "V1" do not.
                if (kode.Contains(k))
                {
                    MessageBox.Show("Kode Voucher '" + k + "' Dimasukkan Lebih Dari Sekali.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                kode.Add(k);
                // The upsert matches on kodevoucher, so a renamed code is inserted as new. For
                // example, changing A to B inserts B and deletes A below.
                sql += SqlParam.Format("update or insert into VOUCHER_MASTER (kodevoucher, nilaivoucher, isdigunakan) values ({0}, {1}, {2}) matching (kodevoucher); ",
                    k, MyConvert.ToDouble(row.Cells["NILAIVOUCHER"].Value), Convert.ToBoolean(row.Cells["ISDIGUNAKAN"].Value) ? 1 : 0);
            }
            foreach (string k in _kodeAwal)
            {
                // Each loaded code missing from the grid adds a delete statement.
                if (!kode.Contains(k)) sql += SqlParam.Format("delete from VOUCHER_MASTER where kodevoucher = {0}; ", k);
            }
            // An empty script skips the database. A failed script returns false with the form
            // still open.
            if (sql != "" && !FirebirdAccess.RunSQLScript(sql)) return false;
            Close();
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // EndEdit commits the cell still being edited, so Simpan reads its new value.
            dgvVoucher.EndEdit();
            Simpan();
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
            this.dgvVoucher = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVoucher)).BeginInit();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(456, 60);
            this.panel10001.Size = new System.Drawing.Size(416, 2);
            DataGridViewCheckBoxColumn digunakan = new DataGridViewCheckBoxColumn();
            digunakan.Name = "ISDIGUNAKAN";
            digunakan.HeaderText = "Digunakan";
            this.dgvVoucher.Columns.Add("KODEVOUCHER", "Kode Voucher");
            this.dgvVoucher.Columns.Add("NILAIVOUCHER", "Nilai Voucher");
            this.dgvVoucher.Columns.Add(digunakan);
            this.dgvVoucher.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvVoucher.Location = new System.Drawing.Point(10, 66);
            this.dgvVoucher.Size = new System.Drawing.Size(436, 260);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 456);
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(456, 372);
            this.Controls.Add(this.dgvVoucher);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPOSDataVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Data Voucher";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVoucher)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
