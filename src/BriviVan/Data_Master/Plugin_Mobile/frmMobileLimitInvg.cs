/*
 * Creates, edits or deletes one MB_LIMIT_INVG row, which pairs a golongan id with an
 * inventory_group id. RunLimitInvg stores the mode and row id before showing the form modally. The
 * Shown handler then either clears the fields or loads the row. Each lookup button opens
 * frmDataPopUp and puts the chosen key in the read-only box's Tag and the name in its Text. Save
 * checks the fields, then writes an update or insert built from the two Tags. HapusLimitInvg
 * deletes a row after confirmation without ever showing the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Plugin_Mobile
{
    public partial class frmMobileLimitInvg : BriviVan.frmStandar
    {
        /// <summary>
        /// Chooses edit or new mode. The Shown handler, CekSebelumSimpan and btnSimpan_Click all
        /// read it, and only RunLimitInvg sets it.
        /// </summary>
        private bool _isEdited = false;
        /// <summary>
        /// The noindex of the row being edited. It goes into the where clause of both the load and
        /// the update.
        /// </summary>
        private string _IDLimitInvg = "";
        public frmMobileLimitInvg()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            MyFunction.SettingImageCari(this.btnGol);
            MyFunction.SettingImageCari(this.btnKelompok);
        }

        public void HapusLimitInvg(string idLimitInvg)
        {
            // Both names are found through subqueries on the row's id_gol and id_invg, so the
            // confirmation names the pair rather than the bare id.
            string gol = FirebirdAccess.GetFieldResult("select nama_gol from golongan where noindex = (select id_gol from mb_limit_invg where noindex = '" + idLimitInvg + "')", "nama_gol");
            string invg = FirebirdAccess.GetFieldResult("select nama from inventory_group where noindex = (select id_invg from mb_limit_invg where noindex = '" + idLimitInvg + "')", "nama");

            if (MessageBox.Show("Apakah Anda Yakin Menghapus Limitasi Golongan '" + gol + "' Kelompok '" + invg + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Runs only when the user answers Yes; No leaves the row in place.
                FirebirdAccess.RunSQLScript("delete from MB_LIMIT_INVG where noindex = '" + idLimitInvg + "'");
                this.Close();
            }

        }

        /// <summary>
        /// Mode and id must be stored before ShowDialog, because the Shown handler runs inside that
        /// call and reads them. ShowDialog blocks until the form closes.
        /// </summary>
        public void RunLimitInvg(bool isEdit, string IDLimitInvg)
        {
            this._isEdited = isEdit;
            this._IDLimitInvg = IDLimitInvg;
            this.ShowDialog(frm.MainForm);
        }

        private void frmMobileLimitInvg_Shown(object sender, EventArgs e)
        {
            // New mode clears both Tag and Text, so nothing is left from any earlier pick.
            if (!this._isEdited)
            {
                try
                {
                    txtGol.Tag = "";
                    txtGol.Text = "";
                    txtKelompok.Tag = "";
                    txtKelompok.Text = "";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // The inner joins return no row if the golongan or inventory_group record is
                // missing, and the fields then stay as they were. One matching noindex makes the
                // loop run once.
                DataTable dtjasa = FirebirdAccess.GetDataTable("select l.noindex, l.ID_GOL, gol.nama_gol, l.ID_INVG, invg.nama as nama_kelompok from MB_LIMIT_INVG l inner join golongan gol on l.id_gol = gol.noindex inner join inventory_group invg on l.id_invg = invg.noindex where l.noindex='" + this._IDLimitInvg + "'");

                foreach (DataRow Row in dtjasa.Rows)
                {
                    txtGol.Tag = Row["id_gol"].ToString();
                    txtGol.Text = Row["nama_gol"].ToString();
                    txtKelompok.Tag = Row["id_invg"].ToString();
                    txtKelompok.Text = Row["nama_kelompok"].ToString();
                }
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private bool CekSebelumSimpan()
        {
            // Text is tested, not Tag. The boxes are read-only, so Text is only ever filled
            // together with Tag, by a lookup or by the load.
            if (txtGol.Text == "")
            {
                MessageBox.Show("Golongan Belum ditentukan.");
                txtGol.Focus();
                return false;
            }
            if (txtKelompok.Text == "")
            {
                MessageBox.Show("Kelompok Tidak Boleh Kosong");
                txtKelompok.Focus();
                return false;
            }
            // The duplicate check runs only for new rows; an edit is saved without it.
            if (!this._isEdited)
            {
                // Counts rows that already hold the same id pair. If one exists the count is 1, 1
                // > 0, and the save is refused.
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as Jumlah from MB_LIMIT_INVG where id_gol = '" + MyConvert.ToStr(txtGol.Tag) + "' and id_invg = '" + MyConvert.ToStr(txtKelompok.Tag) + "'", "Jumlah")) > 0)
                {
                    MessageBox.Show("Golongan dan Kelompok yang anda masukkan telah ada di database.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtGol.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!this.CekSebelumSimpan())
                return;

            string sqlLimitInvg = "";

            // Both statements take the ids from the Tags, never the displayed names.
            if (this._isEdited)
            {
                sqlLimitInvg = "Update MB_LIMIT_INVG set id_gol = '" + MyConvert.ToStr(txtGol.Tag) + "', id_invg = '" + MyConvert.ToStr(txtKelompok.Tag) + "' where noindex = '" + this._IDLimitInvg + "'; ";
            }
            else
            {
                sqlLimitInvg = "insert into mb_limit_invg ( id_gol, id_invg) values ( '" + MyConvert.ToStr(txtGol.Tag) + "', '" + MyConvert.ToStr(txtKelompok.Tag) + "' ); ";
            }

            // The form closes straight after the script runs, and no DialogResult is set first.
            FirebirdAccess.RunSQLScript(sqlLimitInvg);
            this.Close();
        }

        private void btnGol_Click(object sender, EventArgs e)
        {
            // A new popup is made on every click and stored in the shared frm.DataPopUp. The
            // picked key is then read from the static frmDataPopUp.resultKey.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGol(0);
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // Tag keeps the key that save will write. Text is read again from GOLONGAN by that
                // key.
                txtGol.Tag = frmDataPopUp.resultKey;
                txtGol.Text = FirebirdAccess.GetFieldResult("SELECT NAMA_GOL FROM GOLONGAN WHERE NOINDEX = '" + frmDataPopUp.resultKey + "'", "NAMA_GOL");
            }
        }

        private void btnKelompok_Click(object sender, EventArgs e)
        {
            // Same pattern as btnGol_Click, but for inventory groups; the name is read from
            // INVENTORY_GROUP.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataKelompokPersediaan();
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtKelompok.Tag = frmDataPopUp.resultKey;
                txtKelompok.Text = FirebirdAccess.GetFieldResult("SELECT NAMA FROM INVENTORY_GROUP WHERE NOINDEX = '" + frmDataPopUp.resultKey + "'", "NAMA");
            }
        }
    }
}
