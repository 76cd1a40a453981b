/*
 * Edits one room type in H_ROOMTIPE and its facility links in H_FASILITASROOMT as a modal dialog.
 * Run sets the key and mode, rebuilds the grid, loads the header fields and image when editing,
 * fills the grid from the stored links, and then shows the form. On save, btnSimpan_Click upserts
 * the header row. Only if that script succeeds does SaveVariable replace the links of this room
 * type with the grid's rows and store a newly picked image.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master.Hotel
{
    public partial class frmRoomTipe : BriviVan.frmStandar
    {
        /// <summary>
        /// Key of the room type: the noindex of H_ROOMTIPE and the IDROOMTIPE of each link row.
        /// Only Run sets it.
        /// </summary>
        private string _idRoomTipe;
        private bool _isEdited = true;
        private long indextable;

        public frmRoomTipe()
        {
            InitializeComponent();

            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvFasilitas);
        }

        /// <summary>
        /// Must be called to open the form, since it sets the key that the queries use, and
        /// ShowDialog blocks until the form closes. If several rows match, the last one fills the
        /// text boxes; if none match, they stay empty.
        /// </summary>
        public void Run(bool isEdited, string idRoomTipe)
        {
            _isEdited = isEdited;
            _idRoomTipe = idRoomTipe;

            SetDataGrid(dgvFasilitas);
            if (_isEdited)
            {
                var sql = "select noindex, kode, nama, tarif, tarif_extrabed, ket, gambar from H_ROOMTIPE where noindex = '" + SqlText(_idRoomTipe) + "'; ";
                var data = FirebirdAccess.GetDataTable(sql);
                foreach (DataRow row in data.Rows)
                {
                    txtKode.Text = row["kode"].ToString();
                    txtNama.Text = row["nama"].ToString();
                    txtTarif.Text = row["tarif"].ToString();
                    txtExtraBed.Text = row["tarif_extrabed"].ToString();
                    txtKet.Text = row["ket"].ToString();
                }
                // Receives the same SELECT text so the gambar column can be read into the picture
                // box.
                MyFunction.LoadImagefromDBToPictureBox(sql, "H_ROOMTIPE", "gambar", pbGambar);
            }
            else
            {
                // The Shown handler later moves focus to txtNama in both modes.
                txtKode.Focus();
            }
            // Runs in both modes. For a key with no links the query returns nothing and the grid
            // stays empty.
            SetDefaultValue();

            ShowDialog();
        }

        private void SetDataGrid(DataGridView dgv)
        {
            // The designer's three columns are dropped and replaced by five, adding a hidden ID
            // that holds the facility key and a KETERANGAN column.
            dgv.Columns.Clear();
            if (dgv.Rows.Count > 0)
                dgv.Rows.Clear();

            dgv.Columns.Add("ID", "ID");
            dgv.Columns.Add("KODE", "Kode");
            dgv.Columns.Add("NAMA", "Nama");
            dgv.Columns.Add("JUMLAH", "Jumlah");
            dgv.Columns.Add("KETERANGAN", "Keterangan");

            dgv.Columns["KODE"].FillWeight = 75;
            dgv.Columns["NAMA"].FillWeight = 200;
            dgv.Columns["JUMLAH"].FillWeight = 75;
            dgv.Columns["KETERANGAN"].FillWeight = 200;

            // Kode and Nama come from the facility record, so only Jumlah and Keterangan are
            // editable.
            dgv.Columns["KODE"].ReadOnly = true;
            dgv.Columns["NAMA"].ReadOnly = true;

            dgv.Columns["ID"].Visible = false;
            dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            for (int i = 0; i < dgv.ColumnCount; i++)
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void SetDefaultValue()
        {
            try
            {
                var a = 0;
                // Each link row is matched to its facility by noindex. A link whose facility no
                // longer exists gives no grid row, so the next save drops that link. Any error
                // ends the fill silently and keeps the rows already added.
                var data = FirebirdAccess.GetDataTable("select * from H_FASILITASROOMT where IDROOMTIPE='" + SqlText(_idRoomTipe) + "'");
                foreach (DataRow r in data.Rows)
                {
                    var d = FirebirdAccess.GetDataTable("select * from H_ROOMFASILITAS where noindex='" + SqlText(r["IDROOMFASILITAS"].ToString()) + "'");

                    foreach (DataRow row in d.Rows)
                    {
                        dgvFasilitas.Rows.Add();
                        // The counter a follows the rows added since SetDataGrid emptied the grid.
                        // Column lookups by name ignore case, so "kode" finds KODE.
                        dgvFasilitas.Rows[a].Cells["ID"].Value = r["IDROOMFASILITAS"].ToString();
                        dgvFasilitas.Rows[a].Cells["kode"].Value = row["kode"].ToString();
                        dgvFasilitas.Rows[a].Cells["nama"].Value = row["nama"].ToString();
                        dgvFasilitas.Rows[a].Cells["jumlah"].Value = MyConvert.ToDouble(r["jumlah"].ToString());
                        a++;
                    }
                }
            }
            catch
            {
            }

        }

        private bool SaveVariable()
        {
            try
            {
                var listSql = new List<string>();
                // The last grid row is never read, and rows with no ID are skipped. An empty
                // JUMLAH becomes 0: rows F1 with 2 and F2 with no amount give two inserts with 2
                // and 0, joined into one script.
                for (int i = 0; i < dgvFasilitas.Rows.Count - 1; i++)
                {
                    if (dgvFasilitas.Rows[i].Cells["ID"].Value == null)
                        continue;
                    if (dgvFasilitas.Rows[i].Cells["ID"].Value.ToString() == "")
                        continue;

                    string IDFasilitas = dgvFasilitas.Rows[i].Cells["ID"].Value.ToString();
                    double jumlah = dgvFasilitas.Rows[i].Cells["JUMLAH"].Value != null ? MyConvert.ToDouble(dgvFasilitas.Rows[i].Cells["JUMLAH"].Value.ToString()) :0;


                    // Invariant culture keeps a dot as the decimal separator, so 2.5 is written as
                    // 2.5 whatever the machine's locale.
                    listSql.Add("insert into H_FASILITASROOMT(IDROOMTIPE, IDROOMFASILITAS, JUMLAH) " +
                        "values ('" + SqlText(_idRoomTipe) + "', '" + SqlText(IDFasilitas) + "', " + jumlah.ToString(CultureInfo.InvariantCulture) + ");");
                }

                var sql = "";
                foreach (var sql1 in listSql) sql += sql1;
                // The delete runs before the inserts. If the insert script fails, the previous
                // links are written back.
                var lama = FirebirdAccess.GetDataTable("select IDROOMFASILITAS, JUMLAH from H_FASILITASROOMT where IDROOMTIPE='" + SqlText(_idRoomTipe) + "'");
                FirebirdAccess.HapusDataTable("H_FASILITASROOMT", "IDROOMTIPE", _idRoomTipe);
                if (sql != "")
                {
                    bool berhasil;
                    // A thrown error restores the snapshot and is rethrown to the outer catch,
                    // which shows its message and returns false. A false result restores the
                    // snapshot, and the method then goes on to the image step.
                    try { berhasil = FirebirdAccess.RunSQLScript(sql); }
                    catch { PulihkanFasilitas(lama); throw; }
                    if (!berhasil)
                        PulihkanFasilitas(lama);
                }

                // Tag is set only when a file was picked in pbGambar_DoubleClick, so an untouched
                // picture leaves the stored image as it is.
                if (pbGambar.Tag != null)
                    MyFunction.SaveImageToDBFromPictureBox(pbGambar, "H_ROOMTIPE", "gambar", "noindex", _idRoomTipe);
                
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, so a'b
            // becomes a''b. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Writes the given facility links back for this room type.
        /// </summary>
        private void PulihkanFasilitas(DataTable lama)
        {
            // The delete runs again to clear any inserts the failed script did write before the
            // snapshot goes back. A null JUMLAH is written as SQL null, not 0.
            FirebirdAccess.HapusDataTable("H_FASILITASROOMT", "IDROOMTIPE", _idRoomTipe);
            var sql = "";
            foreach (DataRow r in lama.Rows)
                sql += "insert into H_FASILITASROOMT(IDROOMTIPE, IDROOMFASILITAS, JUMLAH) values ('" + SqlText(_idRoomTipe) + "', '" +
                    SqlText(r["IDROOMFASILITAS"].ToString()) + "', " +
                    (r["JUMLAH"] == DBNull.Value ? "null" : Convert.ToDouble(r["JUMLAH"]).ToString(CultureInfo.InvariantCulture)) + ");";
            if (sql != "")
                FirebirdAccess.RunSQLScript(sql);
        }

        private bool CekSebelumSimpan()
        {
            // Only Kode and Nama are required. Text made only of spaces passes, and the tariffs
            // are not checked here.
            if (txtKode.Text == "") { MessageBox.Show("Kode Tidak Boleh Kosong"); txtKode.Focus(); return false; }
            else if (txtNama.Text == "") { MessageBox.Show("Nama Tidak Boleh Kosong"); txtNama.Focus(); return false; }
            
               
            return true;
        }

        private void frmRoomTipe_Load(object sender, EventArgs e) { }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;
            try
            {
                var sql = "";
                var listSql = new List<string>();

                // Firebird's update or insert with matching (noindex) updates the row with this
                // key or inserts it. Gambar is not in the column list, so an existing image is
                // kept.
                listSql.Add("update or insert into H_ROOMTIPE(");
                listSql.Add("noindex, kode, nama, tarif, tarif_extrabed, ket");
                listSql.Add(") values (");
                listSql.Add("'" + SqlText(_idRoomTipe) + "', '" + txtKode.Text.Replace("'", "''") + "', '" + txtNama.Text.Replace("'", "''") + "', " +
                    MyConvert.ToDouble(txtTarif.Text).ToString(CultureInfo.InvariantCulture) + ", " + MyConvert.ToDouble(txtExtraBed.Text).ToString(CultureInfo.InvariantCulture) + ", '" + txtKet.Text.Replace("'", "''") +"'");
                listSql.Add(") matching (noindex); ");
                foreach (var sql1 in listSql) sql += sql1;

                // Links are saved only when the header script reports success. Close runs either
                // way; only an exception keeps the form open.
                if (FirebirdAccess.RunSQLScript(sql))
                    SaveVariable();

                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }   
        }

        private void frmRoomTipe_Shown(object sender, EventArgs e)
        {
            txtNama.Focus();
        }

        /// <summary>
        /// Shared by txtKode and txtNama: each apostrophe becomes a backtick, so a'b becomes a`b.
        /// txtKet has no such handler, so its quotes are kept and doubled at save time.
        /// </summary>
        private void txtKode_Leave(object sender, EventArgs e)
        {
            TextBox i;
            i = (TextBox)sender;
            String tmp = i.Text;
            String tmp1 = "";
            for (int a = 0; a < tmp.Length; a++)
            {
                if (tmp[a].ToString() != "'")
                    tmp1 += tmp[a].ToString();
                else
                    tmp1 += "`";
            }
            i.Text = tmp1;
        }

        private void dgvFasilitas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
           
        }

        private void btnHapusBaris_Click(object sender, EventArgs e)
        {
            var i = 0;
            // With no current row, CurrentRow is null, and the exception that follows sets i to 0.
            try { i = dgvFasilitas.CurrentRow.Index; }
            catch { i = 0; }

            // A grid with one row or fewer has nothing to remove, and a row with no ID, such as an
            // empty new row, is left alone.
            if (dgvFasilitas.Rows.Count <= 1)
                return;

            if (dgvFasilitas.Rows[i].Cells["id"].Value == null)
                return;

            if (MessageBox.Show("Apakah anda yakin menghapus '" + dgvFasilitas.Rows[i].Cells["NAMA"].Value + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Removal changes only the grid. The database changes on the next save, when
                // SaveVariable rewrites the links.
                dgvFasilitas.Rows.RemoveAt(i);
            }
        }

        private void pbGambar_DoubleClick(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Open File";
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Image loadedImage = new Bitmap(openFileDialog1.FileName);
                // The file path in Tag marks the picture as changed for SaveVariable.
                pbGambar.Tag = openFileDialog1.FileName;
                pbGambar.Image = PlayWithImage.ImgResize(loadedImage, pbGambar.Height, pbGambar.Width);
            }
        }

        private void txtTarif_Validating(object sender, CancelEventArgs e)
        {
            // Shared by txtTarif and txtExtraBed: the text is parsed and rewritten in currency
            // format. e.Cancel is never set, so focus can always leave.
            TextBox tb = (TextBox)(sender);
            tb.Text = MyFunction.FormatCurr(MyConvert.ToDouble(tb.Text));
        }

    }
}
