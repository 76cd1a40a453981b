/*
 * Searches SERIAL_MASUK for serial numbers containing a text and shows each with its item's code
 * and name. The user picks one by OK or double-click. RunSerialPersediaan must be called to fill
 * the grid before anything can be chosen.
 */
using System;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// List of the serial numbers (SERIAL_MASUK) that contain the text typed in
    /// frmHistorySerial, with their items; the chosen one is left in the static SerialNo on OK.
    /// </summary>
    public class frmDaftarSerial : frmStandar
    {
        /// <summary>
        /// Static, so the chosen serial outlives the form and is shared by all instances; a
        /// cancelled dialog leaves the previous value in place.
        /// </summary>
        public static string SerialNo = "";

        private DataGridView dgvSerial;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmDaftarSerial()
        {
            InitializeComponent();
            lbInfoDataMaster.Text = "Daftar Serial Persediaan";
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvSerial);
        }

        public void RunSerialPersediaan(string serial)
        {
            // The text is wrapped in % and both sides are upper-cased, so "ab" matches "XAB1". An
            // empty text lists every serial, and % or _ typed by the user act as LIKE wildcards.
            dgvSerial.DataSource = FirebirdAccess.GetDataTable(SqlParam.Format(
                "select s.serial_masuk as serial, inv.kode, inv.nama from SERIAL_MASUK s inner join INVENTORY inv on s.kodebarang = inv.noindex " +
                "where upper(s.serial_masuk) like upper({0}) order by s.serial_masuk", "%" + serial + "%"));
            if (dgvSerial.Columns.Count == 3)
            {
                dgvSerial.Columns[0].HeaderText = "Serial";
                dgvSerial.Columns[1].HeaderText = "Kode Barang";
                dgvSerial.Columns[2].HeaderText = "Nama Barang";
            }
        }

        internal bool Pilih()
        {
            // With no current row nothing is chosen and the dialog stays open; setting
            // DialogResult is what closes a modal form.
            if (dgvSerial.CurrentRow == null) return false;
            SerialNo = MyConvert.ToStr(dgvSerial.CurrentRow.Cells[0].Value);
            DialogResult = DialogResult.OK;
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            Pilih();
        }

        private void dgvSerial_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0) Pilih();
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvSerial = new System.Windows.Forms.DataGridView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(486, 60);
            this.panel10001.Size = new System.Drawing.Size(446, 2);
            this.dgvSerial.AllowUserToAddRows = false;
            this.dgvSerial.ReadOnly = true;
            this.dgvSerial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSerial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSerial.Location = new System.Drawing.Point(10, 66);
            this.dgvSerial.Size = new System.Drawing.Size(466, 270);
            this.dgvSerial.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSerial_CellDoubleClick);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 486);
            this.btnSimpan.Text = "&Ok";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(486, 382);
            this.Controls.Add(this.dgvSerial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmDaftarSerial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Daftar Serial";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
