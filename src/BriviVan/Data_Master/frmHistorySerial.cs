/*
 Form ini berfungsi untuk membuat HISTORY SERIAL PERSEDIAAN
*/

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BriviVan.Transaction;
using System.Linq;
using System.Runtime.InteropServices;


namespace BriviVan.Data_Master
{
    public partial class frmHistorySerial : frmStandar
    {
        
        #region CLASS SETUP
         /// <summary>
         /// LockWindowUpdate from user32 stops a window from repainting until it is called again
         /// with IntPtr.Zero. Only one window can be locked at a time. btnRincian_Click locks the
         /// main form while it creates or activates a child form, then unlocks it.
         /// </summary>
         [DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);
        /// <summary>
        /// Placeholder text, which must equal the Text the designer gives txtItemScan. The handlers
        /// below check both this text and the ForeColor to tell the placeholder from a real serial
        /// that happens to read the same.
        /// </summary>
        private string defaulStr = "Masukkan No. Seri";
        public frmHistorySerial()
        {
            // InitializeComponent has to run first because it creates the grid and sizes
            // panel10001, which the next statements use. The Bitmap constructor throws if the
            // theme image file is missing under Variables.AppThemes.
            InitializeComponent();
            
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            // Runs before SetDataGrid, which clears the designer's Kode and Nama columns on Shown
            // and adds the named columns that the search writes into.
            ComponentConfig.DataGridView_List(dgvHistorySerial);
        }
        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void txtItemScan_Click(object sender, EventArgs e)
        {
            // A click while the placeholder is showing puts the caret at the start, so the next
            // key press in txtItemScan_KeyDown clears the placeholder before the character lands.
            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.SelectionStart = 0;
            }
        }

        private void txtItemScan_Enter(object sender, EventArgs e)
        {
            txtItemScan.SelectionStart = 0;
        }

