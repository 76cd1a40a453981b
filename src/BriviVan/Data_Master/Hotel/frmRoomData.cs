/*
 * Edits one hotel room record in a modal dialog. Run takes the mode and the room key, fills the
 * type and status lists and, when editing, loads the room's fields, account keys and image before
 * showing the form. Choosing a room type rebuilds the facility grid. It uses the room's saved
 * facilities when any exist, otherwise the type's facility template, and a new room also copies
 * the type's rates and picture. Saving validates the required fields, upserts the room row by its
 * key, replaces every facility row for that room and stores a newly picked image. Lookup text
 * boxes keep their database key in Tag and a readable label in Text.
 */
using System;
using System.IO;
using System.Data;
using System.Windows.Forms;
using BriviVan.Components;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace BriviVan.Data_Master.Hotel
{
    public class frmRoomData : frmStandar
    {
        /// <summary>
        /// True means an existing room is edited. Run overwrites it before anything reads it, and
        /// it decides whether a new key is taken at save and whether type defaults are copied.
        /// </summary>
        private bool _isEdited = true;
        /// <summary>
        /// Key (noindex) of the room row. Run supplies it when editing; for a new room it is taken
        /// from a new table index at save. It is also written as IDROOM on the facility rows.
        /// </summary>
        private string _idRoom;

        private Panel panel4;
        private Button btnHapusBaris;
        private Button btnBatal;
        private Button btnSimpan;
        private TextBox txtNama;
        private TextBox txtKode;
        private TextBox txtTarif;
        private Label label40;
        private PictureBox pbGambar;
        private ComboBox cbTipe;
        private TextBox txtKet;
        private DataGridView dgvFasilitas;
        private DataGridViewTextBoxColumn KODE;
        private DataGridViewTextBoxColumn NAMA;
        private DataGridViewTextBoxColumn JUMLAH;
        private OpenFileDialog openFileDialog1;
        private TextBox txtExtraBed;
        /// <summary>
        /// Binding sources and data sets behind the type and status combo boxes; each pair is
        /// refilled by its Load method.
        /// </summary>
        private BindingSource bsTipeRoom = new BindingSource();
        private DataSet dsTipeRoom = new DataSet();
        private BindingSource bsStatusRoom = new BindingSource();
        private DataSet dsStatusRoom = new DataSet();
        private TabControl tabControl1;
        private TabPage tpFasilitas;
        private TabPage tabPage2;
        private ButtonImg btnAkunPajak;
        private ButtonImg btnAkunExtraBed;
        private ButtonImg btnAkunTarif;
        private TextBox txtAkunTarif;
        private Label lbPersediaan;
        private TextBox txtAkunExtraBed;
        private Label lbPenjualan;
        private TextBox txtPajakPenjualan;
        private Label lbHargaPokok;
        private ButtonImg btnService;
        private TextBox txtService;
        private Label label5;
        private CheckBox cbTarifIncTaxService;
        private CheckBox cbExtraBedIncTaxService;
        private ComboBox cbStatusRoom;
        private IContainer components = null;

        /// <summary>
        /// After the designer has built the controls, applies the themed divider image, the shared
        /// grid style and the search icons on the four lookup buttons.
        /// </summary>
        public frmRoomData()
        {
            InitializeComponent();

            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvFasilitas);
            MyFunction.SettingImageCari(btnAkunExtraBed);
            MyFunction.SettingImageCari(btnAkunPajak);
            MyFunction.SettingImageCari(btnAkunTarif);
            MyFunction.SettingImageCari(btnService);
        }

        /// <summary>
        /// Binds cbTipe to all room types, showing nama and using NOINDEX as the value. Setting
        /// DataSource raises SelectedIndexChanged, which reloads the facility grid, so the grid
        /// columns and the room mode must already be set.
        /// </summary>
        private void LoadTipeRoom()
        {
            string strSQL = "";
            strSQL = "SELECT noindex, nama FROM H_ROOMTIPE";

            bsTipeRoom.Filter = "";
            bsTipeRoom.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(strSQL), dsTipeRoom);
            // The binding expects the loaded table to be named Table1 in the data set.
            bsTipeRoom.DataMember = "Table1";

            cbTipe.DataSource = bsTipeRoom;
            cbTipe.DisplayMember = "nama";
            cbTipe.ValueMember = "NOINDEX";
        }
        /// <summary>
        /// Uses the same binding pattern for room statuses; nothing reacts to a change of this
        /// selection.
        /// </summary>
        private void LoadStatusRoom()
        {
            string strSQL = "";
            strSQL = "SELECT noindex, nama FROM H_ROOMSTATUS";

            bsStatusRoom.Filter = "";
            bsStatusRoom.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(strSQL), dsStatusRoom);
            bsStatusRoom.DataMember = "Table1";

            cbStatusRoom.DataSource = bsStatusRoom;
            cbStatusRoom.DisplayMember = "nama";
            cbStatusRoom.ValueMember = "NOINDEX";
        }

        /// <summary>
        /// Entry point that sets the mode, key, grid columns and lists in the order the type-change
        /// handler depends on, then blocks in ShowDialog until the form closes.
        /// </summary>
        public void Run(bool isEdited, string idRoom)
        {
            this._isEdited = isEdited;
            this._idRoom = idRoom;

            // The columns must exist before LoadTipeRoom, because binding the type list triggers
            // LoadDefaultFasilitas, which writes to the ID cell.
            SetDataGrid(dgvFasilitas);

            LoadTipeRoom();
            LoadStatusRoom();

            if (_isEdited == true)
            {
                // Because these are inner joins, a missing tarif account, extra bed account, tax
                // or service row returns no row, and the fields stay empty.
                string strSQL = "select rd.noindex, rd.idroomtipe, rd.kode, rd.nama, rd.tarif, rd." +
                    "tarif_extrabed, rd.ket, rd.gambar, " +
                    "rd.akuntarif, atarif.acc_name as namaAkunTarif, " +
                    "rd.akunextrabed, axtrabed.acc_name as namaAkunExtraBed, " +
                    "rd.idpajak, p.kodepajak, rd.roomstatus, " +
                    "rd.idservice, s.kode as KodeService, " +
                    "rd.istarifinctaxservice, rd.isextrabedinctaxservice " +
                    "from H_ROOMDATA rd " +
                    "inner join acc atarif on rd.akuntarif = atarif.acc_code " +
                    "inner join acc axtrabed on rd.akunextrabed = axtrabed.acc_code " +
                    "inner join pajak p on rd.idpajak = p.noindex " +
                    "inner join h_service s on rd.idservice = s.noindex " +
                    "where rd.noindex = '" + this._idRoom + "'";
                DataTable table = FirebirdAccess.GetDataTable(strSQL);
                foreach (DataRow r in table.Rows)
                {
                    txtKode.Text = r["kode"].ToString();
                    txtNama.Text = r["nama"].ToString();
                    // Setting the type raises SelectedIndexChanged again; with _isEdited true the
                    // grid is reloaded from this room's stored facilities.
                    cbTipe.SelectedValue = r["idroomtipe"];
                    cbStatusRoom.SelectedValue = r["roomstatus"];
                    txtTarif.Text = r["tarif"].ToString();
                    txtExtraBed.Text = r["tarif_extrabed"].ToString();
                    txtKet.Text = r["ket"].ToString();

                    // Tag holds the account code that is saved and checked before saving; Text
                    // only shows the code and name joined by " - ".
                    txtAkunTarif.Tag = r["akuntarif"];
                    txtAkunTarif.Text = r["akuntarif"].ToString() + " - " + r["namaAkunTarif"].ToString();

                    txtAkunExtraBed.Tag = r["akunextrabed"];
                    txtAkunExtraBed.Text = r["akunextrabed"].ToString() + " - " + r["namaAkunExtraBed"].ToString();

                    txtPajakPenjualan.Tag = r["idpajak"];
                    txtPajakPenjualan.Text = r["kodepajak"].ToString();

                    txtService.Tag = r["idservice"];
                    txtService.Text = r["KodeService"].ToString();

                    // The flags are stored as 1 or 0; any other value leaves the box unchecked.
                    if (MyConvert.ToInt32(r["istarifinctaxservice"]) == 1) cbTarifIncTaxService.Checked = true;
                    if (MyConvert.ToInt32(r["isextrabedinctaxservice"]) == 1) cbExtraBedIncTaxService.Checked = true;
                }
                // The image is read with the same query string used for the fields.
                MyFunction.LoadImagefromDBToPictureBox(strSQL, "H_ROOMDATA", "gambar",  pbGambar);
            }

            ShowDialog();
        }

        /// <summary>
        /// Replaces the designer's three columns with ID, KODE, NAMA and JUMLAH. The hidden ID
        /// carries the facility key that SaveVariable writes. Only JUMLAH is editable, and sorting
        /// is off so the rows keep their loaded order.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            dgv.Columns.Clear();
            if (dgv.Rows.Count > 0)
                dgv.Rows.Clear();
            dgv.Columns.Add("ID", "ID");
            dgv.Columns.Add("KODE", "Kode");
            dgv.Columns.Add("NAMA", "Nama");
            dgv.Columns.Add("JUMLAH", "Jumlah");
            dgv.Columns["KODE"].FillWeight = 75;
            dgv.Columns["NAMA"].FillWeight = 200;
            dgv.Columns["JUMLAH"].FillWeight = 75;
            dgv.Columns["KODE"].ReadOnly = true;
            dgv.Columns["NAMA"].ReadOnly = true;
            dgv.Columns["ID"].Visible = false;

            dgv.Columns["JUMLAH"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["JUMLAH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["JUMLAH"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            for (int col = 0; col < dgv.ColumnCount; col++)
                dgv.Columns[col].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Refills the facility grid for the current type. baris counts the rows added so far, so
        /// each Add is followed by writing that same row.
        /// </summary>
        private void LoadDefaultFasilitas()
        {
            dgvFasilitas.Rows.Clear();
            int baris = 0;
            // Only a new room takes its tarif, extra bed rate and picture from the chosen type; an
            // edited room keeps its own values.
            if (this._isEdited == false)
            {
                DataTable dattab = FirebirdAccess.GetDataTable("select * from H_ROOMTIPE where noindex = '" + cbTipe.SelectedValue?.ToString() + "'");
                foreach (DataRow row in dattab.Rows)
                {
                    // Rates are set before the image, so a type without a picture still fills the
                    // rates. In that case the byte[] cast fails and the exception is swallowed.
                    try
                    {
                        txtTarif.Text = row["tarif"].ToString();
                        txtExtraBed.Text = row["tarif_extrabed"].ToString();
                        pbGambar.Image = PlayWithImage.ImgResize(Image.FromStream(new MemoryStream((byte[])row["gambar"])), pbGambar.Height, pbGambar.Width);
                    }
                    catch
                    {
                    }
                }

            }

            baris = 0;
            // A room with saved facility links uses them. Otherwise the type's template rows from
            // H_FASILITASROOMT are shown; for example, a new room whose type has three template
            // facilities shows those three with their quantities.
            DataTable dattable = FirebirdAccess.GetDataTable("select * from H_FASILITASROOMDATA where IDROOM ='" + this._idRoom + "'");
            if (dattable.Rows.Count > 0)
            {
                foreach (DataRow row in dattable.Rows)
                {
                    // Each link row is resolved to its facility's kode and nama; a link whose
                    // facility row is gone adds no grid row.
                    DataTable dattab = FirebirdAccess.GetDataTable("select * from H_ROOMFASILITAS where noindex='" + row["IDROOMFASILITAS"].ToString() + "'");
                    foreach (DataRow r in dattab.Rows)
                    {
                        dgvFasilitas.Rows.Add();
                        dgvFasilitas.Rows[baris].Cells["ID"].Value = row["IDROOMFASILITAS"].ToString();
                        dgvFasilitas.Rows[baris].Cells["kode"].Value = r["kode"].ToString();
                        dgvFasilitas.Rows[baris].Cells["nama"].Value = r["nama"].ToString();
                        dgvFasilitas.Rows[baris].Cells["jumlah"].Value = MyConvert.ToDouble(row["jumlah"].ToString());
                        baris++;
                    }
                }
            }
            else
            {
                DataTable dattab = FirebirdAccess.GetDataTable("select * from H_FASILITASROOMT where IDROOMTIPE ='" + cbTipe.SelectedValue.ToString() + "'");
                foreach (DataRow row in dattab.Rows)
                {
                    DataTable datatab = FirebirdAccess.GetDataTable("select * from H_ROOMFASILITAS where noindex='" + row["IDROOMFASILITAS"].ToString() + "'");
                    foreach (DataRow r in datatab.Rows)
                    {
                        dgvFasilitas.Rows.Add();
                        dgvFasilitas.Rows[baris].Cells["ID"].Value = row["IDROOMFASILITAS"].ToString();
                        dgvFasilitas.Rows[baris].Cells["kode"].Value = r["kode"].ToString();
                        dgvFasilitas.Rows[baris].Cells["nama"].Value = r["nama"].ToString();
                        dgvFasilitas.Rows[baris].Cells["jumlah"].Value = MyConvert.ToDouble(row["jumlah"].ToString());
                        baris++;
                    }
                }
            }
        }

        /// <summary>
        /// Stores the facility grid and the picture after the room row is written. The facility
        /// rows are replaced as a whole: one insert is built per grid row, all existing rows for
        /// the room are deleted, and then the inserts run as one script.
        /// </summary>
        private bool SaveVariable()
        {
            try
            {
                List<string> listSessionID = new List<string>();
                // The last grid row is skipped because it is the grid's new-row placeholder.
                for (int i = 0; i < (dgvFasilitas.Rows.Count - 1); i++)
                {
                    if (dgvFasilitas.Rows[i].Cells["ID"].Value == null) continue;
                    if (dgvFasilitas.Rows[i].Cells["ID"].Value.ToString() == "") continue;
                    string ID = dgvFasilitas.Rows[i].Cells["ID"].Value.ToString();
                    double JUMLAH;
                    // An empty quantity is stored as 0.
                    if (dgvFasilitas.Rows[i].Cells["JUMLAH"].Value == null)
                        JUMLAH = 0;
                    else
                        JUMLAH = MyConvert.ToDouble(dgvFasilitas.Rows[i].Cells["JUMLAH"].Value.ToString());

                    listSessionID.Add("insert into H_FASILITASROOMDATA(IDROOM, IDROOMFASILITAS, JUMLAH) values ('" + _idRoom + "', '" + ID + "', " + JUMLAH + ");");
                }
                string strSQL = "";
                foreach (string s in listSessionID)
                {
                    strSQL += s;
                }
                // The delete runs even when no inserts were built, so clearing the grid removes
                // all saved facilities for the room.
                FirebirdAccess.HapusDataTable("H_FASILITASROOMDATA", "IDROOM", this._idRoom);

                if (strSQL != "")
                {
                    FirebirdAccess.RunSQLScript(strSQL);
                }

                // Tag is set only after a file is picked in pbGambar_DoubleClick, so an image
                // loaded from the database or copied from the room type is not written again.
                if (pbGambar.Tag != null)
                    MyFunction.SaveImageToDBFromPictureBox(pbGambar, "H_ROOMDATA", "gambar", "noindex", _idRoom);
                
                return true;
            }
            catch (Exception e)
            {
                // Errors are shown and reported as false; btnSimpan_Click does not look at the
                // result.
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Checks the required fields in order and stops at the first missing one, showing a
        /// message and focusing it. Lookup fields are tested by Tag because their Text is only a
        /// read-only display; tabPage2 is selected first so the focused box is visible.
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
            else if (txtAkunTarif.Tag == null)
            {
                MessageBox.Show("Akun Tarif Belum di Tentukan.");
                tabControl1.SelectedTab = tabPage2;
                txtAkunTarif.Focus();
                return false;
            }
            else if (txtAkunExtraBed.Tag == null)
            {
                MessageBox.Show("Akun Extra Bed Belum di Tentukan.");
                tabControl1.SelectedTab = tabPage2;
                txtAkunExtraBed.Focus();
                return false;
            }
            else if (txtPajakPenjualan.Tag == null)
            {
                MessageBox.Show("Pajak Belum di Tentukan.");
                tabControl1.SelectedTab = tabPage2;
                txtPajakPenjualan.Focus();
                return false;
            }
            else if (txtService.Tag == null)
            {
                MessageBox.Show("Service Belum di Tentukan.");
                tabControl1.SelectedTab = tabPage2;
                txtService.Focus();
                return false;
            }
            return true;
        }

        private void frmRoomData_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the chosen file, keeps its path in Tag as the mark that a new image must be saved,
        /// and shows a copy resized to the box. If the file cannot be read as a bitmap, the error
        /// is shown and Tag stays unchanged.
        /// </summary>
        private void pbGambar_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Title = "Open File";
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Bitmap bmp = new Bitmap(openFileDialog1.FileName);
                    
                    pbGambar.Tag = openFileDialog1.FileName;
                    pbGambar.Image = PlayWithImage.ImgResize(bmp, pbGambar.Height, pbGambar.Width);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Validates, then writes the room with an upsert keyed on noindex, so one statement serves
        /// both new and edited rooms. Facilities and the image are saved only when the room script
        /// reports success. The form closes either way; only an exception keeps it open.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (!CekSebelumSimpan()) return;

            try
            {
                if (!_isEdited)
                {
                    // A new room gets its key here, before the statement and SaveVariable use it.
                    _idRoom = FirebirdAccess.GetTableNoindex("H_ROOMDATA");
                }

                // Each check box becomes 1 or 0 in the stored flag.
                int tarifincservice = 0;
                if (cbTarifIncTaxService.Checked) tarifincservice = 1;
                int extrabedincservice = 0;
                if (cbExtraBedIncTaxService.Checked) extrabedincservice = 1;

                string strSQL = "";
                List<string> listStrSQL = new List<string>();
                listStrSQL.Add("update or insert into H_ROOMDATA(");
                listStrSQL.Add("noindex, IDROOMTIPE, kode, nama, tarif, tarif_extrabed, ket, ");
                listStrSQL.Add("AKUNTARIF, AKUNEXTRABED, IDPAJAK, ROOMSTATUS, ");
                listStrSQL.Add("IDSERVICE, ISTARIFINCTAXSERVICE, ISEXTRABEDINCTAXSERVICE ");
                listStrSQL.Add(") values (");
                listStrSQL.Add("'" + _idRoom + "', '" + cbTipe.SelectedValue?.ToString() + "', '" + txtKode.Text.Replace("'", "''") + "', '" + txtNama.Text.Replace("'", "''") + "', " + MyConvert.ToDouble(txtTarif.Text) + ", " + MyConvert.ToDouble(txtExtraBed.Text) + ", '" + txtKet.Text.Replace("'", "''") + "', ");
                listStrSQL.Add("'" + MyConvert.ToStr(txtAkunTarif.Tag) + "', '" + MyConvert.ToStr(txtAkunExtraBed.Tag) + "', '" + MyConvert.ToStr(txtPajakPenjualan.Tag) + "', '"+ cbStatusRoom.SelectedValue?.ToString() + "', ");
                listStrSQL.Add("'" + MyConvert.ToStr(txtService.Tag) + "', " + tarifincservice + ", " + extrabedincservice + " ");
                listStrSQL.Add(") matching (noindex); ");

                foreach (string item in listStrSQL) strSQL += item;

                if (FirebirdAccess.RunSQLScript(strSQL)) SaveVariable();
                
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void frmRoomData_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leave handler shared by txtKode and txtNama. Every single quote is replaced by a
        /// backquote, so A'1 becomes A`1.
        /// </summary>
        private void txtKode_Leave(object sender, EventArgs e)
        {
            TextBox tbox = (TextBox)sender;
            string teks = tbox.Text;
            string hasil = "";

            for (int i = 0; i < teks.Length; i++)
            {
                if (teks[i].ToString() != "'")
                {
                    hasil = hasil + teks[i].ToString();
                }
                else
                {
                    hasil = hasil + "`";
                }
            }
            tbox.Text = hasil;
        }

        private void dgvFasilitas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Removes the current facility row after confirmation; the change reaches the database
        /// only when SaveVariable rewrites the rows. If there is no current row, the index falls
        /// back to 0.
        /// </summary>
        private void btnHapusBaris_Click(object sender, EventArgs e)
        {
            int baris = 0;
            try
            {
                baris = dgvFasilitas.CurrentRow.Index;
            }
            catch
            {
                baris = 0;
            }
            // More than one row is needed because the count includes the trailing placeholder row.
            // A row with no ID, such as that placeholder, is never removed.
            if (dgvFasilitas.Rows.Count > 1)
            {
                if (dgvFasilitas.Rows[baris].Cells["id"].Value == null) return;
                if (MessageBox.Show("Apakah anda yakin menghapus '" + dgvFasilitas.Rows[baris].Cells["NAMA"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dgvFasilitas.Rows.RemoveAt(baris);
                }
            }
        }

        /// <summary>
        /// Every type change, including those raised by binding and by Run setting the stored type,
        /// rebuilds the grid.
        /// </summary>
        private void cbTipe_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDefaultFasilitas();
        }

        /// <summary>
        /// The lookup helper receives the box whose Tag is later saved as AKUNTARIF; the extra bed
        /// button does the same for AKUNEXTRABED.
        /// </summary>
        private void btnAkunTarif_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunTarif);
        }

        private void btnAkunExtraBed_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunExtraBed);
        }

        /// <summary>
        /// Opens the tax picker. On OK, the static resultKey becomes the Tag that is saved as
        /// IDPAJAK, and the box shows that tax's KODEPAJAK.
        /// </summary>
        private void btnAkunPajak_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataPajak();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtPajakPenjualan.Text = FirebirdAccess.MyLookup("KODEPAJAK", "PAJAK", "NOINDEX", frmDataPopUp.resultKey);
                txtPajakPenjualan.Tag = frmDataPopUp.resultKey;
            }
            
        }

        private void btnService_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by txtTarif and txtExtraBed: when focus leaves, the text is parsed to a number
        /// and rewritten in currency format, which btnSimpan_Click parses back.
        /// </summary>
        private void txtTarif_Validating(object sender, CancelEventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            textbox.Text = MyFunction.FormatCurr(MyConvert.ToDouble(textbox.Text));
        }

        /// <summary>
        /// Disposes the designer components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout and wires the events. Its three grid columns are replaced by
        /// SetDataGrid when Run starts. btnBatal closes the dialog through its Cancel DialogResult
        /// without saving.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.Label nAMAGUDANGLabel;
            System.Windows.Forms.Label kODEGUDANGLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label6;
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnHapusBaris = new System.Windows.Forms.Button();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnSimpan = new System.Windows.Forms.Button();
            this.txtNama = new System.Windows.Forms.TextBox();
            this.txtKode = new System.Windows.Forms.TextBox();
            this.txtTarif = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.pbGambar = new System.Windows.Forms.PictureBox();
            this.cbTipe = new System.Windows.Forms.ComboBox();
            this.txtKet = new System.Windows.Forms.TextBox();
            this.dgvFasilitas = new System.Windows.Forms.DataGridView();
            this.KODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAMA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JUMLAH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtExtraBed = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpFasilitas = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cbTarifIncTaxService = new System.Windows.Forms.CheckBox();
            this.cbExtraBedIncTaxService = new System.Windows.Forms.CheckBox();
            this.btnService = new BriviVan.Components.ButtonImg();
            this.txtService = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAkunPajak = new BriviVan.Components.ButtonImg();
            this.btnAkunExtraBed = new BriviVan.Components.ButtonImg();
            this.btnAkunTarif = new BriviVan.Components.ButtonImg();
            this.txtAkunTarif = new System.Windows.Forms.TextBox();
            this.lbPersediaan = new System.Windows.Forms.Label();
            this.txtAkunExtraBed = new System.Windows.Forms.TextBox();
            this.lbPenjualan = new System.Windows.Forms.Label();
            this.txtPajakPenjualan = new System.Windows.Forms.TextBox();
            this.lbHargaPokok = new System.Windows.Forms.Label();
            this.cbStatusRoom = new System.Windows.Forms.ComboBox();
            nAMAGUDANGLabel = new System.Windows.Forms.Label();
            kODEGUDANGLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGambar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFasilitas)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tpFasilitas.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPajak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunExtraBed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunTarif)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(596, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(556, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(236, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(124, 15);
            this.lbInfoDataMaster.Text = "Masukkan Data Room";
            // 
            // nAMAGUDANGLabel
            // 
            nAMAGUDANGLabel.AutoSize = true;
            nAMAGUDANGLabel.Location = new System.Drawing.Point(7, 93);
            nAMAGUDANGLabel.Name = "nAMAGUDANGLabel";
            nAMAGUDANGLabel.Size = new System.Drawing.Size(75, 13);
            nAMAGUDANGLabel.TabIndex = 95;
            nAMAGUDANGLabel.Text = "Nama Room :";
            // 
            // kODEGUDANGLabel
            // 
            kODEGUDANGLabel.AutoSize = true;
            kODEGUDANGLabel.Location = new System.Drawing.Point(7, 69);
            kODEGUDANGLabel.Name = "kODEGUDANGLabel";
            kODEGUDANGLabel.Size = new System.Drawing.Size(72, 13);
            kODEGUDANGLabel.TabIndex = 93;
            kODEGUDANGLabel.Text = "Kode Room :";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 117);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(67, 13);
            label1.TabIndex = 97;
            label1.Text = "Tipe Room :";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(7, 163);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 13);
            label3.TabIndex = 102;
            label3.Text = "Tarif :";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(7, 211);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(72, 13);
            label4.TabIndex = 104;
            label4.Text = "Keterangan :";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(7, 187);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(83, 13);
            label2.TabIndex = 106;
            label2.Text = "Tarif ExtraBed :";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(7, 140);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(78, 13);
            label6.TabIndex = 109;
            label6.Text = "Status Room :";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnHapusBaris);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Controls.Add(this.btnSimpan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 406);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(596, 38);
            this.panel4.TabIndex = 9;
            // 
            // btnHapusBaris
            // 
            this.btnHapusBaris.Location = new System.Drawing.Point(5, 7);
            this.btnHapusBaris.Name = "btnHapusBaris";
            this.btnHapusBaris.Size = new System.Drawing.Size(94, 25);
            this.btnHapusBaris.TabIndex = 7;
            this.btnHapusBaris.Text = "&Hapus Baris";
            this.btnHapusBaris.Click += new System.EventHandler(this.btnHapusBaris_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBatal.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBatal.Location = new System.Drawing.Point(465, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Batal";
            // 
            // btnSimpan
            // 
            this.btnSimpan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimpan.Location = new System.Drawing.Point(529, 7);
            this.btnSimpan.Name = "btnSimpan";
            this.btnSimpan.Size = new System.Drawing.Size(62, 25);
            this.btnSimpan.TabIndex = 5;
            this.btnSimpan.Text = "&Simpan";
            this.btnSimpan.Click += new System.EventHandler(this.btnSimpan_Click);
            // 
            // txtNama
            // 
            this.txtNama.Location = new System.Drawing.Point(91, 90);
            this.txtNama.Name = "txtNama";
            this.txtNama.Size = new System.Drawing.Size(281, 22);
            this.txtNama.TabIndex = 2;
            this.txtNama.Leave += new System.EventHandler(this.txtKode_Leave);
            // 
            // txtKode
            // 
            this.txtKode.Location = new System.Drawing.Point(91, 66);
            this.txtKode.Name = "txtKode";
            this.txtKode.Size = new System.Drawing.Size(281, 22);
            this.txtKode.TabIndex = 1;
            this.txtKode.Leave += new System.EventHandler(this.txtKode_Leave);
            // 
            // txtTarif
            // 
            this.txtTarif.Location = new System.Drawing.Point(91, 160);
            this.txtTarif.Name = "txtTarif";
            this.txtTarif.Size = new System.Drawing.Size(281, 22);
            this.txtTarif.TabIndex = 5;
            this.txtTarif.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTarif.Validating += new System.ComponentModel.CancelEventHandler(this.txtTarif_Validating);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(403, 208);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(167, 13);
            this.label40.TabIndex = 100;
            this.label40.Text = "Klik 2x Untuk Merubah Gambar";
            // 
            // pbGambar
            // 
            this.pbGambar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbGambar.Location = new System.Drawing.Point(378, 66);
            this.pbGambar.Name = "pbGambar";
            this.pbGambar.Size = new System.Drawing.Size(213, 139);
            this.pbGambar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pbGambar.TabIndex = 99;
            this.pbGambar.TabStop = false;
            this.pbGambar.DoubleClick += new System.EventHandler(this.pbGambar_DoubleClick);
            // 
            // cbTipe
            // 
            this.cbTipe.DisplayMember = "NOINDEX";
            this.cbTipe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipe.FormattingEnabled = true;
            this.cbTipe.Location = new System.Drawing.Point(91, 114);
            this.cbTipe.Name = "cbTipe";
            this.cbTipe.Size = new System.Drawing.Size(281, 21);
            this.cbTipe.TabIndex = 3;
            this.cbTipe.ValueMember = "NOINDEX";
            this.cbTipe.SelectedIndexChanged += new System.EventHandler(this.cbTipe_SelectedIndexChanged);
            // 
            // txtKet
            // 
            this.txtKet.Location = new System.Drawing.Point(91, 208);
            this.txtKet.Name = "txtKet";
            this.txtKet.Size = new System.Drawing.Size(281, 22);
            this.txtKet.TabIndex = 7;
            // 
            // dgvFasilitas
            // 
            this.dgvFasilitas.AllowUserToDeleteRows = false;
            this.dgvFasilitas.AllowUserToResizeRows = false;
            this.dgvFasilitas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvFasilitas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvFasilitas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvFasilitas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.KODE,
            this.NAMA,
            this.JUMLAH});
            this.dgvFasilitas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvFasilitas.Location = new System.Drawing.Point(0, 0);
            this.dgvFasilitas.MultiSelect = false;
            this.dgvFasilitas.Name = "dgvFasilitas";
            this.dgvFasilitas.RowHeadersVisible = false;
            this.dgvFasilitas.Size = new System.Drawing.Size(578, 141);
            this.dgvFasilitas.TabIndex = 8;
            this.dgvFasilitas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFasilitas_CellDoubleClick);
            // 
            // KODE
            // 
            this.KODE.FillWeight = 75F;
            this.KODE.HeaderText = "Kode";
            this.KODE.Name = "KODE";
            // 
            // NAMA
            // 
            this.NAMA.FillWeight = 150F;
            this.NAMA.HeaderText = "Nama";
            this.NAMA.Name = "NAMA";
            // 
            // JUMLAH
            // 
            this.JUMLAH.HeaderText = "Jumlah";
            this.JUMLAH.Name = "JUMLAH";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "JPEG files (*.jpg)";
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "JPEG files (*.jpg)|*.jpg|BMP files (*.bmp)|*.bmp|PNG files (*.png)|*.png|All files (*.*)|*.*";
            // 
            // txtExtraBed
            // 
            this.txtExtraBed.Location = new System.Drawing.Point(91, 184);
            this.txtExtraBed.Name = "txtExtraBed";
            this.txtExtraBed.Size = new System.Drawing.Size(281, 22);
            this.txtExtraBed.TabIndex = 6;
            this.txtExtraBed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExtraBed.Validating += new System.ComponentModel.CancelEventHandler(this.txtTarif_Validating);
            // 
            // tabControl1
            // 
            this.tabControl1.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl1.Controls.Add(this.tpFasilitas);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(5, 236);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(586, 167);
            this.tabControl1.TabIndex = 8;
            // 
            // tpFasilitas
            // 
            this.tpFasilitas.Controls.Add(this.dgvFasilitas);
            this.tpFasilitas.Location = new System.Drawing.Point(4, 4);
            this.tpFasilitas.Margin = new System.Windows.Forms.Padding(0);
            this.tpFasilitas.Name = "tpFasilitas";
            this.tpFasilitas.Size = new System.Drawing.Size(578, 141);
            this.tpFasilitas.TabIndex = 0;
            this.tpFasilitas.Text = "Fasilitas";
            this.tpFasilitas.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cbTarifIncTaxService);
            this.tabPage2.Controls.Add(this.cbExtraBedIncTaxService);
            this.tabPage2.Controls.Add(this.btnService);
            this.tabPage2.Controls.Add(this.txtService);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.btnAkunPajak);
            this.tabPage2.Controls.Add(this.btnAkunExtraBed);
            this.tabPage2.Controls.Add(this.btnAkunTarif);
            this.tabPage2.Controls.Add(this.txtAkunTarif);
            this.tabPage2.Controls.Add(this.lbPersediaan);
            this.tabPage2.Controls.Add(this.txtAkunExtraBed);
            this.tabPage2.Controls.Add(this.lbPenjualan);
            this.tabPage2.Controls.Add(this.txtPajakPenjualan);
            this.tabPage2.Controls.Add(this.lbHargaPokok);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(578, 141);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Kontrol Akun";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cbTarifIncTaxService
            // 
            this.cbTarifIncTaxService.AutoSize = true;
            this.cbTarifIncTaxService.Location = new System.Drawing.Point(133, 96);
            this.cbTarifIncTaxService.Name = "cbTarifIncTaxService";
            this.cbTarifIncTaxService.Size = new System.Drawing.Size(160, 17);
            this.cbTarifIncTaxService.TabIndex = 142;
            this.cbTarifIncTaxService.Text = "Tarif Inc. Pajak dan Service";
            this.cbTarifIncTaxService.UseVisualStyleBackColor = true;
            // 
            // cbExtraBedIncTaxService
            // 
            this.cbExtraBedIncTaxService.AutoSize = true;
            this.cbExtraBedIncTaxService.Location = new System.Drawing.Point(133, 113);
            this.cbExtraBedIncTaxService.Name = "cbExtraBedIncTaxService";
            this.cbExtraBedIncTaxService.Size = new System.Drawing.Size(186, 17);
            this.cbExtraBedIncTaxService.TabIndex = 141;
            this.cbExtraBedIncTaxService.Text = "Extra Bed Inc. Pajak dan Service";
            this.cbExtraBedIncTaxService.UseVisualStyleBackColor = true;
            // 
            // btnService
            // 
            this.btnService.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnService.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnService.DownImage = null;
            this.btnService.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnService.HoverImage = null;
            this.btnService.Location = new System.Drawing.Point(369, 72);
            this.btnService.Name = "btnService";
            this.btnService.NormalImage = null;
            this.btnService.Size = new System.Drawing.Size(22, 22);
            this.btnService.TabIndex = 140;
            this.btnService.TabStop = false;
            this.btnService.Tag = "600";
            this.btnService.Text = "Cari";
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            // 
            // txtService
            // 
            this.txtService.BackColor = System.Drawing.SystemColors.Window;
            this.txtService.Location = new System.Drawing.Point(133, 72);
            this.txtService.Name = "txtService";
            this.txtService.ReadOnly = true;
            this.txtService.Size = new System.Drawing.Size(230, 22);
            this.txtService.TabIndex = 139;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 13);
            this.label5.TabIndex = 138;
            this.label5.Text = "Service :";
            // 
            // btnAkunPajak
            // 
            this.btnAkunPajak.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunPajak.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunPajak.DownImage = null;
            this.btnAkunPajak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunPajak.HoverImage = null;
            this.btnAkunPajak.Location = new System.Drawing.Point(369, 48);
            this.btnAkunPajak.Name = "btnAkunPajak";
            this.btnAkunPajak.NormalImage = null;
            this.btnAkunPajak.Size = new System.Drawing.Size(22, 22);
            this.btnAkunPajak.TabIndex = 137;
            this.btnAkunPajak.TabStop = false;
            this.btnAkunPajak.Tag = "600";
            this.btnAkunPajak.Text = "Cari";
            this.btnAkunPajak.Click += new System.EventHandler(this.btnAkunPajak_Click);
            // 
            // btnAkunExtraBed
            // 
            this.btnAkunExtraBed.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunExtraBed.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunExtraBed.DownImage = null;
            this.btnAkunExtraBed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunExtraBed.HoverImage = null;
            this.btnAkunExtraBed.Location = new System.Drawing.Point(369, 24);
            this.btnAkunExtraBed.Name = "btnAkunExtraBed";
            this.btnAkunExtraBed.NormalImage = null;
            this.btnAkunExtraBed.Size = new System.Drawing.Size(22, 22);
            this.btnAkunExtraBed.TabIndex = 136;
            this.btnAkunExtraBed.TabStop = false;
            this.btnAkunExtraBed.Tag = "600";
            this.btnAkunExtraBed.Text = "Cari";
            this.btnAkunExtraBed.Click += new System.EventHandler(this.btnAkunExtraBed_Click);
            // 
            // btnAkunTarif
            // 
            this.btnAkunTarif.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAkunTarif.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAkunTarif.DownImage = null;
            this.btnAkunTarif.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btnAkunTarif.HoverImage = null;
            this.btnAkunTarif.Location = new System.Drawing.Point(369, 0);
            this.btnAkunTarif.Name = "btnAkunTarif";
            this.btnAkunTarif.NormalImage = null;
            this.btnAkunTarif.Size = new System.Drawing.Size(22, 22);
            this.btnAkunTarif.TabIndex = 135;
            this.btnAkunTarif.TabStop = false;
            this.btnAkunTarif.Tag = "600";
            this.btnAkunTarif.Text = "Cari";
            this.btnAkunTarif.Click += new System.EventHandler(this.btnAkunTarif_Click);
            // 
            // txtAkunTarif
            // 
            this.txtAkunTarif.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunTarif.Location = new System.Drawing.Point(133, 0);
            this.txtAkunTarif.Name = "txtAkunTarif";
            this.txtAkunTarif.ReadOnly = true;
            this.txtAkunTarif.Size = new System.Drawing.Size(230, 22);
            this.txtAkunTarif.TabIndex = 134;
            // 
            // lbPersediaan
            // 
            this.lbPersediaan.AutoSize = true;
            this.lbPersediaan.Location = new System.Drawing.Point(3, 5);
            this.lbPersediaan.Name = "lbPersediaan";
            this.lbPersediaan.Size = new System.Drawing.Size(100, 13);
            this.lbPersediaan.TabIndex = 133;
            this.lbPersediaan.Text = "Pendapatan Tarif :";
            // 
            // txtAkunExtraBed
            // 
            this.txtAkunExtraBed.BackColor = System.Drawing.SystemColors.Window;
            this.txtAkunExtraBed.Location = new System.Drawing.Point(133, 24);
            this.txtAkunExtraBed.Name = "txtAkunExtraBed";
            this.txtAkunExtraBed.ReadOnly = true;
            this.txtAkunExtraBed.Size = new System.Drawing.Size(230, 22);
            this.txtAkunExtraBed.TabIndex = 132;
            // 
            // lbPenjualan
            // 
            this.lbPenjualan.AutoSize = true;
            this.lbPenjualan.Location = new System.Drawing.Point(3, 29);
            this.lbPenjualan.Name = "lbPenjualan";
            this.lbPenjualan.Size = new System.Drawing.Size(126, 13);
            this.lbPenjualan.TabIndex = 131;
            this.lbPenjualan.Text = "Pendapatan Extra Bed :";
            // 
            // txtPajakPenjualan
            // 
            this.txtPajakPenjualan.BackColor = System.Drawing.SystemColors.Window;
            this.txtPajakPenjualan.Location = new System.Drawing.Point(133, 48);
            this.txtPajakPenjualan.Name = "txtPajakPenjualan";
            this.txtPajakPenjualan.ReadOnly = true;
            this.txtPajakPenjualan.Size = new System.Drawing.Size(230, 22);
            this.txtPajakPenjualan.TabIndex = 130;
            // 
            // lbHargaPokok
            // 
            this.lbHargaPokok.AutoSize = true;
            this.lbHargaPokok.Location = new System.Drawing.Point(3, 53);
            this.lbHargaPokok.Name = "lbHargaPokok";
            this.lbHargaPokok.Size = new System.Drawing.Size(40, 13);
            this.lbHargaPokok.TabIndex = 129;
            this.lbHargaPokok.Text = "Pajak :";
            // 
            // cbStatusRoom
            // 
            this.cbStatusRoom.DisplayMember = "NOINDEX";
            this.cbStatusRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatusRoom.FormattingEnabled = true;
            this.cbStatusRoom.Location = new System.Drawing.Point(91, 137);
            this.cbStatusRoom.Name = "cbStatusRoom";
            this.cbStatusRoom.Size = new System.Drawing.Size(281, 21);
            this.cbStatusRoom.TabIndex = 4;
            this.cbStatusRoom.ValueMember = "NOINDEX";
            // 
            // frmRoomData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 444);
            this.Controls.Add(this.cbStatusRoom);
            this.Controls.Add(label6);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.txtExtraBed);
            this.Controls.Add(label4);
            this.Controls.Add(this.txtKet);
            this.Controls.Add(label3);
            this.Controls.Add(this.cbTipe);
            this.Controls.Add(this.pbGambar);
            this.Controls.Add(this.txtTarif);
            this.Controls.Add(label1);
            this.Controls.Add(this.txtNama);
            this.Controls.Add(this.txtKode);
            this.Controls.Add(nAMAGUDANGLabel);
            this.Controls.Add(kODEGUDANGLabel);
            this.Controls.Add(this.panel4);
            this.Controls.Add(label2);
            this.Name = "frmRoomData";
            this.Text = "Data Room";
            this.Load += new System.EventHandler(this.frmRoomData_Load);
            this.Shown += new System.EventHandler(this.frmRoomData_Shown);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(kODEGUDANGLabel, 0);
            this.Controls.SetChildIndex(nAMAGUDANGLabel, 0);
            this.Controls.SetChildIndex(this.txtKode, 0);
            this.Controls.SetChildIndex(this.txtNama, 0);
            this.Controls.SetChildIndex(label1, 0);
            this.Controls.SetChildIndex(this.txtTarif, 0);
            this.Controls.SetChildIndex(this.pbGambar, 0);
            this.Controls.SetChildIndex(this.cbTipe, 0);
            this.Controls.SetChildIndex(label3, 0);
            this.Controls.SetChildIndex(this.txtKet, 0);
            this.Controls.SetChildIndex(label4, 0);
            this.Controls.SetChildIndex(this.txtExtraBed, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.label40, 0);
            this.Controls.SetChildIndex(label6, 0);
            this.Controls.SetChildIndex(this.cbStatusRoom, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbGambar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFasilitas)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tpFasilitas.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunPajak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunExtraBed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAkunTarif)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
