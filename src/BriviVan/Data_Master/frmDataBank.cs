/*
 * Collects the bank details for one account and saves them. Run looks up the account name for the
 * header, fills the text boxes from any existing databank row and stores the account code. Simpan
 * writes every field back with one Firebird UPDATE OR INSERT keyed on that stored code, then
 * closes the form. Escape closes the form the same way as the cancel button.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmDataBank : frmStandar
    {
        private string _KodeAkun;
        private string idDataBank;
        /// <summary>
        /// Set by Run: true when an existing databank row was found, false when none was.
        /// </summary>
        private bool _isEdited = true;
        public frmDataBank()
        {
            InitializeComponent();

            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
        }

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, for example it's
        /// becomes it''s; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        public void Run(String KodeAkun)
        {
            this.lbInfoDataMaster.Text = "Masukkan Data Bank - " + FirebirdAccess.GetFieldResult("select acc_name from acc where acc_code = '" + SqlText(KodeAkun) + "'", "acc_name");

            System.Data.DataTable dataTable = FirebirdAccess.GetDataTable("select b.* from databank b inner join acc on b.acc_code = acc.acc_code where acc.acc_code = '" + SqlText(KodeAkun) + "' ");
            // If several rows match, each one overwrites the fields, so the last row read is what
            // the form shows.
            foreach (DataRow dr in dataTable.Rows)
            {
                this.idDataBank = dr["noindex"].ToString();

                this.txtNomorRekening.Text = dr["NOMOR_REKENING_BANK"].ToString();
                this.txtNamaPemilik.Text = dr["ATAS_NAMA_REKENING"].ToString();
                this.txtKantorCabang.Text = dr["KANTOR_CABANG"].ToString();
                this.txtAlamat.Text = dr["ALAMAT"].ToString();
                this.txtTelp.Text = dr["TELP"].ToString();
                this.txtFax.Text = dr["FAX"].ToString();
                this.txtKontakPerson.Text = dr["CONTACTPERSON"].ToString();
            }

            if (dataTable.Rows.Count == 0)
                this._isEdited = false;
            else
                this._isEdited = true;

            this._KodeAkun = KodeAkun;
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmDataBank_Load(object sender, EventArgs e)
        {
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            try
            {
                List<String> sScript = new List<string>();

                sScript.Add("Update or Insert into databank(");
                sScript.Add("acc_code, NOMOR_REKENING_BANK, ATAS_NAMA_REKENING, KANTOR_CABANG, ");
                sScript.Add("ALAMAT, TELP, FAX, CONTACTPERSON ");
                sScript.Add(") values (");
                // The order of these values must match the column list above, and each value goes
                // through SqlText.
                sScript.Add("'" + SqlText(this._KodeAkun) + "', '" + SqlText(txtNomorRekening.Text) + "', '" + SqlText(txtNamaPemilik.Text) + "', '" + SqlText(txtKantorCabang.Text) + "', ");
                sScript.Add("'" + SqlText(this.txtAlamat.Text) + "', '" + SqlText(this.txtTelp.Text) + "', '" + SqlText(this.txtFax.Text) + "', '" + SqlText(this.txtKontakPerson.Text) + "' ");
                // MATCHING (acc_code) updates the row with this account code if one exists and
                // inserts one otherwise, so repeat saves do not add rows.
                sScript.Add(") matching (acc_code); ");

                String scriptFinal = "";
                foreach (String s in sScript)
                    scriptFinal += s;

                FirebirdAccess.RunSQLScript(scriptFinal);

                // Reached only when the script runs without throwing. On failure the message is
                // shown and the form stays open with the typed values.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmDataBank_Shown(object sender, EventArgs e)
        {

        }

        private void frmDataBank_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.btnBatal.PerformClick();
        }
    }
}
