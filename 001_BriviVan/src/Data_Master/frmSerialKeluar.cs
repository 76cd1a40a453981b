using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Choice of the serial numbers leaving stock for an outgoing item line: lists the unsold
    /// serials of the item in the warehouse (SERIAL_MASUK) plus those the document already holds;
    /// on OK the ticked ones, one per unit, are left in the static SerialKeluar.
    /// </summary>
    public class frmSerialKeluar : frmStandar
    {
        public static List<string> SerialKeluar = new List<string>();

        private int _jumlah;
        private DataGridView dgvSerial;
        private Label lbJumlah;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmSerialKeluar()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvSerial);
            dgvSerial.ReadOnly = false;
            dgvSerial.AllowUserToAddRows = false;
        }

        public void RunSerialKeluar(List<string> serialLama, string idBarang, int jumlah, string idGudang)
        {
            _jumlah = jumlah;
            lbInfoDataMaster.Text = "Serial Keluar - " + FirebirdAccess.MyLookup("nama", "inventory", "noindex", idBarang);
            lbJumlah.Text = "Jumlah Serial Diperlukan : " + jumlah.ToString();
            dgvSerial.Rows.Clear();
            foreach (string serial in serialLama)
                dgvSerial.Rows.Add(true, serial);
            DataTable dt = FirebirdAccess.GetDataTable(SqlParam.Format(
                "select serial_masuk from SERIAL_MASUK where kodebarang = {0} and gudang = {1} and isterjual = 0 order by serial_masuk", idBarang, idGudang));
            foreach (DataRow dr in dt.Rows)
            {
                if (!serialLama.Contains(dr["serial_masuk"].ToString()))
                    dgvSerial.Rows.Add(false, dr["serial_masuk"].ToString());
            }
        }

        /// <summary>
        /// OK needs exactly one ticked serial per unit.
        /// </summary>
        internal bool Simpan()
        {
            List<string> list = new List<string>();
            foreach (DataGridViewRow row in dgvSerial.Rows)
            {
                if (Convert.ToBoolean(row.Cells["PILIH"].Value)) list.Add(MyConvert.ToStr(row.Cells["SERIAL"].Value));
            }
            if (list.Count != _jumlah)
            {
                MessageBox.Show("Jumlah Serial Dipilih (" + list.Count + ") Tidak Sama Dengan Jumlah Barang (" + _jumlah + ").", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            SerialKeluar = list;
            DialogResult = DialogResult.OK;
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            dgvSerial.EndEdit();
            Simpan();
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
            this.lbJumlah = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            this.SuspendLayout();
            this.panel20001.Size = new System.Drawing.Size(386, 60);
            this.panel10001.Size = new System.Drawing.Size(346, 2);
            this.lbJumlah.AutoSize = true;
            this.lbJumlah.Location = new System.Drawing.Point(10, 66);
            DataGridViewCheckBoxColumn pilih = new DataGridViewCheckBoxColumn();
            pilih.Name = "PILIH";
            pilih.HeaderText = "Pilih";
            pilih.Width = 50;
            this.dgvSerial.Columns.Add(pilih);
            this.dgvSerial.Columns.Add("SERIAL", "Serial");
            this.dgvSerial.Columns["SERIAL"].ReadOnly = true;
            this.dgvSerial.Columns["SERIAL"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dgvSerial.Location = new System.Drawing.Point(10, 86);
            this.dgvSerial.Size = new System.Drawing.Size(366, 250);
            MasterLayout.AddButtons(this, this.panel4, this.btnBatal, this.btnSimpan, 386);
            this.btnSimpan.Text = "&Ok";
            this.btnBatal.Click += new System.EventHandler(this.btnBatal_Click);
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            this.ClientSize = new System.Drawing.Size(386, 382);
            this.Controls.Add(this.lbJumlah);
            this.Controls.Add(this.dgvSerial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmSerialKeluar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serial Keluar";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
