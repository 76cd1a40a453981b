/*
 * Creates, edits or deletes an MB_LOGIN row, which ties a card chosen in a combo box to a username
 * and password. RunPenggunaMobile stores the mode and id and fills the combo from cards. Only then
 * does it show the form modally, so the Shown handler can clear the fields or select the stored
 * card. The lookup button opens a popup, reloads the combo and selects the returned key. Save
 * checks the input, then runs an update or insert in which the typed text passes through SqlText.
 * HapusPenggunaMobile deletes after confirmation.
 */
using BriviVan.Components;
using MyComponents;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Plugin_Mobile
{
    public partial class frmPenggunaMobile : BriviVan.frmStandar
    {
        /// <summary>
        /// Read by the Shown handler, CekSebelumSimpan and btnSimpan_Click; only RunPenggunaMobile
        /// sets it.
        /// </summary>
        private bool _isEdited = false;
        private string _UserID = "";
        /// <summary>
        /// Binds the combo to the table that each reload places into dsPelanggan.
        /// </summary>
        BindingSource bsPelanggan = new BindingSource();
        DataSet dsPelanggan = new DataSet();

        public frmPenggunaMobile()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            MyFunction.SettingImageCari(this.btnPengguna);
        }

        /// <summary>
        /// Doubles each apostrophe so the value fits inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil, and null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        private void LoadDataPengguna()
        {
            // The filter is reset before rebinding. The binding expects the loaded table to be
            // named Table1 in dsPelanggan.
            bsPelanggan.Filter = "";
            bsPelanggan.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable("select noindex, nama from cards where tipe = 0 or tipe = 3 and ISAKTIF = 1"), dsPelanggan);
            bsPelanggan.DataMember = "Table1";
            txtPengguna.DataSource = bsPelanggan;
            // These override the designer's settings: the list shows nama, while SelectedValue
            // returns NOINDEX.
            txtPengguna.DisplayMember = "nama";
            txtPengguna.ValueMember = "NOINDEX";
        }

        public void HapusPenggunaMobile(string UserID)
        {
            string pelanggan = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + UserID + "'", "nama");

            // The delete runs only on Yes.
            if (MessageBox.Show("Apakah Anda Yakin Menghapus User '" + pelanggan + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                FirebirdAccess.RunSQLScript("delete from MB_LOGIN where noindex = '" + UserID + "'");
                this.Close();
            }

        }

        public void RunPenggunaMobile(bool isEdit, string UserID)
        {
            this._isEdited = isEdit;
            this._UserID = UserID;
            // Loading before ShowDialog lets the Shown handler select a card among items already
            // bound.
            LoadDataPengguna();
            this.ShowDialog(frm.MainForm);
        }

        private bool CekSebelumSimpan()
        {
            // With DropDownList style, Text is empty while no item is selected.
            if (txtPengguna.Text == "")
            {
                MessageBox.Show("Pelanggan Belum ditentukan.");
                txtPengguna.Focus();
                return false;
            }
            if (txtUserName.Text == "")
            {
                MessageBox.Show("UserName Tidak Boleh Kosong");
                txtUserName.Focus();
                return false;
            }
            // Username uniqueness is checked only when inserting.
            if (!this._isEdited)
            {
                if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as Jumlah from MB_LOGIN where username = '" + SqlText(txtUserName.Text) + "'", "Jumlah")) > 0)
                {
                    MessageBox.Show("Username yang anda masukkan telah ada di database.\n\rSilahkan gunakan user yang lain.", "User Already Exist", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtUserName.Focus();
                    return false;
                }
            }
            return true;
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!this.CekSebelumSimpan())
                return;

            string sqlLogin = "";

            if (this._isEdited)
            {
                // SelectedValue is the NOINDEX of the chosen card.
                sqlLogin = "Update MB_LOGIN set idcards = '" + txtPengguna.SelectedValue.ToString() + "', username = '" + SqlText(txtUserName.Text) + "', userpwd = '" + SqlText(txtPassword.Text) + "' where noindex = '" + this._UserID + "'; ";
            }
            else
            {
                sqlLogin = "insert into mb_login ( idcards, username, userpwd ) values ( '" + txtPengguna.SelectedValue.ToString() + "', '" + SqlText(txtUserName.Text) + "', '" + SqlText(txtPassword.Text) + "' ); ";
            }
            FirebirdAccess.RunSQLScript(sqlLogin);
            this.Close();
        }

        private void btnPengguna_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(0);
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                // Reloads first so a card just added in the popup is in the list before it is
                // selected by key.
                LoadDataPengguna();
                txtPengguna.SelectedValue = frmDataPopUp.resultKey.ToString();
            }
        }

        private void frmPenggunaMobile_Shown(object sender, EventArgs e)
        {
            if (!this._isEdited)
            {
                try
                {
                    txtPengguna.Text = "";
                    txtUserName.Text = "";
                    txtPassword.Text = "";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                DataTable dtjasa = FirebirdAccess.GetDataTable("select noindex, idcards, username, userpwd from MB_LOGIN where noindex='" + this._UserID + "'");

                foreach (DataRow Row in dtjasa.Rows)
                {
                    // The stored idcards is matched against the NOINDEX values loaded by
                    // LoadDataPengguna.
                    txtPengguna.SelectedValue = Row["idcards"].ToString();
                    txtUserName.Text = Row["username"].ToString();
                    // The stored password is put back into the masked box, so saving an edit
                    // writes the same value unless the user changes it.
                    txtPassword.Text = Row["userpwd"].ToString();
                }
            }

        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
