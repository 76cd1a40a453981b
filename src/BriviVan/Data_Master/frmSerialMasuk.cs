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
    public class frmSerialMasuk : frmGridDialog
    {
        public static List<string> SerialMasuk = new List<string>();

        private int _jumlah;
        private DataGridView dgvSerial;

        public frmSerialMasuk()
        {
            InitializeComponent();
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
        internal override bool Simpan()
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

        private void InitializeComponent()
        {
            this.dgvSerial = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            this.SuspendLayout();
            this.dgvSerial.Columns.Add("SERIAL", "Serial");
            this.dgvSerial.Columns["SERIAL"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            SusunDialog(this.dgvSerial, "Serial Masuk", 386, true, false);
        }
    }
}
