/*
 * A dialog for creating or editing one H_SERVICE record: a code, a name, a percentage and an
 * account. Run stores the edit flag and the record key, fills the fields from the database when
 * editing, then opens the form modally. btnSimpan_Click validates the fields through
 * CekSebelumSimpan and writes them with a single update-or-insert statement keyed on noindex. It
 * closes the form only when that write succeeds. The Leave handler rewrites apostrophes in the
 * code and name boxes.
 */
using BriviVan.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmDataService : frmStandar
    {
        public frmDataService()
        {
            InitializeComponent();

            // The image path is built from Variables.AppThemes. If the file is missing, the Bitmap
            // constructor throws and the form cannot be created.
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            MyFunction.SettingImageCari(btnAkunService);
        }

        /// <summary>
        /// Holds the record key. Run sets it, and btnSimpan_Click replaces it with a fresh key for
        /// new records before using it as noindex.
        /// </summary>
        private string _idService;

        /// <summary>
        /// Doubles each single quote so the value stays inside a SQL string literal: O'Neil becomes
        /// O''Neil. A null value becomes an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fields are loaded only when editing; a new service opens with empty fields. Loading
        /// finishes before ShowDialog blocks.
        /// </summary>
        public void Run(bool isEdited, string idService)
        {
            this._isEdited = isEdited;
            this._idService = idService;

            if (_isEdited)
            {
                // The left outer join still returns the service row when its account code has no
                // match in acc; namaAkunService then reads as an empty string.
                string sql = "select s.noindex, s.kode, s.nama, s.persenservice, s.akunservice, acc.acc_name as namaAkunService "+
                    "from H_SERVICE s left outer join acc on s.akunservice = acc.acc_code where s.noindex = '" + EscapeSql(idService) + "'";

                System.Data.DataTable G_DATA = FirebirdAccess.GetDataTable(sql);
                // If no row matches, the fields stay empty. If several rows match, the last one
                // wins.
                foreach (System.Data.DataRow row in G_DATA.Rows)
                {
                    txtKode.Text = row["kode"].ToString();
                    txtNama.Text = row["nama"].ToString();
                    txtService.Text = row["persenservice"].ToString();
                    // For a database null this Tag is DBNull.Value, not null. That is why
                    // CekSebelumSimpan also checks the " - " text.
                    txtAkunService.Tag = row["akunservice"];
                    // Shows "code - name". A row without an account gives " - ", which
                    // CekSebelumSimpan rejects.
                    txtAkunService.Text = row["akunservice"]?.ToString() + " - " + row["namaAkunService"].ToString();
                }
            }
            // Blocks until the form closes, either after a successful save or when the user
            // dismisses it.
            ShowDialog();
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing its message and
        /// focusing that field. Only exactly empty text fails, so a box holding just spaces passes.
        /// </summary>
        private bool CekSebelumSimpan()
        {
            if (txtKode.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                txtKode.Focus();
                return false;
            }
            else if (txtNama.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                txtNama.Focus();
                return false;
            }
            else if (txtAkunService.Tag == null)
            {
                MessageBox.Show("Akun Service Belum di Tentukan");
                txtAkunService.Focus();
                return false;
            }
            else if (txtAkunService.Text == " - ")
            {
                MessageBox.Show("Akun Service Belum di Tentukan");
                txtAkunService.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wired to btnAkunService's Click.
        /// </summary>
        private void btnAkunJual_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunService);
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan())
                return;

            // Any failure in fetching the key, converting the percentage or running the SQL shows
            // the message and leaves the form open for another try.
            try
            {
                string sql = "";

                if (!_isEdited)
                {
                    // New services take their key from GetTableNoindex("H_SERVICE"). Edits keep
                    // the existing key.
                    _idService = FirebirdAccess.GetTableNoindex("H_SERVICE");
                }

                string akun = "";
                if (txtAkunService.Tag == null)
                    akun = "null";
                else
                    akun = "'" + EscapeSql(MyConvert.ToStr(txtAkunService.Tag)) + "'";

                List<string> insert = new List<string>();

                insert.Add("update or insert into H_SERVICE(");
                insert.Add("noindex, kode, nama, persenservice, akunservice");
                insert.Add(") values (");
                // The percentage goes in unquoted as a number: "10" is written as 10.
                insert.Add("'" + EscapeSql(_idService) + "', '" + EscapeSql(txtKode.Text) + "', '" + EscapeSql(txtNama.Text) + "', " + MyConvert.ToDouble(txtService.Text).ToString(System.Globalization.CultureInfo.InvariantCulture) + ", " + akun);
                // With matching (noindex), Firebird updates the row that has this key or inserts
                // one if none exists. This lets one statement serve both new records and edits.
                insert.Add(") matching (noindex); ");

                // The pieces are joined with no separator, so each one carries its own parentheses
                // and commas.
                foreach (string item in insert)
                    sql += item;

                FirebirdAccess.RunSQLScript(sql);

                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmDataService_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles Leave for both txtKode and txtNama and replaces every ' with `: O'Neil becomes
        /// O`Neil. The sender must be a TextBox.
        /// </summary>
        private void txtKode_Leave(object sender, EventArgs e)
        {
            #region Mengganti Karakter ' menjadi `

            TextBox temp = (TextBox)sender;

            string isi = temp.Text;
            string temp1 = "";
            // Copies the text character by character, swapping each ' for `. The result keeps the
            // original length and is written back even when nothing changed.
            for (int i = 0; i < isi.Length; i++)
            {
                if (isi[i].ToString() != "'")
                    temp1 += isi[i].ToString();
                else
                    temp1 += "`";
            }

            temp.Text = temp1;

            #endregion
        }
    }
}
