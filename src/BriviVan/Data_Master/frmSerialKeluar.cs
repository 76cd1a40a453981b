/*
 * Lets the user tick which serial numbers leave stock for an outgoing item line. RunSerialKeluar
 * must run before the dialog is shown: it stores the required count, sets the labels, and fills
 * the grid. The serials the document already holds come first, ticked, followed by the unticked
 * unsold serials of that item in that warehouse. The Simpan override collects the ticked rows and
 * accepts them only when their number equals the count, publishing them through the static
 * SerialKeluar.
 */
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
    public class frmSerialKeluar : frmGridDialog
    {
        /// <summary>
        /// Static, so the selection stays readable after the dialog instance is gone. Only a
        /// successful Simpan replaces it, so a rejected or abandoned choice leaves the previous
        /// list in place.
        /// </summary>
        public static List<string> SerialKeluar = new List<string>();

        /// <summary>
        /// The number of units, set by RunSerialKeluar and compared in Simpan.
        /// </summary>
        private int _jumlah;
        private DataGridView dgvSerial;

        public frmSerialKeluar()
        {
            InitializeComponent();
        }

        public void RunSerialKeluar(List<string> serialLama, string idBarang, int jumlah, string idGudang)
        {
            _jumlah = jumlah;
            lbInfoDataMaster.Text = "Serial Keluar - " + FirebirdAccess.MyLookup("nama", "inventory", "noindex", idBarang);
            lbJumlah.Text = "Jumlah Serial Diperlukan : " + jumlah.ToString();
            // Clearing first stops rows from piling up when the same instance is run again.
            dgvSerial.Rows.Clear();
            foreach (string serial in serialLama)
                dgvSerial.Rows.Add(true, serial);
            DataTable dt = FirebirdAccess.GetDataTable(SqlParam.Format(
                "select serial_masuk from SERIAL_MASUK where kodebarang = {0} and gudang = {1} and isterjual = 0 order by serial_masuk", idBarang, idGudang));
            foreach (DataRow dr in dt.Rows)
            {
                // Skipping serials that are already in serialLama keeps each serial on a single
                // row.
                if (!serialLama.Contains(dr["serial_masuk"].ToString()))
                    dgvSerial.Rows.Add(false, dr["serial_masuk"].ToString());
            }
        }

        /// <summary>
        /// OK needs exactly one ticked serial per unit.
        /// </summary>
        internal override bool Simpan()
        {
            List<string> list = new List<string>();
            foreach (DataGridViewRow row in dgvSerial.Rows)
            {
                // Convert.ToBoolean turns a null cell value into false, so unticked rows are not
                // collected.
                if (Convert.ToBoolean(row.Cells["PILIH"].Value)) list.Add(MyConvert.ToStr(row.Cells["SERIAL"].Value));
            }
            // Example: with 3 units and 2 ticks the warning shows (2) and (3) and the method
            // returns false, leaving SerialKeluar unchanged.
            if (list.Count != _jumlah)
            {
                MessageBox.Show("Jumlah Serial Dipilih (" + list.Count + ") Tidak Sama Dengan Jumlah Barang (" + _jumlah + ").", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            SerialKeluar = list;
            DialogResult = DialogResult.OK;
            return true;
        }

        private void InitializeComponent()
        {
            this.dgvSerial = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSerial)).BeginInit();
            this.SuspendLayout();
            DataGridViewCheckBoxColumn pilih = new DataGridViewCheckBoxColumn();
            pilih.Name = "PILIH";
            pilih.HeaderText = "Pilih";
            pilih.Width = 50;
            this.dgvSerial.Columns.Add(pilih);
            this.dgvSerial.Columns.Add("SERIAL", "Serial");
            this.dgvSerial.Columns["SERIAL"].ReadOnly = true;
            this.dgvSerial.Columns["SERIAL"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            SusunDialog(this.dgvSerial, "Serial Keluar", 386, false, true);
        }
    }
}
