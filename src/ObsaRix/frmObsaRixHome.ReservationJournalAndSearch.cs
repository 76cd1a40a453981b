/*
 * Drives the home form's list screens. SetRoomReservation paints a one-month room grid from
 * bookings and check-ins, LihatJurnal fills a journal grid, and two loaders set theme images and
 * transparent labels. The toolbar and menu handlers branch on the NamaGrid field: edit and delete
 * first ask isCheckout whether the record has moved on, then open or call the booking or check-in
 * form and reload the list. The search box keeps a placeholder (defaulStr) whose ForeColor marks
 * whether it holds real input. The search button turns its text into a DataView filter on bsDaftar
 * and then refills icon cells row by row.
 */
using CYRELIO.Data;
using FastReport;
using FirebirdSql.Data.FirebirdClient;
using MComponents;
using ObsaRix.Data_Master;
using ObsaRix.Transaction;
using MyComponents;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls;
using Aspose.Words;

namespace ObsaRix
{
    public partial class frmObsaRixHome : Form
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a '...' literal, both in the
        /// Firebird SQL strings and in bsDaftar filter expressions; for example O'Neil becomes
        /// O''Neil. A null value becomes an empty string.
        /// </summary>
        private static string SqlStr(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Each grid row is a room, matched by comparing its "DATE" cell with the room code, and
        /// day j of the current month sits in column j+1. Bookings with status 1 are painted first,
        /// then check-ins, so a check-in's color overwrites a booking's color on the same cell. Any
        /// exception is shown in a message box, and cells painted before it stay painted.
        /// </summary>
        private void SetRoomReservation(DataGridView dgv)
        {
            try
            {
                // The setup values are stored without a leading '#', so it is added before the hex
                // string is converted.
                Color bookingColor = MyFunction.HexStringToColor("#" + SetupProgram.GetStrValueSetupProgram("Hotel_BookingColor"));     
                Color bookedColor = MyFunction.HexStringToColor("#" + SetupProgram.GetStrValueSetupProgram("Hotel_BookedColor"));

                DateTime dateNow = DateTime.Now;
                // Builds month/day/year bounds for the whole current month, for example 4/01/year
                // to 4/30/year in a 30-day April. Only the check-in date is compared, so a stay
                // that began in an earlier month is not returned.
                string m1 = dateNow.Month + "/01/" + dateNow.Year;
                string m2 = dateNow.Month + "/" + DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month) + "/" + dateNow.Year;

                DataTable dtBooking = FirebirdAccess.GetDataTable("select r.kode as koderoom, b.checkin, b.checkout from h_booking_detail bd " +
                            " inner join h_booking b on bd.idbooking=b.noindex " +
                            " inner join h_roomdata r on bd.idroom=r.noindex " +
                            " where cast(b.checkin as date) >= '"+m1+"' and cast(b.checkin as date) <= '"+m2+"' and b.idbookingstatus=1");
                foreach (DataRow dr in dtBooking.Rows)
                {
                    string nRoom = dr["koderoom"].ToString();
                    DateTime dtCheckIn = DateTime.Now;
                    if (dr["checkin"] != null)
                        dtCheckIn = (DateTime)dr["checkin"];
                    DateTime dtCheckOut = DateTime.Now;
                    if (dr["checkout"] != null) dtCheckOut = (DateTime)dr["checkout"];
                    
                    int dayIn = dtCheckIn.Day;
                    int dayOut = dtCheckOut.Day;
                    // The span is counted in calendar days. Booking times are not cast to dates in
                    // this query, so the time of day is dropped here. 14:00 on the 5th to 12:00 on
                    // the 8th gives 3, and days 5 to 8 are painted.
                    int totalDay = (int)(dtCheckOut.Date - dtCheckIn.Date).TotalDays;

                    // Every grid row is scanned for each booking, so one room code appearing in
                    // several rows gets painted in all of them.
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        if (dgv["DATE", i].Value.ToString() == nRoom)
                        {
                            // The loop is inclusive, so it paints totalDay + 1 cells. The break
                            // stops at the month's last day: check-in on the 28th of a 31-day
                            // month with checkout on the 3rd gives totalDay 6, and only days 28 to
                            // 31 are painted.
                            for (int j = dayIn; j <= (dayIn + totalDay); j++)
                            {
                                if (j > DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)) break;
                                // The +1 offset puts day 1 in column 2 and leaves the first two
                                // columns unpainted.
                                dgv.Rows[i].Cells[j + 1].Style.BackColor = bookingColor;                                
                            }

                        }
                    }
                }

