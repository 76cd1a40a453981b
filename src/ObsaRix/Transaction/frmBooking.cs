/*
 * Edits one hotel booking header and its list of rooms in a modal dialog. Run stores the edit flag
 * and booking key, rebuilds the room grid, then shows the form. Load fills the status and room
 * type lookups. Shown either adds a new header row, whose AddingNew handler assigns the key, a
 * random code, dates and status, or fills the existing header by key, then copies its values and
 * detail rooms into the controls. Saving writes the header through the table adapter, then runs
 * one Firebird batch that frees the booking's old rooms, replaces its detail rows and marks the
 * listed rooms as taken.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ObsaRix.Data_Master;
using ObsaRix.Components;
using ObsaRix.Data_Source;
using ObsaRix.Data_Source.DS_DMHotelTableAdapters;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;

namespace ObsaRix.Transaction
{
    public partial class frmBooking : BriviVan.frmStandar
    {
        /// <summary>
        /// Alphabet for RandomString; each code character is drawn from these 32 symbols.
        /// </summary>
        private const string _chars = "ABCDEFGHJKLMNPQRSTUWXYZ123456789";

        /// <summary>
        /// NOINDEX of the booking on screen; set by Run, replaced by AddingNew for a new booking,
        /// and used as the filter by LoadItemCheckin and every detail statement in the save script.
        /// </summary>
        private string _idBooking;
        /// <summary>
        /// False makes Shown add a new booking; true makes it load the booking named by _idBooking.
        /// </summary>
        private bool _isEdited = true;
        /// <summary>
        /// One generator per form, so successive RandomString calls continue a single sequence.
        /// </summary>
        private readonly Random _rng = new Random();

        /// <summary>
        /// The designer grid columns set up here are replaced later by SetDataGrid when Run is
        /// called.
        /// </summary>
        public frmBooking()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvDetailRoom);
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// True when at least one H_CHECKIN row carries this booking code, e.g. a count of 0 gives
        /// false and 2 gives true.
        /// </summary>
        private bool isCheckout(string kodeBooking)
        {
            bool cek = false;
            int hasilCek = MyConvert.ToInt32
                          (FirebirdAccess.GetFieldResult
                          ("SELECT  COUNT(*) as JUMLAH FROM H_CHECKIN WHERE KODEBOOKING='" + SqlText(kodeBooking) + "'", "JUMLAH"));
            if (hasilCek > 0) cek = true;
            else cek = false;

            return cek;
        }

        /// <summary>
        /// Looks up the header by key and, for each matching row, refuses with an error if a
        /// check-in uses its code, otherwise asks for confirmation and deletes the H_BOOKING row.
        /// If no row matches, no message is shown.
        /// </summary>
        public void HapusBooking(string idBooking)
        {
            DataTable table = FirebirdAccess.GetDataTable("select * from H_BOOKING where noindex='" + SqlText(idBooking) + "'");
            foreach (DataRow row in table.Rows)
            {
                string kodeBooking = row["kode"].ToString();
                string namaBooking = row["nama"].ToString();

                if (isCheckout(kodeBooking))
                {
                    MessageBox.Show("Anda Tidak Dapat Menghapus data Booking '" + kodeBooking + "-" + namaBooking + "' Karena "
                                   + "Telah di Gunakan Oleh Transaksi Lainnya.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Leaves at the first blocked row without looking at any others.
                    return;
                }
                else
                {
                    if (MessageBox.Show("Apakah Anda Yakin Menghapus data Booking '" + kodeBooking + "-" + namaBooking + "' ",
                        "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        FirebirdAccess.RunQuery("delete from H_BOOKING where noindex='" + SqlText(idBooking) + "'");
                    }

                }
            }
        }

        /// <summary>
        /// The fields must be set before ShowDialog, because the Shown handler reads both;
        /// ShowDialog blocks until the form closes.
        /// </summary>
        public void Run(bool isEdited, string idBooking)
        {
            _isEdited = isEdited;
            _idBooking = idBooking;
            SetDataGrid(dgvDetailRoom);
            ShowDialog();
        }

        /// <summary>
        /// Rebuilds the grid with four named columns that LoadItemCheckin, GridDoubleClik and the
        /// save loop address by name. IDROOM stays hidden and holds the room key, and both name
        /// columns are read-only, so Pax is the only column the user types into.
        /// </summary>
        private void SetDataGrid(DataGridView dgv)
        {
            dgv.Columns.Clear();
            if (dgv.Rows.Count > 0) dgv.Rows.Clear();

            dgv.Columns.Add("IDROOM", "IDROOM");
            dgv.Columns.Add("NAMAROOM", "Room");
            dgv.Columns.Add("ROOMTYPE", "Room Type");
            dgv.Columns.Add("JUMLAH_TAMU", "Pax");

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].Visible = false;
            }

            dgv.Columns["NAMAROOM"].Visible = true;
            dgv.Columns["ROOMTYPE"].Visible = true;
            dgv.Columns["JUMLAH_TAMU"].Visible = true;

            dgv.Columns["NAMAROOM"].ReadOnly = true;
            dgv.Columns["ROOMTYPE"].ReadOnly = true;

            dgv.Columns["NAMAROOM"].FillWeight = 100;
            dgv.Columns["ROOMTYPE"].FillWeight = 100;

            dgv.Columns["JUMLAH_TAMU"].FillWeight = 75;
            dgv.Columns["JUMLAH_TAMU"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["JUMLAH_TAMU"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // N0 shows the guest count as a whole number with group separators.
            dgv.Columns["JUMLAH_TAMU"].DefaultCellStyle.Format = "N0";

            for (int i = 0; i < dgv.ColumnCount; i++) dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Adds one grid row per H_BOOKING_DETAIL row of _idBooking, with i tracking the row just
        /// added. A second query joins the room to its type to fill the name columns; if that query
        /// finds nothing, the row keeps only its key and pax.
        /// </summary>
        private void LoadItemCheckin(DataGridView dgv)
        {
            dgv.Rows.Clear();
            int i = 0;
            DataTable dtDetail = FirebirdAccess.GetDataTable("select * from H_BOOKING_DETAIL where IDBOOKING ='" + SqlText(_idBooking) + "'");

            foreach (DataRow row in dtDetail.Rows)
            {
                dgv.Rows.Add();
                dgv.Rows[i].Cells["IDROOM"].Value = row["IDROOM"].ToString();
                dgv.Rows[i].Cells["JUMLAH_TAMU"].Value = row["JUMLAH_TAMU"].ToString();

                DataTable detailRoom = FirebirdAccess.GetDataTable("select r.nama as RoomName, t.nama as RoomType FROM H_ROOMDATA r, H_ROOMTIPE t where r.IDROOMTIPE=t.noindex and r.noindex='" + SqlText(row["IDROOM"]) + "'");
                foreach (DataRow rowDetail in detailRoom.Rows)
                {
                    dgv.Rows[i].Cells["NAMAROOM"].Value = rowDetail["RoomName"];
                    dgv.Rows[i].Cells["ROOMTYPE"].Value = rowDetail["RoomType"];
                }

                i++;
            }

        }

        /// <summary>
        /// Copies CHECKIN, CHECKOUT and IDBOOKINGSTATUS from the current header row into the
        /// controls and loads the rooms. Any exception, such as a missing current row or a DBNull
        /// date, ends the method silently and leaves the controls as they are.
        /// </summary>
        private void SetDefaultValue()
        {
            try
            {
                txtTglCheckin.Value = (DateTime)((DataRowView)hBOOKINGBindingSource.Current)["CHECKIN"];
                txtTglCheckout.Value = (DateTime)((DataRowView)hBOOKINGBindingSource.Current)["CHECKOUT"];
                cbStatus.SelectedValue = ((DataRowView)hBOOKINGBindingSource.Current)["IDBOOKINGSTATUS"];

                LoadItemCheckin(dgvDetailRoom);
            }
            catch
            {
            }
        }

        private bool SaveVariable()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Runs the checks in order and stops at the first failure, showing a message and focusing
        /// the field. Check-out on the same date and time as check-in passes, because only a
        /// strictly earlier check-out fails. Comparing the row count with 1 matches the save loop,
        /// which skips the last grid row, so a grid holding one row counts as having no rooms.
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
            else if (txtAlamat.Text == "")
            {
                MessageBox.Show("Alamat Tidak Boleh Kosong");
                txtAlamat.Focus();
                return false;
            }
            else if (txtTelp.Text == "")
            {
                MessageBox.Show("Telp Tidak Boleh Kosong");
                txtTelp.Focus();
                return false;
            }

            else if (txtTglCheckout.Value < txtTglCheckin.Value)
            {
                MessageBox.Show("Tanggal Check-Out Harus Lebih Besar dari Tanggal Check-In");
                txtTglCheckout.Focus();
                return false;
            }

            else if (dgvDetailRoom.Rows.Count <= 1)
            {
                MessageBox.Show("Detail Room Kosong.\n\rPeriksa Kembali Transaksi Anda.", "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        #region event
        /// <summary>
        /// The status list is filled here, before Shown binds the header, so cbStatus can match
        /// IDBOOKINGSTATUS against NOINDEX and show its NAMA.
        /// </summary>
        private void frmBooking_Load(object sender, EventArgs e)
        {
            this.daftarStatusBookingTableAdapter.Fill(this.dS_HotelPopUp.DaftarStatusBooking);
            this.daftarRoomTipeTableAdapter.Fill(this.dS_HotelPopUp.DaftarRoomTipe);
        }

        /// <summary>
        /// The chosen file is resized by PlayWithImage.ImgResize to the box's height and width.
        /// Because pbGambar is bound to GAMBAR, the image reaches the header row through that
        /// binding.
        /// </summary>
        private void pbGambar_DoubleClick(object sender, EventArgs e)
        {
            openFileDialog1.Title = "Open File";
            openFileDialog1.FileName = "";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Bitmap bmp = new Bitmap(openFileDialog1.FileName);
                pbGambar.Image = PlayWithImage.ImgResize(bmp, pbGambar.Height, pbGambar.Width);
            }
        }

        /// <summary>
        /// The header is written before the detail batch. If the batch then fails, the header stays
        /// saved and the form stays open.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (hBOOKINGBindingSource.Count > 0)
            {
                if (!CekSebelumSimpan()) return;
                SaveVariable();
            }

            try
            {
                Validate();
                hBOOKINGBindingSource.EndEdit();
                h_BOOKINGTableAdapter.Update(dS_DMHotel.H_BOOKING);

                List<string> listQuery = new List<string>();

                #region Detail
                    // Count - 1 leaves out the last grid row; rows without a room key are skipped.
                    for (int i = 0; i < dgvDetailRoom.Rows.Count - 1; i++)
                    {
                        if (dgvDetailRoom.Rows[i].Cells["IDROOM"].Value == null)
                        {
                            continue;
                        }

                        if (dgvDetailRoom.Rows[i].Cells["IDROOM"].Value.ToString() == "")
                        {
                            continue;
                        }
                        else
                        {
                            // Each detail row gets a fresh id from GetTableIDProc. Its key is
                            // DefaultDept, a dash and that id, e.g. id 57 gives DefaultDept
                            // followed by "-57".
                            int indexDett       = FirebirdAccess.GetTableIDProc("H_BOOKING_DETAIL");
                            string noIndexDett  = Variables.DefaultDept + "-" + indexDett;
                            string idRoom       = dgvDetailRoom.Rows[i].Cells["IDROOM"].Value.ToString();
                            // A null Pax cell converts to 0. Non-numeric text throws, and the
                            // outer catch shows that error.
                            int jumlahTamu      = Convert.ToInt32(dgvDetailRoom.Rows[i].Cells["JUMLAH_TAMU"].Value);

                            listQuery.Add(
                                            "insert into H_BOOKING_DETAIL(noindex, indextable, IDBOOKING, IDROOM, " +
                                            "JUMLAH_TAMU) values ('" +
                                            SqlText(noIndexDett) + "', " + indexDett + ", '" + SqlText(_idBooking) + "', '" + SqlText(idRoom) + "', " +
                                            jumlahTamu + ");"
                                            );
                            
                            //Update Room Setatus
                            listQuery.Add("UPDATE H_ROOMDATA SET ROOMSTATUS = 0 WHERE NOINDEX='" + SqlText(idRoom) + "';");
                        }
                    }
                #endregion

                // Order matters. Rooms still listed under this booking are set back to status 1
                // and their detail rows are deleted at the start of the same script. The rest of
                // the script then sets the current rooms to 0. Running this after the inserts
                // would flip the newly booked rooms back to 1, because the subselect would see
                // the new detail rows.
                listQuery.Insert(0, "UPDATE H_ROOMDATA SET ROOMSTATUS=1 WHERE NOINDEX IN "
                                    + "(SELECT IDROOM FROM H_BOOKING_DETAIL WHERE IDBOOKING='"+SqlText(_idBooking)+"');");
                listQuery.Insert(1, "delete from H_BOOKING_DETAIL where IDBOOKING='" + SqlText(_idBooking) + "';");

                // Each statement already ends in a semicolon, so plain concatenation gives a
                // script that FbScript can split again.
                string result = "";
                foreach (string query in listQuery)
                {
                    result += query;
                }

                // Never empty here, since the release and delete statements are always added.
                if (result != "")
                {
                    // Split the script with a delimiter
                    FbScript script = new FbScript(result);

                    // Parse the script to prepare for execution
                    script.Parse();

                    // Create a connection to use
                    using (FbConnection connection = new FbConnection(MyDB.ConStr))
                    {
                        try
                        {

                            // Create batch execution class to perform the execution
                            FbBatchExecution fbs = new FbBatchExecution(connection);

                            // Statements are added in script order, keeping release, delete,
                            // insert and status update in sequence.
                            foreach (FbStatement statement in script.Results)
                            {
                                fbs.Statements.Add(statement);
                            }

                            // Execute the batch, the true param indicates to include transactions
                            // around the batch execution
                            fbs.Execute(true);
                        }
                        catch (FbException error)
                        {
                            // A batch error is shown and the form stays open.
                            MessageBox.Show(error.Message);
                            // Returning before Close keeps the user's entries on screen.
                            return;
                        }
                    }
                }

                // Reached only after both the header update and the batch succeed.
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// A new booking commits any pending edit, then calls AddNew, which raises AddingNew. An
        /// existing booking is filled by its key. A failed fill closes the form, while a failed
        /// AddNew only shows a message. SetDefaultValue runs in both cases.
        /// </summary>
        private void frmBooking_Shown(object sender, EventArgs e)
        {

            try
            {
                if (!_isEdited)
                {
                    try
                    {
                        Validate();
                        hBOOKINGBindingSource.EndEdit();
                        hBOOKINGBindingSource.AddNew();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    h_BOOKINGTableAdapter.Fill(dS_DMHotel.H_BOOKING, _idBooking);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                this.Close();
                return;
            }

            SetDefaultValue();
        }

        /// <summary>
        /// Builds a code of the given length, each character picked independently, e.g. size 6
        /// yields something like K7PQ2M.
        /// </summary>
        private string RandomString(int size)
        {
            var buffer = new char[size];
            for (var i = 0; i < size; i++)
            {
                buffer[i] = _chars[_rng.Next(_chars.Length)];
            }
            return new string(buffer);
        }

        /// <summary>
        /// Builds the row itself through the DataView and hands it back through e.NewObject. It
        /// takes the next table id for NOINDEX and INDEXTABLE and sets both dates to now and the
        /// status to 1. MoveLast makes the new row current so the bound controls show it, and
        /// _idBooking takes the new key so the detail save targets this booking.
        /// </summary>
        private void hBOOKINGBindingSource_AddingNew(object sender, AddingNewEventArgs e)
        {
            int hasilHit = FirebirdAccess.GetTableIDProc("H_BOOKING");
            var view = (DataView)hBOOKINGBindingSource.List;
            DataRowView newRow = view.AddNew();

            newRow["Noindex"] = Variables.DefaultDept + "-" + hasilHit;
            newRow["INDEXTABLE"] = hasilHit;

            newRow["KODE"] = RandomString(6);
            newRow["CHECKIN"] = DateTime.Now;
            newRow["CHECKOUT"] = DateTime.Now;
            newRow["IDBOOKINGSTATUS"] = 1;

            e.NewObject = newRow;
            hBOOKINGBindingSource.MoveLast();

            _idBooking = newRow["NOINDEX"].ToString();
            txtKode.Text = newRow["kode"].ToString();
            txtNama.Focus();
        }

        /// <summary>
        /// Wired to both txtKode and txtNama. It replaces each apostrophe with a backtick when
        /// focus leaves, e.g. D'Arc becomes D`Arc.
        /// </summary>
        private void txtKode_Leave(object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            string strUbah = textBox.Text;
            string hasilUbah = "";

            for (int i = 0; i < strUbah.Length; i++)
            {
                if (strUbah[i].ToString() != "'") hasilUbah += strUbah[i];
                else hasilUbah += "`";
            }

            textBox.Text = hasilUbah;
        }
        #endregion
        #region Event Kolom Detail

        /// <summary>
        /// Works only on the room name column. After an OK from the room popup, it loads the chosen
        /// room joined to its type, tax and service, then writes key, name and type into the
        /// current row. A room lacking a matching tax or service row returns nothing, and the row
        /// is left unfilled.
        /// </summary>
        private void GridDoubleClik()
        {
            if (dgvDetailRoom.CurrentCell.OwningColumn.Name == "NAMAROOM")
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDaftarRoom(1);
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    DataTable dt = FirebirdAccess.GetDataTable("select first 1 skip 0 r.*, rt.nama as roomtype, p.KODEPAJAK as pajak, s.kode as service from H_ROOMDATA r, H_ROOMTIPE rt, pajak p, h_service s where r.idpajak = p.noindex and r.idservice=s.noindex and r.IDROOMTIPE = rt.noindex and r.noindex= '" + SqlText(frmDataPopUp.resultKey) + "'");
                    BriviVan.MDataGridView.AddRowForNewRow(dgvDetailRoom);
                    foreach (DataRow row in dt.Rows)
                    {
                        dgvDetailRoom["IDROOM", dgvDetailRoom.CurrentRow.Index].Value = row["noindex"];
                        dgvDetailRoom["NAMAROOM", dgvDetailRoom.CurrentRow.Index].Value = row["nama"];
                        dgvDetailRoom["ROOMTYPE", dgvDetailRoom.CurrentRow.Index].Value = row["roomtype"];
                    }
                }
            }
        }

        private void dgvDetailRoom_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            GridDoubleClik();
        }

        private void dgvDetailRoom_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        /// <summary>
        /// Only an unmodified Enter matches KeyData == Keys.Return, and it opens the same room
        /// picker as a double-click.
        /// </summary>
        private void dgvDetailRoom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return) GridDoubleClik();
        }
        #endregion

    }
}