        /// <summary>
        /// Handles all input in the serial box. Up and Down are ignored. Return or Backspace over
        /// the placeholder leaves it as it is. Return over real text runs the search and fills the
        /// grid. Any other key while the placeholder shows clears it. Because KeyDown fires before
        /// the character is inserted, the typed character becomes the first character of the new
        /// input.
        /// </summary>
        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            // Parses the placeholder colour after a search. "#A06D87" is the same ARGB value (160,
            // 109, 135) that the designer sets as the initial ForeColor.
            ColorConverter converter = new ColorConverter();
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {

            }
            else if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && txtItemScan.Text == defaulStr)
            {
                // Keeps Return from searching for the placeholder and keeps Backspace from erasing
                // it one character at a time.
                txtItemScan.Text = defaulStr;
            }
            else if (e.KeyCode == Keys.Return && txtItemScan.Text != defaulStr)
            {

                string kodeBarangSerial = "";
                string kodeBarangService = "";
                string barang = "";
                // Reused by both journal loops below to hold the keltrans code of the current
                // genjur row.
                int trans;

                string Serial_No = txtItemScan.Text;

                dgvHistorySerial.Rows.Clear();

                // Shows frmDaftarSerial modally with the typed text. Only an OK result replaces
                // the search term with the static frmDaftarSerial.SerialNo. On any other result
                // the typed text is still searched.
                frm.DaftarSerial = new frmDaftarSerial();
                frm.DaftarSerial.RunSerialPersediaan(Serial_No);
                frm.DaftarSerial.ShowDialog();

                if (frm.DaftarSerial.DialogResult == DialogResult.OK)
                    Serial_No = frmDaftarSerial.SerialNo;

                // Doubles single quotes so the term fits inside a quoted SQL literal, and turns
                // null into an empty string. For example, O'12 becomes O''12.
                string serialSql = (Serial_No ?? "").Replace("'", "''");

                // These existence checks need an exact match in serial_masuk or service. The grid
                // queries further down match on a substring instead.
                kodeBarangSerial = FirebirdAccess.MyLookup("kodebarang", "Serial_Masuk", "Serial_Masuk", Serial_No).ToString();
                kodeBarangService = FirebirdAccess.MyLookup("idbarang", "service", "noseri", Serial_No).ToString();
                if (kodeBarangSerial == "" && kodeBarangService == "")
                {
                    // The placeholder is not restored on this branch, so the typed serial stays in
                    // the box to be corrected.
                    MessageBox.Show("Serial Tidak Ditemukan.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (!kodeBarangSerial.Equals(""))
                        barang = kodeBarangSerial;

                    if (!kodeBarangService.Equals(""))
                        barang = kodeBarangService;


                    // Both sides are upper-cased and the term is wrapped in % wildcards, so any
                    // serial containing the term matches regardless of case. For example, the term
                    // ab1 lists both AB1 and XAB12. Each matching serial_masuk row gives up to two
                    // grid rows: one for its NOJURNALIN journal and, unless nojurnalout is "-1",
                    // one for its outgoing journal.
                    DataTable Serial_Masuk = FirebirdAccess.GetDataTable("select * from serial_masuk where upper(serial_masuk) like upper('%" + serialSql + "%') AND kodebarang is not null");

                    foreach (DataRow dr in Serial_Masuk.Rows)
                    {
                        // The row is added before the journal is read, so every cell write targets
                        // Rows.Count - 1. If several genjur rows share the noindex, each one
                        // overwrites this same grid row and only the last is kept.
                        dgvHistorySerial.Rows.Add();

                        // The journal number is taken from NOJURNALIN as text and used as a quoted
                        // noindex key.
                        DataTable dt_genjur = FirebirdAccess.GetDataTable("Select * from genjur where noindex = '" + dr["NOJURNALIN"].ToString() + "'");

                        foreach (DataRow row_genjur in dt_genjur.Rows)
                        {
                            trans = MyConvert.ToInt32(row_genjur["keltrans"].ToString());
                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["serial"].Value = dr["SERIAL_MASUK"];
                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["namabarang"].Value = FirebirdAccess.MyLookup("nama", "inventory", "noindex", dr["KODEBARANG"].ToString());
                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["IDGENJUR"].Value = row_genjur["NOINDEX"].ToString();
                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["IDSERVICE"].Value = "";
                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["IDGARANSI"].Value = "";
                            // KELTRANS is a hidden column. btnRincian_Click reads it later to
                            // decide which detail form to open.
                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["KELTRANS"].Value = trans;
                            // Stores the date as text formatted with Variables.ShortDateFormat,
                            // not as a DateTime value.
                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["TANGGAL"].Value = string.Format("{0:" + Variables.ShortDateFormat + "}", MyConvert.ToDate(row_genjur["TANGGAL"].ToString()));
                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["NOREF"].Value = row_genjur["NOREF"].ToString();
                            // Runs one keltrans query per row to fetch the display name of the
                            // code.
                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["KELOMPOK"].Value = FirebirdAccess.GetFieldResult("select kelompok_trans from keltrans where noindex =" + trans.ToString(), "kelompok_trans");
                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["KETERANGAN"].Value = row_genjur["KETERANGAN"].ToString();

                            // For codes 2, 21 and 22 the counterpart id is read from
                            // penjualan.idcustomer by journal number. For codes 3, 31 and 32 it
                            // comes from pembelian.idsupplier. Any other code leaves CARDSID and
                            // CardsName unset.
                            switch (trans)
                            {
                                case 2:
                                case 21:
                                case 22:
                                    {
                                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CARDSID"].Value = FirebirdAccess.GetFieldResult("select idcustomer from penjualan where nojurnal='" + row_genjur["NOINDEX"].ToString() + "'", "idcustomer");
                                        // Reads back the CARDSID value just written and looks up
                                        // its name in cards.
                                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CardsName"].Value = FirebirdAccess.MyLookup("nama", "cards", "noindex", dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CARDSID"].Value.ToString());
                                        break;
                                    }
                                case 3:
                                case 31:
                                case 32:
                                    {
                                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CARDSID"].Value = FirebirdAccess.GetFieldResult("select idsupplier from pembelian where nojurnal='" + row_genjur["NOINDEX"].ToString() + "'", "idsupplier");
                                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CardsName"].Value = FirebirdAccess.MyLookup("nama", "cards", "noindex", dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CARDSID"].Value.ToString());
                                        break;
                                    }

                            }
                        }
                        // Removes the row added before the loop when NOJURNALIN matched no
                        // journal, so no blank line is left for this serial.
                        if (dt_genjur.Rows.Count == 0)
                            dgvHistorySerial.Rows.RemoveAt(dgvHistorySerial.Rows.Count - 1);
                        //row kedua
                        if (dr["nojurnalout"].ToString() != "-1")
                        {
                            dgvHistorySerial.Rows.Add();

                            // This loop fills the second row the same way as the first, but from
                            // the journal referenced by nojurnalout.
                            DataTable dt_genjur2 = FirebirdAccess.GetDataTable("Select * from genjur where noindex = '" + dr["nojurnalout"].ToString() + "'");

                            foreach (DataRow row_genjur in dt_genjur2.Rows)
                            {
                                trans = MyConvert.ToInt32(row_genjur["keltrans"].ToString());
                                dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["namabarang"].Value = FirebirdAccess.MyLookup("nama", "inventory", "noindex", dr["KODEBARANG"].ToString());
                                dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["serial"].Value = dr["SERIAL_MASUK"];
                                dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["IDGENJUR"].Value = row_genjur["NOINDEX"].ToString();
                                dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["IDSERVICE"].Value = "";
                                dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["IDGARANSI"].Value = "";
                                dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["KELTRANS"].Value = trans;
                                dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["TANGGAL"].Value = string.Format("{0:" + Variables.ShortDateFormat + "}", MyConvert.ToDate(row_genjur["TANGGAL"].ToString()));
                                dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["NOREF"].Value = row_genjur["NOREF"].ToString();
                                dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["KELOMPOK"].Value = FirebirdAccess.GetFieldResult("select kelompok_trans from keltrans where noindex =" + trans.ToString(), "kelompok_trans");
                                dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["KETERANGAN"].Value = row_genjur["KETERANGAN"].ToString();
                                switch (trans)
                                {
                                    case 2:
                                    case 21:
                                    case 22:
                                        {
                                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CARDSID"].Value = FirebirdAccess.GetFieldResult("select idcustomer from penjualan where nojurnal='" + row_genjur["NOINDEX"].ToString() + "'", "idcustomer");
                                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CardsName"].Value = FirebirdAccess.MyLookup("nama", "cards", "noindex", dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CARDSID"].Value.ToString());
                                            break;
                                        }
                                    case 3:
                                    case 31:
                                    case 32:
                                        {
                                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CARDSID"].Value = FirebirdAccess.GetFieldResult("select idsupplier from pembelian where nojurnal='" + row_genjur["NOINDEX"].ToString() + "'", "idsupplier");
                                            dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CardsName"].Value = FirebirdAccess.MyLookup("nama", "cards", "noindex", dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CARDSID"].Value.ToString());

                                            break;
                                        }

                                }
                            }
                        }
                    }

                    // Service records use the same case-insensitive substring match. Each one
                    // gives exactly one grid row, built from the service table itself with no
                    // journal lookup. IDGENJUR is left empty and IDSERVICE carries the key that
                    // btnRincian_Click passes to frmService.
                    DataTable service = FirebirdAccess.GetDataTable("select * from service where upper(noseri) like upper('%" + serialSql + "%') AND idbarang is not null");
                    foreach (DataRow dr in service.Rows)
                    {
                        dgvHistorySerial.Rows.Add();

                        // The query uses the fixed code 24, so it returns the same group name on
                        // every pass through the loop.
                        string helpser = FirebirdAccess.GetFieldResult("SELECT KELOMPOK_TRANS FROM KELTRANS WHERE NOINDEX= 24", "KELOMPOK_TRANS");

                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["namabarang"].Value = FirebirdAccess.MyLookup("nama", "inventory", "noindex", dr["IDBARANG"].ToString());
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["serial"].Value = dr["NOSERI"];
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["IDGENJUR"].Value = "";
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["IDSERVICE"].Value = dr["NOINDEX"];
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["IDGARANSI"].Value = "";
                        // The fixed code 24 sends btnRincian_Click to the service branch for this
                        // row.
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["KELTRANS"].Value = 24;
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["TANGGAL"].Value = string.Format("{0:" + Variables.ShortDateFormat + "}", MyConvert.ToDate(dr["TGLSERVICE"].ToString()));
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["NOREF"].Value = dr["NO_SERVICE"].ToString();
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["KELOMPOK"].Value = helpser;
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["KETERANGAN"].Value = dr["KETSERVICE"].ToString();
                        // The customer id comes straight from IDCUST, then its name is looked up
                        // in cards.
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CARDSID"].Value = dr["IDCUST"];
                        dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CardsName"].Value = FirebirdAccess.MyLookup("nama", "cards", "noindex", dgvHistorySerial.Rows[dgvHistorySerial.Rows.Count - 1].Cells["CARDSID"].Value.ToString());

                    }

                    // Resets the box for the next scan. The Text is set while ForeColor is still
                    // WindowText, so txtItemScan_TextChanged matches none of its branches. The
                    // placeholder colour is applied explicitly afterwards.
                    txtItemScan.Text = defaulStr;
                    txtItemScan.Focus();
                    txtItemScan.ForeColor = (Color)converter.ConvertFromString("#A06D87");
                }
            }
            else if (txtItemScan.Text == defaulStr)
            {
                // Clears the placeholder before the pressed key's character is inserted and
                // switches to the normal text colour.
                txtItemScan.Text = "";
                txtItemScan.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// Builds the grid's columns from scratch and must run before any search, because the
        /// search writes cells by these column names. The five hidden columns carry keys and codes
        /// for btnRincian_Click. With the designer's Fill mode, the visible weights add up to 800,
        /// so NamaBarang and KETERANGAN each get 150/800 = 18.75% of the width and the other five
        /// get 12.5% each.
        /// </summary>
        private void SetDataGrid()
        {            
            dgvHistorySerial.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvHistorySerial.ReadOnly = true;
            dgvHistorySerial.Columns.Clear();
            dgvHistorySerial.Columns.Add("NamaBarang", "Barang");
            dgvHistorySerial.Columns.Add("Serial", "Serial");
            dgvHistorySerial.Columns.Add("TANGGAL", "Tanggal");
            dgvHistorySerial.Columns.Add("NOREF", "No. Transaksi");
            dgvHistorySerial.Columns.Add("KELOMPOK", "Kelompok");
            dgvHistorySerial.Columns.Add("CardsName", "Nama");
            dgvHistorySerial.Columns.Add("KETERANGAN", "Keterangan");

            dgvHistorySerial.Columns.Add("IDGENJUR", "IDGENJUR");
            dgvHistorySerial.Columns.Add("IDSERVICE", "IDSERVICE");
            dgvHistorySerial.Columns.Add("IDGARANSI", "IDGARANSI");
            dgvHistorySerial.Columns.Add("CARDSID", "CARDSID");
            dgvHistorySerial.Columns.Add("KELTRANS", "KELTRANS");

            dgvHistorySerial.Columns["IDGENJUR"].Visible = false;
            dgvHistorySerial.Columns["IDSERVICE"].Visible = false;
            dgvHistorySerial.Columns["IDGARANSI"].Visible = false;
            dgvHistorySerial.Columns["CARDSID"].Visible = false;
            dgvHistorySerial.Columns["KELTRANS"].Visible = false;
            
            dgvHistorySerial.Columns["NamaBarang"].FillWeight = 150;
            dgvHistorySerial.Columns["Serial"].FillWeight = 100;
            dgvHistorySerial.Columns["TANGGAL"].FillWeight = 100;
            dgvHistorySerial.Columns["NOREF"].FillWeight = 100;
            dgvHistorySerial.Columns["KELOMPOK"].FillWeight = 100;
            dgvHistorySerial.Columns["CardsName"].FillWeight = 100;
            dgvHistorySerial.Columns["KETERANGAN"].FillWeight = 150;
        }
        #endregion CLASS SETUP

        /// <summary>
        /// Puts the placeholder and its colour back when focus leaves an empty box.
        /// </summary>
        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            if (txtItemScan.Text == "")
            {
                ColorConverter converter = new ColorConverter();
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)converter.ConvertFromString("#A06D87");
            }
        }

        /// <summary>
        /// Keeps the placeholder and colour consistent with the text. Emptying the box while it is
        /// in the normal colour brings the placeholder back. The placeholder in placeholder colour
        /// is cleared. Setting Text inside this handler raises it again, but on re-entry the colour
        /// has not changed yet, so no branch matches. Any text other than the placeholder always
        /// ends in WindowText.
        /// </summary>
        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {
            ColorConverter converter = new ColorConverter();
            if (txtItemScan.Text == "" && txtItemScan.ForeColor == SystemColors.WindowText)
            {                
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)converter.ConvertFromString("#A06D87");
            }
            else if (txtItemScan.Text == defaulStr && txtItemScan.ForeColor == (Color)converter.ConvertFromString("#A06D87"))
            {                
                txtItemScan.Text = "";
                txtItemScan.ForeColor = SystemColors.WindowText;
            }

            if (txtItemScan.Text != defaulStr)
            {                
                txtItemScan.ForeColor = SystemColors.WindowText;
            }            
        }

        /// <summary>
        /// The grid columns exist only from here on, so a search cannot fill cells before the form
        /// has first been shown.
        /// </summary>
        private void frmHistorySerial_Shown(object sender, EventArgs e)
        {
            SetDataGrid();
        }

        /// <summary>
        /// Opens the detail form for the selected row, chosen by its hidden KELTRANS code. Codes 2,
        /// 21 and 22 open frmPenjualan, codes 3, 31 and 32 open frmPembelian, 24 opens frmService,
        /// and any other code does nothing.
        /// </summary>
        private void btnRincian_Click(object sender, EventArgs e)
        {
            int index = 0;
            try
            {
                // Accessing CurrentRow throws when there is no current row. The catch then falls
                // back to row 0, and the RowCount check below returns when the grid is empty.
                index = dgvHistorySerial.CurrentRow.Index;
            }
            catch
            {
                index = 0;
            }

            if (dgvHistorySerial.RowCount <= 0)
                return;

            int kode = MyConvert.ToInt32(dgvHistorySerial.Rows[index].Cells["KELTRANS"].Value.ToString());

            switch (kode)
            {
                case 2:
                case 21:
                case 22:
                    {
                       LockWindowUpdate(frm.MainForm.Handle);                       
                        frm.Penjualan = null;
                        // An already-open frmPenjualan, found through MyFunction.AssignedForm, is
                        // only activated and is not loaded with the selected journal. Only a new
                        // instance is made an MDI child of frm.MainForm and run with the code and
                        // IDGENJUR.
                        if ((frm.Penjualan = (frmPenjualan)MyFunction.AssignedForm(typeof(frmPenjualan))) == null)
                        {
                            frm.Penjualan = new frmPenjualan();
                            frm.Penjualan.MdiParent = frm.MainForm;
                            frm.Penjualan.WindowState = FormWindowState.Maximized;
                            frm.Penjualan.RunPenjualan(kode, true, dgvHistorySerial.Rows[index].Cells["IDGENJUR"].Value.ToString());
                        }
                        else
                        {
                            frm.Penjualan.Activate();
                        }

                        // Repaints before the lock is released, so the main form redraws once with
                        // the new child in place.
                        this.Refresh();
                        LockWindowUpdate(IntPtr.Zero);
                        break;
                    }
                case 3:
                case 31:
                case 32:
                    {
                        LockWindowUpdate(frm.MainForm.Handle);                        
                        frm.Pembelian = null;
                        // Works the same way as the branch above, but for frmPembelian with the
                        // row's IDGENJUR.
                        if ((frm.Pembelian = (frmPembelian)MyFunction.AssignedForm(typeof(frmPembelian))) == null)
                        {
                            frm.Pembelian = new frmPembelian();
                            frm.Pembelian.MdiParent = frm.MainForm;
                            frm.Pembelian.WindowState = FormWindowState.Maximized;
                            frm.Pembelian.RunPembelian(kode, true, dgvHistorySerial.Rows[index].Cells["IDGENJUR"].Value.ToString());
                        }
                        else
                        {
                            frm.Pembelian.Activate();
                        }

                        this.Refresh();
                        LockWindowUpdate(IntPtr.Zero);
                        break;
                    }
                case 24:
                    {                       
                        // Creates a new frmService on every click, with no search for an open
                        // instance and no window lock, and runs it with the row's IDSERVICE.
                        frm.Service = new frmService();
                        frm.Service.Run(true, dgvHistorySerial.Rows[index].Cells["IDSERVICE"].Value.ToString());
                        break;
                    }
            }
        }
    }
}