                // Unlike the booking query, this one casts checkin and checkout to dates, so the
                // subtraction below already yields whole days.
                DataTable dtReservation = FirebirdAccess.GetDataTable("select r.noindex as idroom, r.kode as koderoom,  cast(c.checkin as date) as checkin, "
                    + "cast(checkout as date) as checkout, c.ischeckout, cast(tglcheckout as date) as tglcheckout "
                    + " from h_checkin_detail cd, h_roomdata r, h_checkin c "
                    + " where cd.idroom=r.noindex and  cd.idcheckin=c.noindex and cast(c.checkin as date) >= '" + m1 + "' and cast(c.checkin as date) <= '" + m2 + "'");
                foreach (DataRow dr in dtReservation.Rows)
                {
                    string nRoom = dr["koderoom"].ToString();
                    DateTime dtCheckIn = DateTime.Now;
                    if (dr["checkin"] != null) dtCheckIn = (DateTime)dr["checkin"];
                    DateTime dtCheckOut = DateTime.Now;
                    if (dr["checkout"] != null) dtCheckOut = (DateTime)dr["checkout"];
                    DateTime tglCheckOut = DateTime.Now;
                    // If tglcheckout cannot be cast to DateTime, the current time is used instead.
                    if (dr["tglcheckout"] != null)
                    {
                        try
                        {
                            tglCheckOut = (DateTime)dr["tglcheckout"];
                        }
                        catch
                        {
                            tglCheckOut = DateTime.Now;
                        }
                    }
                    int dayIn = dtCheckIn.Day;
                    int dayOut = dtCheckOut.Day;
                    // Both values are dates, so check-in on the 10th and checkout on the 12th
                    // gives 2, and days 10 to 12 are painted.
                    int totalDay = (int)(dtCheckOut - dtCheckIn).TotalDays;

                    int isCheckout = MyConvert.ToInt32(dr["ISCHECKOUT"].ToString());
                    int dayCheckout = tglCheckOut.Day;
                    for (int i = 0; i < dgv.Rows.Count; i++)
                    {
                        if (dgv["DATE", i].Value.ToString() == nRoom)
                        {
                            for (int j = dayIn; j <= (dayIn + totalDay); j++)
                            {
                                if (j > DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)) break;
                                dgv.Rows[i].Cells[j + 1].Style.BackColor = bookedColor;
                            }

                            // For a checked-out stay, the cell of the actual checkout day is reset
                            // to white. If the guest left before the planned checkout, the planned
                            // day's cell is reset as well. With a plan of the 15th and departure
                            // on the 11th, cells 11 and 15 turn white and 12 to 14 keep the booked
                            // color.
                            if (isCheckout == 1)
                            {
                                dgv.Rows[i].Cells[dayCheckout + 1].Style.BackColor = Color.White;
                                if (dtCheckOut > tglCheckOut)
                                {
                                    dgv.Rows[i].Cells[dayOut + 1].Style.BackColor = Color.White;
                                }
                            }
                        }
                    }
                }

            } 
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rebuilds dgv as a read-only, four-column list of the JURNAL2 lines for one GenjurID,
        /// with account names joined from ACC. Any exception is swallowed, which can leave the grid
        /// with columns but only some rows.
        /// </summary>
        internal void LihatJurnal(DataGridView dgv, string GenjurID)
        {
            try
            {
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.ReadOnly = true;
                // The data source is dropped first because a bound grid does not accept Rows.Add;
                // the columns are then recreated from scratch on every call.
                dgv.DataSource = null;
                dgv.Columns.Clear();
                if (dgv.Rows.Count > 0) dgv.Rows.Clear();

                dgv.Columns.Add("acc_code", "Kode Akun");
                dgv.Columns.Add("acc_name", "Nama Akun");
                dgv.Columns.Add("debit", "Debit");
                dgv.Columns.Add("kredit", "Kredit");

                // These are relative widths: the account name gets one and a half times the share
                // of each other column.
                dgv.Columns["acc_code"].FillWeight = 100;
                dgv.Columns["acc_name"].FillWeight = 150;
                dgv.Columns["debit"].FillWeight = 100;
                dgv.Columns["kredit"].FillWeight = 100;
                                
                dgv.Columns["debit"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgv.Columns["debit"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["debit"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["kredit"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgv.Columns["kredit"].HeaderCell.Style.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["kredit"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                // Sorting by DEBIT descending and then KREDIT ascending lists the debit lines
                // before the credit lines.
                DataTable dt = FirebirdAccess.GetDataTable("SELECT JURNAL2.ACC_CODE, ACC.ACC_NAME, JURNAL2.DEBIT, JURNAL2.KREDIT " 
                                                            + "FROM JURNAL2, ACC "
                                                            + "WHERE GENJURID='" + SqlStr(GenjurID) + "' AND JURNAL2.ACC_CODE = ACC.ACC_CODE "
                                                            + "ORDER BY JURNAL2.DEBIT DESC, JURNAL2.KREDIT ASC ");
                                
                // The grid was emptied above, so i always equals the index of the row just added.
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    dgv.Rows.Add();
                    dgv.Rows[i].Cells["acc_code"].Value = dr["acc_code"];
                    dgv.Rows[i].Cells["acc_name"].Value = dr["acc_name"];
                    dgv.Rows[i].Cells["debit"].Value = dr["debit"];
                    dgv.Rows[i].Cells["kredit"].Value = dr["kredit"];

                    i++;
                }

            }
            catch { }
        }

        /// <summary>
        /// Loads normal and hover images for the four front buttons from the theme folder. A
        /// missing file stops the remaining assignments, and its message is shown.
        /// </summary>
        private void LoadImage()
        {
            try
            {
                imBtnBooking.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\FrontData\ESTIMASI.png");
                imBtnBooking.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\FrontData\ESTIMASI_HOVER.png");

                imBtnCheckin.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\FrontData\SPK.png");
                imBtnCheckin.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\FrontData\SPK_HOVER.png");

                imBtnPembayaran.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\FrontData\kasmasuk.png");
                imBtnPembayaran.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\FrontData\kasmasuk_hover.png");

                imBtnCheckOut.NormalImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\FrontData\SMR.png");
                imBtnCheckOut.HoverImage = new System.Drawing.Bitmap(Variables.AppThemes + @"\FrontData\SMR_HOVER.png");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Wraps two labels in TransparentLabel objects with the LabelColor from the theme's
        /// Color.ini. The click handlers set Text on lbTrans_DaftarDanGrafik, so this has to run
        /// before them.
        /// </summary>
        private void LoadTransparentLabel()
        {
            IniFile ini = new IniFile(Variables.AppThemes + @"\Color.ini");

            lbTrans_AlurTransaksi = new TransparentLabel(lbAlurTransaksi);
            lbTrans_AlurTransaksi.ForeColor = MyFunction.HexStringToColor("#" + ini.IniReadValue("Color", "LabelColor"));
            lbTrans_AlurTransaksi.Left = 5;
            // Centres the label vertically in its parent: a parent 40 high with a label 20 high
            // gives Top = (40 - 20) / 2 = 10.
            lbTrans_AlurTransaksi.Top = (lbTrans_AlurTransaksi.Parent.Height - lbTrans_AlurTransaksi.Height) / 2;

            lbTrans_DaftarDanGrafik = new TransparentLabel(lbDaftardanGrafik);
            lbTrans_DaftarDanGrafik.ForeColor = MyFunction.HexStringToColor("#" + ini.IniReadValue("Color", "LabelColor"));
            lbTrans_DaftarDanGrafik.Left = 5;
            lbTrans_DaftarDanGrafik.Top = (lbTrans_DaftarDanGrafik.Parent.Height - lbTrans_DaftarDanGrafik.Height) / 2;
        }

        /// <summary>
        /// Switches to the list page, sets the caption and hides the booking and checkout menu
        /// items, which belong only to those lists.
        /// </summary>
        private void imButtonCuci_Click(object sender, EventArgs e)
        {
            isTransaction = true;
            multiPanelPembelian.SelectedPage = pgPurchase_Daftar2;
            lbTrans_DaftarDanGrafik.Text = "Daftar - Cuci Kendaraan";

            CancelBookingToolStripMenuItem.Visible = false;
            CheckoutToolStripMenuItem.Visible = false;

            // The window title is taken from the label's SetText property.
            this.Text = lbTrans_DaftarDanGrafik.SetText;

        }

        // Button Add
        private void imBtnAdd_Purchase_Click(object sender, EventArgs e)
        {

            try
            {
                // Only the booking and check-in lists have an add action; for any other NamaGrid
                // value the button does nothing.
                switch (NamaGrid)
                {
                    case "DaftarBooking":
                        frm.Booking = new Transaction.frmBooking();
                        frm.Booking.StartPosition = FormStartPosition.CenterParent;
                        // Opens the booking form in add mode with id "-1", and the list is
                        // reloaded as soon as Run returns.
                        frm.Booking.Run(false, "-1");
                        RunDataBooking(dgvPurchase2);
                        break;
                    case "DaftarCheckin":                        
                        frm.CheckIn = null;
                        // AssignedForm finds an already open check-in form. If one exists it is
                        // brought forward instead of a second copy being opened. The new form is
                        // shown modeless and maximized, so this list is not reloaded here.
                        if ((frm.CheckIn = (ObsaRix.Transaction.frmCheckIn)MyFunction.AssignedForm(typeof(ObsaRix.Transaction.frmCheckIn))) == null)
                        {
                            frm.CheckIn = new ObsaRix.Transaction.frmCheckIn();
                            frm.CheckIn.WindowState = FormWindowState.Maximized;
                            frm.CheckIn.RunCheckin(false, "-1");
                            frm.CheckIn.Show();
                        }
                        else
                        {
                            frm.CheckIn.Activate();
                        }
                        break;                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the record's state from the table that matches NamaGrid. For bookings only
        /// IDBOOKINGSTATUS 2 returns true, and every other status, including 3, returns false. For
        /// check-ins ISCHECKOUT 1 returns true. Any other NamaGrid returns false.
        /// </summary>
        private bool isCheckout(string idCheckin)
        {
            bool retVal = false;

            switch (NamaGrid)
            {
                case "DaftarBooking":
                    int idStatus = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select IDBOOKINGSTATUS from H_BOOKING where noindex='" + SqlStr(idCheckin) + "'", "IDBOOKINGSTATUS"));
                    if (idStatus == 2)
                    {
                        retVal = true;
                    }
                    else if(idStatus == 3)
                    {
                        retVal = false;
                    }
                    break;
                case "DaftarCheckin":
                    int isCheckout = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISCHECKOUT from H_CHECKIN where noindex='" + SqlStr(idCheckin) + "'", "ISCHECKOUT"));
                    if (isCheckout == 1)
                    // 1 = sudah checkout
                    {
                        retVal = true;
                    }
                    else
                    // 0 = belum checkout
                    {
                        retVal = false;
                    }
                    break;
            }

            return retVal;
        }

        // Button Edit
        private void imBtnEdit_Purchase_Click(object sender, EventArgs e)
        {
            // When there is no current row, CurrentRow is null and the access throws, so the first
            // row is used.
            int RowDetail = 0;
            try
            {
                RowDetail = dgvPurchase2.CurrentRow.Index;
            }
            catch
            {
                RowDetail = 0;
            }

            if (dgvPurchase2.RowCount > 0)
            {
                switch (NamaGrid)
                {
                    case "DaftarBooking":

                        // The lock check reads the NOINDEX column, while the form below is opened
                        // with the value in column 0.
                        if (isCheckout(dgvPurchase2.Rows[RowDetail].Cells["NOINDEX"].Value.ToString()))
                        {
                            MessageBox.Show("Anda tidak dapat mengedit data booking karena telah digunakan oleh transaksi.");
                            return;
                        }
                        
                        frm.Booking = new Transaction.frmBooking();
                        frm.Booking.StartPosition = FormStartPosition.CenterParent;
                        frm.Booking.Run(true, dgvPurchase2.Rows[RowDetail].Cells[0].Value.ToString());
                        RunDataBooking(dgvPurchase2);
                        break;
                    case "DaftarCheckin":
                                                
                        if (isCheckout(dgvPurchase2.Rows[RowDetail].Cells["NOINDEX"].Value.ToString()))
                        {
                            MessageBox.Show("Anda tidak dapat mengedit data checkin karena telah digunakan oleh transaksi.");
                            return;
                        }

                        // Suspends painting of this window while the check-in form is built and
                        // shown; the call with IntPtr.Zero further down releases it, and the two
                        // calls must stay paired.
                        LockWindowUpdate(this.Handle);
                        frm.CheckIn = null;
                        if ((frm.CheckIn = (Transaction.frmCheckIn)MyFunction.AssignedForm(typeof(Transaction.frmCheckIn))) == null)
                        {
                            frm.CheckIn = new Transaction.frmCheckIn();
                            frm.CheckIn.WindowState = FormWindowState.Maximized;
                            // RunCheckin(true, id) opens the check-in form in edit mode for the
                            // record in column 0 of the selected row.
                            frm.CheckIn.RunCheckin(true,dgvPurchase2.Rows[RowDetail].Cells[0].Value.ToString());
                            frm.CheckIn.Show();
                        }
                        else
                        {
                            frm.CheckIn.Activate();
                        }
                        LockWindowUpdate(IntPtr.Zero);
                        break;                   
                }
            }
            else
                return;
        }

        private void frmFixedAssetHome_Shown(object sender, EventArgs e)
        {
            // Opening the home screen shows the check-in list first; a window closed by a failed
            // login in Load (Mono still raises Shown) shows nothing.
            if (IsDisposed) return;
            imBtnCheckin.PerformClick();

        }

        /// <summary>
        /// Prints the checkout invoice only on the guest receivable and checkout lists. It passes
        /// the selected row's column-0 value and the FastReport template path under the application
        /// folder. On any other list the menu item does nothing.
        /// </summary>
        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            string indexMaster ="";           

            switch (NamaGrid)
            {
                case "DaftarPiutangTamu":
                case "DaftarCheckout":

                    int RowDetail = 0;                    
                    try
                    {
                        RowDetail = dgvPurchase2.CurrentRow.Index;
                    }
                    catch
                    {
                        RowDetail = 0;
                    }


                    if (dgvPurchase2.Rows.Count > 0)
                    {
                        indexMaster = dgvPurchase2.Rows[RowDetail].Cells[0].Value.ToString();
                    
                        MyFunction.CetakFaktur(indexMaster, Variables.appPath + "\\Faktur\\Hotel\\Faktur Checkout.frx");                        
                    }

                    break;
            }
          
        }

        private void lbDaftarJumlahCuci_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }


        private void panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// While the placeholder is shown, a click puts the caret at its start.
        /// </summary>
        private void txtCariPembelian_Click(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (txt.Text == this.defaulStr)
            {
                txt.SelectionStart = 0;
            }
        }

        /// <summary>
        /// Enter runs the search and F5 clears the box and then searches. KeyDown fires before the
        /// typed character is inserted, so clearing the placeholder here lets the first real
        /// keystroke replace it. Arrow keys, and Enter or Backspace on the placeholder, leave the
        /// text as it is.
        /// </summary>
        private void txtCariPembelian_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = (TextBox)sender;
            if (e.KeyCode == Keys.Return)
                btnCariPembelian.PerformClick();
            if (e.KeyCode == Keys.F5)
            {
                txt.Text = "";
                btnCariPembelian.PerformClick();
            }
            ColorConverter cc = new ColorConverter();
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {

            }
            else if ((e.KeyCode == Keys.Return || e.KeyCode == Keys.Back) && txt.Text == defaulStr)
            {
                txt.Text = defaulStr;
            }
            else if (txt.Text == this.defaulStr)
            {
                txt.Text = "";
                txt.ForeColor = SystemColors.WindowText;
            }
        }

        /// <summary>
        /// When focus leaves an empty box, the placeholder text is put back in the hint color.
        /// </summary>
        private void txtCariPembelian_Leave(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;

            if (txt.Text == "")
            {
                ColorConverter cc = new ColorConverter();
                txt.Text = defaulStr;
                txt.ForeColor = (Color)cc.ConvertFromString("#A06D87");
            }
        }

        /// <summary>
        /// ForeColor carries the state: WindowText means user input, and the hint color means the
        /// placeholder. Emptying user input restores the placeholder. Setting Text raises this
        /// handler again while ForeColor is still WindowText, so that inner pass changes nothing,
        /// and the hint color is applied afterwards.
        /// </summary>
        private void txtCariPembelian_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (TextBox)sender;
            ColorConverter cc = new ColorConverter();
            if (txt.Text == "" && txt.ForeColor == SystemColors.WindowText)
            {
                txt.Text = defaulStr;
                txt.ForeColor = (Color)cc.ConvertFromString("#A06D87");
            }
            else
            {
                if (txt.Text == defaulStr && (txt.ForeColor == (Color)cc.ConvertFromString("#A06D87")))
                {
                    txt.Text = "";
                    txt.ForeColor = SystemColors.WindowText;
                }

                if (txt.Text != defaulStr)
                {
                    txt.ForeColor = SystemColors.WindowText;
                }
            }
        }

        private void txtRincianHutang_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void btnRincianHutang_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a DataView filter that ORs a LIKE test over every visible string column.
        /// Searching "ab" over NOREF and NAMA gives "NOREF like '*ab*' OR NAMA like '*ab*'". When
        /// ColumnFilter is not empty, the search is ANDed with it, so both must hold.
        /// </summary>
        private void CariDataGrid(DataGridView dgv,string TextCari)
        {

            string sFilter = "";
            try
            {
                if (dgv.Columns.Count > 0)
                {
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        if (dgv.Columns[i].Visible && dgv.Columns[i].ValueType == typeof(string))
                        {
                            sFilter += " OR " + dgv.Columns[i].Name + " like '*" + SqlStr(TextCari) + "*'";
                        }
                    }
                    // Each clause was appended with a leading " OR ", so the first four characters
                    // are cut off.
                    sFilter = sFilter.Remove(0, 4);
                }
                else
                {
                    sFilter = dgv.Columns[0].Name + "='" + SqlStr(TextCari) + "'";
                }

                if (ColumnFilter != "")
                    bsDaftar.Filter = "(" + ColumnFilter + ") AND (" + sFilter + ")";
                else
                    bsDaftar.Filter = sFilter;

                #region //----------  Checkout Filter by IsPosted

                // On the checkout list, icon cells are refilled after each filter. Grid row i is
                // paired with bsDaftar item i, and its ISCHECKOUT value of "1" chooses the
                // checklist image; any other value gets the blank one.
                switch (NamaGrid)
                {
                    case "DaftarCheckout":
                        for (int i = 0; i < bsDaftar.Count; i++)
                        {
                            if ((bsDaftar[i] as DataRowView)["ISCHECKOUT"].ToString() == "1")
                                dgv.Rows[i].Cells["ISGUESCHECKOUT"].Value = new Bitmap(Variables.appPath + @"\image\checklist.png");
                            else
                                dgv.Rows[i].Cells["ISGUESCHECKOUT"].Value = new Bitmap(Variables.appPath + @"\image\blank.png");
                        }
                        break;
                }

                #endregion     
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCariPembelian_Click(object sender, EventArgs e)
        {
            if (dgvPurchase2.Rows.Count < 0) return;

            #region //----------  Gerbang Utama

            // The placeholder is passed as an empty search, so the hint text itself is never
            // searched for.
            if (txtCariPembelian.Text == this.defaulStr)
                CariDataGrid(dgvPurchase2, "");
            else
                CariDataGrid(dgvPurchase2, txtCariPembelian.Text);

            #endregion

            #region //----------  Checkout Filter by IsPosted

            // The SPK list gets the same icon refresh, driven by ISPOSTED and the ISPOSTING
            // column.
            if (NamaGrid =="DaftarSPK")
            {
                for (int i = 0; i < bsDaftar.Count; i++)
                {
                    if ((bsDaftar[i] as DataRowView)["ISPOSTED"].ToString() == "1")
                        dgvPurchase2.Rows[i].Cells["ISPOSTING"].Value = new Bitmap(Variables.appPath + @"\image\checklist.png");
                    else
                        dgvPurchase2.Rows[i].Cells["ISPOSTING"].Value = new Bitmap(Variables.appPath + @"\image\blank.png");
                }
            }

            #endregion            
        }

        /// <summary>
        /// Shows the reservation chart page with the current month's name and year in the caption.
        /// It hides the booking menu items and then has RunReservationChart fill
        /// dgvReservationChart.
        /// </summary>
        private void lbDaftarKendaraan_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            lbTrans_DaftarDanGrafik.Text = "Daftar - Reservation Chart '" + MyFunction.GetNamaBulanPanjang(DateTime.Now.Month) + " " + DateTime.Now.Year + "'";

            CancelBookingToolStripMenuItem.Visible = false;
            CheckoutToolStripMenuItem.Visible = false;

            this.Text = lbTrans_DaftarDanGrafik.SetText;
            
            multiPanelPembelian.SelectedPage = pgReservationChart;
            
            RunReservationChart(dgvReservationChart);

        }

        private void postingSPKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int RowDetail = 0;
            try
            {
                RowDetail = dgvPurchase2.CurrentRow.Index;
            }
            catch
            {
                RowDetail = 0;
            }

            if (dgvPurchase2.Rows.Count > 0)
            {
                string indexMaster = dgvPurchase2.Rows[RowDetail].Cells["NOINDEX"].Value.ToString();
                // The confirmation names the record by its NOREF value, while NOINDEX is read
                // separately.
                if (MessageBox.Show("Anda Yakin Akan Memposting SPK No. Transaksi '" + dgvPurchase2.Rows[RowDetail].Cells["NOREF"].Value.ToString() +
                    "' ??", "Posting SPK", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        MessageBox.Show("Posting SPK Selesai");
                    }
                    catch
                    {
                    }
                }
            }

        }

        /// <summary>
        /// Deletes the selected booking or check-in unless isCheckout reports it as already used. A
        /// fresh form instance is created only to call its delete method, and the list is then
        /// reloaded with the matching Run method.
        /// </summary>
        private void imBtnDelete_Purchase_Click(object sender, EventArgs e)
        {
            int RowDetail = 0;
            try
            {
                RowDetail = dgvPurchase2.CurrentRow.Index;
            }
            catch
            {
                RowDetail = 0;
            }

            if (dgvPurchase2.RowCount > 0)
            {
                switch (NamaGrid)
                {
                    case "DaftarKendaraan":
                        frmKendaraan frmKendaraan = new frmKendaraan();
                        break;
                    case "DaftarBooking":
                        
                        if (isCheckout(dgvPurchase2.Rows[RowDetail].Cells["NOINDEX"].Value.ToString()))
                        {
                            MessageBox.Show("Anda tidak dapat menghapus data booking karena telah digunakan oleh transaksi.");
                            return;
                        }

                        frm.Booking = new Transaction.frmBooking();
                        frm.Booking.HapusBooking(dgvPurchase2.Rows[RowDetail].Cells[0].Value.ToString());
                        RunDataBooking(dgvPurchase2);
                        break;
                    case "DaftarCheckin":
                        if (isCheckout(dgvPurchase2.Rows[RowDetail].Cells["NOINDEX"].Value.ToString()))
                        {
                            MessageBox.Show("Anda tidak dapat menghapus data checkin karena telah digunakan oleh transaksi.");
                            return;
                        }
                        frm.CheckIn = new Transaction.frmCheckIn();
                        frm.CheckIn.HapusCheckin(dgvPurchase2.Rows[RowDetail].Cells[0].Value.ToString());
                        RunDataCheckin(dgvPurchase2);
                        break;
                }


            }
        }

        /// <summary>
        /// Works on the debt-detail grid, not dgvPurchase2. After a confirmation that names the
        /// row's NOPOL, it sets JumlahCuci to 0 for the bnk_kendaraan record whose noindex is in
        /// column 0.
        /// </summary>
        private void setJumlahCuci0ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int RowDetail = 0;
            try
            {
                RowDetail = dgvPurchase_RincianHutang.CurrentRow.Index;
            }
            catch
            {
                RowDetail = 0;
            }

            if (dgvPurchase_RincianHutang.Rows.Count > 0)
            {
                if (MessageBox.Show("Apakah Anda Yakin Mereset Jumlah Cuci Nopol '" + dgvPurchase_RincianHutang.Rows[RowDetail].Cells["NOPOL"].Value.ToString() +
                    "' menjadi 0 ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FirebirdAccess.RunQuery("Update bnk_kendaraan set JumlahCuci=0 where noindex = '" + SqlStr(dgvPurchase_RincianHutang.Rows[RowDetail].Cells[0].Value.ToString()) + "'");
                    MessageBox.Show("Jumlah Cuci Nopol '' Telah di Reset");
                }
            }
        }
    }
}
