/*
 * Edits one salesman record in either the purchase table or the sales table, chosen by a flag, and
 * deletes such records after a confirmation prompt. A caller opens the dialog through Run, which
 * stores the edit flag, record id and table choice in fields, loads any existing row into the text
 * boxes, then shows the form modally. Saving checks that code and name are filled, takes a fresh
 * id for new records, and writes one upsert keyed on noindex. The linked card picked through a
 * popup travels in the Tag of the card box until save.
 */
using BriviVan.Components;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmDataSalesman : frmStandar
    {
        public frmDataSalesman()
        {
            InitializeComponent();

            // If the themed image file is missing, the Bitmap constructor throws and the form
            // cannot be created.
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            MyFunction.SettingImageCari(btnCards);
        }

        /// <summary>
        /// Set only by Run; a save of a new record replaces it with a freshly generated id.
        /// </summary>
        private string _idSalesman;
        private bool _isBeli;

        /// <summary>
        /// Doubles single quotes so the value fits inside a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// The name is looked up before the prompt so the user sees it; that lookup sits outside
        /// the try, so its errors reach the caller. Any exception from the delete is reported as
        /// the record being in use, with the database message appended.
        /// </summary>
        public void HapusDataSalesman(string idSalesman, bool isBeli)
        {
            if (isBeli)
            {
                string satuanNama = FirebirdAccess.GetFieldResult("select nama from salesman_beli where noindex = '" + EscapeSql(idSalesman) + "'", "nama");
                try
                {
                    if (MessageBox.Show("Apakah Anda Yakin Menghapus Data Salesman '" + satuanNama + "'??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        FirebirdAccess.RunQuery("delete from salesman_beli where noindex = '" + EscapeSql(idSalesman) + "'");
                }
                catch (Exception e)
                {
                    MessageBox.Show("Tidak Dapat Menghapus Data Salesman '" + satuanNama + "' karena telah digunakan." + Environment.NewLine + e.Message);
                }
            }
            else
            {
                string satuanNama = FirebirdAccess.GetFieldResult("select nama from salesman_jual where noindex = '" + EscapeSql(idSalesman) + "'", "nama");
                try
                {
                    if (MessageBox.Show("Apakah Anda Yakin Menghapus Data Salesman '" + satuanNama + "'??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        FirebirdAccess.RunQuery("delete from salesman_jual where noindex = '" + EscapeSql(idSalesman) + "'");
                }
                catch (Exception e)
                {
                    MessageBox.Show("Tidak Dapat Menghapus Data Salesman '" + satuanNama + "' karena telah digunakan." + Environment.NewLine + e.Message);
                }
            }
        }

        /// <summary>
        /// Fields must be assigned before SetDefaultValue reads them, and ShowDialog blocks until
        /// the form closes.
        /// </summary>
        public void Run(bool isEdited, string idSalesman, bool isBeli)
        {
            this._isEdited = isEdited;
            this._idSalesman = idSalesman;
            this._isBeli = isBeli;
            SetDefaultValue();

            ShowDialog();
        }

        /// <summary>
        /// A query with no matching row leaves the boxes as they are; any error is swallowed so the
        /// dialog still opens.
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                if (_isBeli)
                {
                    // The caption and header switch between supplier wording for purchase salesmen
                    // and customer wording for sales salesmen.
                    lbCard.Text = "Supplier : ";
                    lbInfoDataMaster.Text = "Masukkan Data Salesman Pembelian";

                    string sql = "select sb.noindex, sb.kode, sb.nama, sb.telp, sb.alamat, sb.idcards, c.nama as nama_supplier "+
                        "from salesman_beli sb left outer join cards c on sb.idcards = c.noindex where sb.NOINDEX = '" + EscapeSql(_idSalesman) + "'";

                    System.Data.DataTable G_DATA = FirebirdAccess.GetDataTable(sql);
                    foreach (System.Data.DataRow row in G_DATA.Rows)
                    {
                        txtKode.Text = row["kode"].ToString();
                        txtNama.Text = row["nama"].ToString();
                        txtTelp.Text = row["telp"].ToString();
                        txtAlamat.Text = row["alamat"].ToString();
                        // Tag keeps the raw idcards value, which may be DBNull; save reads it back
                        // through MyConvert.ToStr.
                        txtCards.Tag = row["idcards"];
                        txtCards.Text = row["nama_supplier"].ToString();
                    }
                }
                else
                {
                    lbCard.Text = "Pelanggan : ";
                    lbInfoDataMaster.Text = "Masukkan Data Salesman Penjualan";

                    string sql = "select sb.noindex, sb.kode, sb.nama, sb.telp, sb.alamat, sb.idcards, c.nama as nama_supplier "+
                        "from salesman_jual sb left outer join cards c on sb.idcards = c.noindex where sb.NOINDEX = '" + EscapeSql(_idSalesman) + "'";

                    System.Data.DataTable G_DATA = FirebirdAccess.GetDataTable(sql);
                    foreach (System.Data.DataRow row in G_DATA.Rows)
                    {
                        txtKode.Text = row["kode"].ToString();
                        txtNama.Text = row["nama"].ToString();
                        txtTelp.Text = row["telp"].ToString();
                        txtAlamat.Text = row["alamat"].ToString();
                        txtCards.Tag = row["idcards"];
                        txtCards.Text = row["nama_supplier"].ToString();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Only code and name are required; a box holding only spaces passes because the check
        /// compares against an empty string. The first empty box gets focus.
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

            return true;
        }

        /// <summary>
        /// Passes 1 to the popup on the purchase side and 0 on the sales side; the chosen key comes
        /// from the static resultKey. Closing the popup without OK keeps the previous choice.
        /// </summary>
        private void btnCards_Click(object sender, EventArgs e)
        {
            if (_isBeli)
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataCards(1);
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    txtCards.Tag = frmDataPopUp.resultKey;
                    txtCards.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + EscapeSql(MyConvert.ToStr(frmDataPopUp.resultKey)) + "'", "nama");
                }
            }
            else
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataCards(0);
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    txtCards.Tag = frmDataPopUp.resultKey;
                    txtCards.Text = FirebirdAccess.GetFieldResult("select nama from cards where noindex = '" + EscapeSql(MyConvert.ToStr(frmDataPopUp.resultKey)) + "'", "nama");
                }
            }

        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan())
                return;

            try
            {
                // New records get an id from GetTableNoindex("GENJUR") here, so the upsert below
                // inserts rather than matching an existing row.
                if (!_isEdited)
                {
                    _idSalesman = FirebirdAccess.GetTableNoindex("GENJUR");
                }

                string cards = "";
                // An empty Tag writes SQL null instead of an empty string, e.g. Tag "C01" gives
                // 'C01' while no selection gives null.
                if (MyConvert.ToStr(txtCards.Tag) == "")
                    cards = "null";
                else
                    cards = "'" + EscapeSql(MyConvert.ToStr(txtCards.Tag)) +"'";

                string sql = "";
                if (_isBeli)
                {
                    // Firebird's update or insert ... matching (noindex) updates the row with the
                    // same noindex or inserts one, so edit and create share one statement.
                    sql = "update or insert into salesman_beli (noindex, kode, nama, telp, alamat, idcards ) values ( '" +
                                EscapeSql(_idSalesman) + "', '" + EscapeSql(txtKode.Text) + "', '" + EscapeSql(txtNama.Text) + "', '" + EscapeSql(txtTelp.Text) + "', '" + EscapeSql(txtAlamat.Text) + "', " + cards + " ) matching (noindex); ";
                }
                else
                {
                    sql = "update or insert into salesman_jual (noindex, kode, nama, telp, alamat, idcards ) values ( '" +
                                EscapeSql(_idSalesman) + "', '" + EscapeSql(txtKode.Text) + "', '" + EscapeSql(txtNama.Text) + "', '" + EscapeSql(txtTelp.Text) + "', '" + EscapeSql(txtAlamat.Text) + "', " + cards + " ) matching (noindex); ";
                }

                FirebirdAccess.RunQuery(sql);

                // The form closes only after the query succeeds; on error the message is shown and
                // the entered data stays for another try.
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

        /// <summary>
        /// Escape goes through the Batal button's click so closing follows one path.
        /// </summary>
        private void frmDataSalesman_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();
        }
    }
}
