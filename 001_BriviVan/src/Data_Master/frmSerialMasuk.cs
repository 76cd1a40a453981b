using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// Entry of the serial numbers of an incoming item line. The caller passes the serials already
    /// recorded and the quantity; on OK the list, one serial per unit, is left in the static
    /// SerialMasuk.
    /// </summary>
    public class frmSerialMasuk : frmStandar
    {
        public static List<string> SerialMasuk = new List<string>();

        private int _jumlah;
        private DataGridView dgvSerial;
        private Label lbJumlah;
        private Panel panel4;
        private Button btnBatal;
        private Button btnSimpan;
        private System.ComponentModel.IContainer components = null;

        public frmSerialMasuk()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvSerial);
            dgvSerial.ReadOnly = false;
            dgvSerial.AllowUserToAddRows = true;
        }

        public void RunSerialMasuk(List<string> serialLama, string idBarang, int jumlah)
        {
            _jumlah = jumlah;
            lbInfoDataMaster.Text = "Serial Masuk - " + FirebirdAccess.MyLookup("nama", "inventory", "noindex", idBarang);
            lbJumlah.Text = "Jumlah Serial Diperlukan : " + jumlah.ToString();
            dgvSerial.Rows.Clear();
            foreach (string serial in serialLama)
                dgvSerial.Rows.Add(serial);
        }

        /// <summary>
        /// The filled rows, trimmed; the empty new-row line is skipped.
        /// </summary>
        internal List<string> DaftarSerial()
        {
            List<string> list = new List<string>();
            foreach (DataGridViewRow row in dgvSerial.Rows)
            {
                string serial = MyConvert.ToStr(row.Cells["SERIAL"].Value).Trim();
                if (serial != "") list.Add(serial);
            }
            return list;
        }

        /// <summary>
        /// OK needs exactly one serial per unit and no serial twice.
        /// </summary>
        internal bool Simpan()
        {
            List<string> list = DaftarSerial();
            if (list.Count != _jumlah)
            {
                MessageBox.Show("Jumlah Serial (" + list.Count + ") Tidak Sama Dengan Jumlah Barang (" + _jumlah + ").", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            for (int i = 0; i < list.Count; i++)
            {
                if (list.IndexOf(list[i]) != i)
                {
                    MessageBox.Show("Serial '" + list[i] + "' Dimasukkan Lebih Dari Sekali.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            SerialMasuk = list;
            DialogResult = DialogResult.OK;
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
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
            this.dgvSerial.Columns.Add("SERIAL", "Serial");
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
            this.Name = "frmSerialMasuk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Serial Masuk";
            this.panel20001.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
