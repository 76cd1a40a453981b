/*
 * Adds, edits or deletes one row of other cash in or cash out. The bool isKasMasuk picks the
 * table, the group table and the group column through three properties, so every entry point sets
 * _isKasMasuk before using them. RunKasKeluarMasukLain fills the group list, loads the row when
 * editing and shows the form modally. btnSimpan_Click validates the input and writes the row with
 * one update-or-insert keyed on noindex. HapusKasKeluarMasukLain deletes after confirmation
 * without showing the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// Other cash in (POS_KASMASUKLAIN) or out (POS_KASKELUARLAIN) of the cashier, entered from
    /// the "Kas Masuk Lain" / "Kas Keluar Lain" lists of frmDataPopUp. The lists show the rows of
    /// today for the cashier name of the logged-in user, so a new row is written with both.
    /// </summary>
    public partial class frmKasLain : frmPOS_PopUp
    {
        /// <summary>
        /// These hold the mode and key of the open row. RunKasKeluarMasukLain sets them and
        /// btnSimpan_Click reads them; HapusKasKeluarMasukLain also sets _isKasMasuk.
        /// </summary>
        private bool _isEdited;
        private string _idKasLain;
        private bool _isKasMasuk;

        private string NamaTabel { get { return _isKasMasuk ? "POS_KASMASUKLAIN" : "POS_KASKELUARLAIN"; } }
        private string NamaTabelKelompok { get { return _isKasMasuk ? "POS_KELKASMASUKLAIN" : "POS_KELKASKELUARLAIN"; } }
        private string FieldKelompok { get { return _isKasMasuk ? "KELKASMASUK" : "KELKASKELUAR"; } }

        public frmKasLain()
        {
            InitializeComponent();
        }

        public void RunKasKeluarMasukLain(bool isEdited, string idKasLain, bool isKasMasuk)
        {
            _isEdited = isEdited;
            _idKasLain = idKasLain;
            _isKasMasuk = isKasMasuk;
            lbInfoDataMaster.Text = isKasMasuk ? "Masukkan Kas Masuk Lain" : "Masukkan Kas Keluar Lain";
            lbKelompok.Text = isKasMasuk ? "Masuk Atas :" : "Keluar Atas :";

            // The group list is bound before the edit row is loaded, so that SelectedValue below
            // can pick the stored group.
            cbKelompok.DataSource = FirebirdAccess.GetDataTable("select noindex, nama from " + NamaTabelKelompok + " order by nama");
            cbKelompok.DisplayMember = "NAMA";
            cbKelompok.ValueMember = "NOINDEX";

            if (_isEdited)
            {
                DataTable dt = FirebirdAccess.GetDataTable(Data_Master.SqlParam.Format("select * from " + NamaTabel + " where noindex = {0}", idKasLain));
                foreach (DataRow row in dt.Rows)
                {
                    cbKelompok.SelectedValue = row[FieldKelompok];
                    txtJumlah.Text = MyFunction.FormatCurr(MyConvert.ToDouble(row["JUMLAH"]));
                    txtKeterangan.Text = row["KETERANGAN"].ToString();
                }
            }

            ShowDialog();
        }

        public void HapusKasKeluarMasukLain(string idKasLain, bool isKasMasuk)
        {
            _isKasMasuk = isKasMasuk;
            // Nothing is deleted unless the user answers Yes. A failing delete only shows the
            // exception message.
            if (MessageBox.Show("Apakah anda yakin menghapus data ini ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    FirebirdAccess.HapusDataTable(NamaTabel, "noindex", idKasLain);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private bool CekSebelumSimpan()
        {
            // Rejects a missing group or an amount of zero or less, and puts focus on the field to
            // correct.
            if (cbKelompok.SelectedValue == null)
            {
                MessageBox.Show("Kelompok Tidak Boleh Kosong");
                cbKelompok.Focus();
                return false;
            }
            if (MyConvert.ToDouble(txtJumlah.Text) <= 0)
            {
                MessageBox.Show("Jumlah Harus Lebih Dari 0");
                txtJumlah.Focus();
                return false;
            }
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan())
                return;
            try
            {
                if (!_isEdited)
                    _idKasLain = FirebirdAccess.GetTableNoindex(NamaTabel);
                // idkasir stores the logged-in user's name, not the user id.
                string idKasir = FirebirdAccess.GetFieldResult(Data_Master.SqlParam.Format("select nama as idkasir from users where noindex = {0}", Variables.AppUserID), "idkasir");
                // Matching on noindex turns the statement into an update for an existing key. The
                // date written is always today, even when editing.
                string sql = Data_Master.SqlParam.Format("update or insert into " + NamaTabel + "(noindex, idkasir, tanggal, " + FieldKelompok + ", jumlah, keterangan) values ({0}, {1}, {2}, {3}, {4}, {5}) matching (noindex)",
                    _idKasLain, idKasir, DateTime.Today, MyConvert.ToStr(cbKelompok.SelectedValue), MyConvert.ToDouble(txtJumlah.Text), txtKeterangan.Text);
                // The form closes only when the script reports success; otherwise the entry stays
                // open.
                if (FirebirdAccess.RunSQLScript(sql))
                    Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtJumlah_Leave(object sender, EventArgs e)
        {
            txtJumlah.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtJumlah.Text));
        }
    }
}
