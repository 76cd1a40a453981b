/*
 * Fills the home form's grid lists: the check-ins in the accounting period, the guest receivables
 * and their detail, the checkouts, a room chart for the current month, and a tree of accounts with
 * balances. The list methods clear the grid's columns, point bsDaftar at one table of dsDaftar1,
 * fill that table through a TableAdapter, hide every column, then show, title, weight and format
 * the ones the list needs. NamaGrid and ColumnFilter record which list is showing and its filter
 * for the rest of the form. Where a room column is shown, one query per row fills it afterwards
 * with the room names of that check-in. The chart and the account tree are built row by row
 * without binding.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ObsaRix
{
    public partial class frmObsaRixHome : Form
    {
        /// <summary>
        /// Lists the check-ins from the first to the last day of the month and year in varAcc; any
        /// failure is shown as a message.
        /// </summary>
        internal void RunDataCheckin(DataGridView dgv)
        {
            try
            {
                ObsaRix.Data_Source.DS_HotelHomeTableAdapters.qryDaftarCheckinTableAdapter dtaDaftar = new Data_Source.DS_HotelHomeTableAdapters.qryDaftarCheckinTableAdapter();

                dgv.Columns.Clear();
                // Other code of the form reads NamaGrid to know which list the grid shows.
                NamaGrid = "DaftarCheckin";

                dgv.ContextMenuStrip = cmsDaftar;
                pnlEditHutangUsaha.Visible = false;
                pnlEditButtonPembelian.Visible = true;
                imBtnAdd_Purchase.Visible = true;
                imBtnEdit_Purchase.Visible = true;
                imBtnDelete_Purchase.Visible = true;
                pnlSeparator_Purchase.Visible = true;

                // The grid is unbound before bsDaftar changes table, and the receivables detail
                // grid is unbound too.
                dgv.DataSource = null;
                dgvPurchase_RincianHutang.DataSource = null;
                bsDaftar.Filter = "";

                // dtStart is day 1 of the period month; dtEnd is the day
                // Accounting.GetTanggalAkhirBulan returns for that month and year.
                DateTime dtStart = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime dtEnd = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));

                bsDaftar.DataSource = dsDaftar1;
                bsDaftar.DataMember = dsDaftar1.qryDaftarCheckin.TableName;
                // The grid is bound before the fill, so it makes its columns from the table's
                // columns and its rows follow the fill.
                dgv.DataSource = bsDaftar;
                ColumnFilter = "";
                bsDaftar.Filter = ColumnFilter;
                dtaDaftar.Fill(this.dsDaftar1.qryDaftarCheckin, dtStart, dtEnd);

                // Every column is hidden first, so only the eight listed below are seen, whatever
                // else the query returns.
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["KODEBOOKING"].Visible = true;
                dgv.Columns["NAMATAMU"].Visible = true;
                dgv.Columns["NO_TELP"].Visible = true;
                dgv.Columns["ROOMINFO"].Visible = true;
                dgv.Columns["CHECKIN"].Visible = true;
                dgv.Columns["CHECKOUT"].Visible = true;
                dgv.Columns["TOTAL_CHECKIN"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["KODEBOOKING"].HeaderText = "Kode Booking";
                dgv.Columns["NAMATAMU"].HeaderText = "Nama Tamu";
                dgv.Columns["NO_TELP"].HeaderText = "Telp";
                dgv.Columns["ROOMINFO"].HeaderText = "Room Info";
                dgv.Columns["CHECKIN"].HeaderText = "Check-In";
                dgv.Columns["CHECKOUT"].HeaderText = "Check-Out";
                dgv.Columns["TOTAL_CHECKIN"].HeaderText = "Total";

                // FillWeight values are relative widths; ROOMINFO gets 100 against 75 for the
                // others.
                dgv.Columns["TANGGAL"].FillWeight = 75;
                dgv.Columns["KODEBOOKING"].FillWeight = 75;
                dgv.Columns["NAMATAMU"].FillWeight = 75;
                dgv.Columns["NO_TELP"].FillWeight = 75;
                dgv.Columns["ROOMINFO"].FillWeight = 100;
                dgv.Columns["CHECKIN"].FillWeight = 75;
                dgv.Columns["CHECKOUT"].FillWeight = 75;
                dgv.Columns["TOTAL_CHECKIN"].FillWeight = 75;

                dgv.Columns["TANGGAL"].DefaultCellStyle.Format = "dd MMM yyyy";
                dgv.Columns["CHECKIN"].DefaultCellStyle.Format = "dd MMM yyyy";
                dgv.Columns["CHECKOUT"].DefaultCellStyle.Format = "dd MMM yyyy";

                dgv.Columns["TOTAL_CHECKIN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["TOTAL_CHECKIN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The currency format comes from MyFunction.FormatCurr, the same format the other
                // lists use.
                dgv.Columns["TOTAL_CHECKIN"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                // Row i of bsDaftar is taken as row i of the grid. With the filter empty and no
                // sort, both follow the table's order.
                for (int i = 0; i < bsDaftar.Count; i++)
                {
                    string idCheckin = (bsDaftar[i] as DataRowView)["NOINDEX"].ToString();
                    string sRoomInfo = "";

                    // One query per check-in finds its room names through H_CHECKIN_DETAIL. Quotes
                    // in NOINDEX are doubled so the value stays inside the string literal.
                    DataTable dtCheckinRoom = FirebirdAccess.GetDataTable("select r.nama " +
                        "from H_CHECKIN_DETAIL cd, H_ROOMDATA r " +
                        "where cd.IDROOM=r.noindex and cd.IDCHECKIN='" + idCheckin.Replace("'", "''") + "'");

                    foreach (DataRow drRoom in dtCheckinRoom.Rows)
                    {
                        sRoomInfo += ", " + drRoom["nama"].ToString();
                    }

                    // Rooms "101" and "102" build ", 101, 102"; Remove(0, 1) drops only the first
                    // comma and leaves " 101, 102". A check-in with no rooms keeps an empty
                    // string.
                    if (sRoomInfo != "")
                        sRoomInfo = sRoomInfo.Remove(0, 1);

                    dgv.Rows[i].Cells["ROOMINFO"].Value = sRoomInfo;
                }
            }
            catch (Exception ex)
            {
                // A failure in the fill or the column setup stops the method here and leaves the
                // grid as far as it got.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Lists the guest receivables, narrowed by the caller's Filter. No catch here, so any
        /// failure goes to the caller.
        /// </summary>
        internal void RunDaftarPembayaran(DataGridView dgv, string Filter)
        {
            ObsaRix.Data_Source.DS_HotelHomeTableAdapters.qryDaftarPembayaranTableAdapter dtaDaftar = new Data_Source.DS_HotelHomeTableAdapters.qryDaftarPembayaranTableAdapter();
            dgv.Columns.Clear();

            this.Text = "Daftar - Piutang Tamu";
            // The list title is shown both in the form caption and in lbTrans_DaftarDanGrafik.
            lbTrans_DaftarDanGrafik.SetText = this.Text;
            NamaGrid = "DaftarPiutangTamu";

            // The search box is emptied and focused, so a search started here begins on the new
            // list.
            txtCariHutang.ForeColor = SystemColors.WindowText;
            txtCariHutang.Text = "";
            txtCariHutang.SelectionStart = 0;
            txtCariHutang.Focus();
            // Shows the receivables edit panel and hides the purchase button panel, the opposite
            // of the check-in and checkout lists.
            pnlEditHutangUsaha.Visible = true;
            pnlEditButtonPembelian.Visible = false;

            dgv.DataSource = null;
            dgvPurchase_RincianHutang.DataSource = null;
            // The filter is cleared before bsDaftar changes table; a filter left from the last
            // list could name columns this table does not have.
            ColumnFilter = "";
            bsDaftar.Filter = ColumnFilter;

            bsDaftar.DataSource = dsDaftar1;
            bsDaftar.DataMember = dsDaftar1.qryDaftarPembayaran.TableName;
            dgv.DataSource = bsDaftar;
            dtaDaftar.Fill(this.dsDaftar1.qryDaftarPembayaran);

            // The caller's Filter is applied after the fill, so the room loop below covers only
            // the rows that pass it, and grid row i is row i of the filtered view.
            ColumnFilter = Filter;
            bsDaftar.Filter = ColumnFilter;

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].Visible = false;
            }

            dgv.Columns["KODEBOOKING"].Visible = true;
            dgv.Columns["NAMATAMU"].Visible = true;
            // TAMUINFO is shown as "Room Info", and the loop below overwrites it with the room
            // names of each check-in.
            dgv.Columns["TAMUINFO"].Visible = true;
            dgv.Columns["TOTAL"].Visible = true;
            dgv.Columns["CICILAN"].Visible = true;
            dgv.Columns["SISA"].Visible = true;

            dgv.Columns["KODEBOOKING"].HeaderText = "Kode Booking";
            dgv.Columns["NAMATAMU"].HeaderText = "Nama Tamu";
            dgv.Columns["TAMUINFO"].HeaderText = "Room Info";
            dgv.Columns["TOTAL"].HeaderText = "Total";
            // CICILAN is shown as the amount paid and SISA as the amount left.
            dgv.Columns["CICILAN"].HeaderText = "Terbayar";
            dgv.Columns["SISA"].HeaderText = "Sisa";

            dgv.Columns["KODEBOOKING"].FillWeight = 75;
            dgv.Columns["NAMATAMU"].FillWeight = 100;
            dgv.Columns["TAMUINFO"].FillWeight = 150;
            dgv.Columns["TOTAL"].FillWeight = 100;
            dgv.Columns["CICILAN"].FillWeight = 100;
            dgv.Columns["SISA"].FillWeight = 100;

            dgv.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["CICILAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["CICILAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["CICILAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["SISA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["SISA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["SISA"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            // Same room-name build as in RunDataCheckin, written into TAMUINFO of the matching
            // grid row.
            for (int i = 0; i < bsDaftar.Count; i++)
            {
                string idCheckin = (bsDaftar[i] as DataRowView)["NOINDEX"].ToString();
                string sRoomInfo = "";

                DataTable dtCheckinRoom = FirebirdAccess.GetDataTable("select r.nama " +
                    "from H_CHECKIN_DETAIL cd, H_ROOMDATA r " +
                    "where cd.IDROOM=r.noindex and cd.IDCHECKIN='" + idCheckin.Replace("'", "''") + "'");

                foreach (DataRow drRoom in dtCheckinRoom.Rows)
                {
                    sRoomInfo += ", " + drRoom["nama"].ToString();
                }

                if (sRoomInfo != "")
                    sRoomInfo = sRoomInfo.Remove(0, 1);

                dgv.Rows[i].Cells["TAMUINFO"].Value = sRoomInfo;
            }
        }
        /// <summary>
        /// Lists the receivable entries of one check-in, whose id is passed to the query as its
        /// parameter.
        /// </summary>
        internal void RunDaftarPembayaranRincian(DataGridView dgv, string idCheckin)
        {
            ObsaRix.Data_Source.DS_HotelHomeTableAdapters.qryDaftarPembayaranRincianTableAdapter dtaDaftar = new Data_Source.DS_HotelHomeTableAdapters.qryDaftarPembayaranRincianTableAdapter();
            dgv.Columns.Clear();

            this.Text = "Daftar - Piutang Tamu Rincian";
            lbTrans_DaftarDanGrafik.SetText = this.Text;
            NamaGrid = "DaftarPiutangTamuRincian";

            txtCariHutang.ForeColor = SystemColors.WindowText;
            txtCariHutang.Text = "";
            txtCariHutang.SelectionStart = 0;
            txtCariHutang.Focus();
            pnlEditHutangUsaha.Visible = true;
            pnlEditButtonPembelian.Visible = false;

            // dgvPurchase2 shares bsDaftar with this grid and is read for the chosen row (Jurnal,
            // Pembayaran, Delete). Mono does not rebuild a hidden grid when its list changes, so
            // each grid is unbound while bsDaftar changes lists (the other lists unbind this one).
            dgv.DataSource = null;
            dgvPurchase2.DataSource = null;
            ColumnFilter = "";
            bsDaftar.Filter = ColumnFilter;

            bsDaftar.DataSource = dsDaftar1;
            bsDaftar.DataMember = dsDaftar1.qryDaftarPembayaranRincian.TableName;
            dgv.DataSource = bsDaftar;
            dgvPurchase2.DataSource = bsDaftar;
            // idCheckin is the query's only parameter value, set by position in the adapter's
            // Fill.
            dtaDaftar.Fill(this.dsDaftar1.qryDaftarPembayaranRincian, idCheckin);

            // No filter is used for this list; it is cleared again so nothing from an earlier list
            // stays on.
            ColumnFilter = "";
            bsDaftar.Filter = ColumnFilter;

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].Visible = false;
            }

            // KELOMPOK, the entry's group, is the first column seen and the widest, at FillWeight
            // 150.
            dgv.Columns["KELOMPOK"].Visible = true;
            dgv.Columns["TANGGAL"].Visible = true;
            dgv.Columns["NOREF"].Visible = true;
            dgv.Columns["TOTAL"].Visible = true;
            dgv.Columns["CICILAN"].Visible = true;
            dgv.Columns["SISA"].Visible = true;

            dgv.Columns["KELOMPOK"].HeaderText = "Kelompok";
            dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
            dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
            dgv.Columns["TOTAL"].HeaderText = "Total";
            dgv.Columns["CICILAN"].HeaderText = "Terbayar";
            dgv.Columns["SISA"].HeaderText = "Sisa";

            dgv.Columns["KELOMPOK"].FillWeight = 150;
            dgv.Columns["TANGGAL"].FillWeight = 100;
            dgv.Columns["NOREF"].FillWeight = 100;
            dgv.Columns["TOTAL"].FillWeight = 100;
            dgv.Columns["CICILAN"].FillWeight = 100;
            dgv.Columns["SISA"].FillWeight = 100;

            // This list has no room column, so there is no per-row query after the setup.
            dgv.Columns["TANGGAL"].DefaultCellStyle.Format = "dd MMM yyyy";
            dgv.Columns["TOTAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["TOTAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["CICILAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["CICILAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["CICILAN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            dgv.Columns["SISA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["SISA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["SISA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
        }

        /// <summary>
        /// Lists the checkouts, narrowed by the caller's Filter, with an icon that shows whether
        /// each guest has checked out.
        /// </summary>
        internal void RunDaftarCheckout(DataGridView dgv, string Filter)
        {
            ObsaRix.Data_Source.DS_HotelHomeTableAdapters.qryDaftarCheckoutTableAdapter dtaDaftar = new Data_Source.DS_HotelHomeTableAdapters.qryDaftarCheckoutTableAdapter();
            dgv.Columns.Clear();

            this.Text = "Daftar - Checkout";
            lbTrans_DaftarDanGrafik.SetText = this.Text;
            NamaGrid = "DaftarCheckout";

            txtCariHutang.ForeColor = SystemColors.WindowText;
            txtCariHutang.Text = "";
            txtCariHutang.SelectionStart = 0;
            txtCariHutang.Focus();
            pnlEditHutangUsaha.Visible = false;
            pnlEditButtonPembelian.Visible = true;
            // The add, edit and delete buttons and their separator are hidden for this list.
            imBtnAdd_Purchase.Visible = false;
            imBtnEdit_Purchase.Visible = false;
            imBtnDelete_Purchase.Visible = false;
            pnlSeparator_Purchase.Visible = false;

            dgv.DataSource = null;
            dgvPurchase_RincianHutang.DataSource = null;
            ColumnFilter = "";
            bsDaftar.Filter = ColumnFilter;

            bsDaftar.DataSource = dsDaftar1;
            bsDaftar.DataMember = dsDaftar1.qryDaftarCheckout.TableName;
            dgv.DataSource = bsDaftar;
            dtaDaftar.Fill(this.dsDaftar1.qryDaftarCheckout);

            // The filter is set after the fill, so the loop below only reaches the rows that pass
            // it.
            ColumnFilter = Filter;
            bsDaftar.Filter = ColumnFilter;

            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].Visible = false;
            }

            // The image column is not part of the table, so its values live only in the grid and
            // are lost when the columns are next cleared. It is added after the hiding loop, so it
            // stays visible.
            DataGridViewImageColumn dgvIsCheckout = new DataGridViewImageColumn();
            dgv.Columns.Add(dgvIsCheckout);
            // The name is set after Add; the lookups by "ISGUESCHECKOUT" below rely on it.
            dgvIsCheckout.Name = "ISGUESCHECKOUT";
            dgv.Columns["KODEBOOKING"].Visible = true;
            dgv.Columns["NAMATAMU"].Visible = true;
            dgv.Columns["TAMUINFO"].Visible = true;
            dgv.Columns["ISGUESCHECKOUT"].Visible = true;
            dgv.Columns["TGLCHECKOUT"].Visible = true;

            dgv.Columns["KODEBOOKING"].HeaderText = "Kode Booking";
            dgv.Columns["NAMATAMU"].HeaderText = "Nama Tamu";
            dgv.Columns["TAMUINFO"].HeaderText = "Room Info";
            dgv.Columns["TGLCHECKOUT"].HeaderText = "Tgl. Checkout";
            dgv.Columns["ISGUESCHECKOUT"].HeaderText = "Checkout";

            dgv.Columns["KODEBOOKING"].FillWeight = 75;
            dgv.Columns["NAMATAMU"].FillWeight = 100;
            dgv.Columns["TAMUINFO"].FillWeight = 150;
            dgv.Columns["TGLCHECKOUT"].FillWeight = 100;
            dgv.Columns["ISGUESCHECKOUT"].FillWeight = 75;

            dgv.Columns["TGLCHECKOUT"].DefaultCellStyle.Format = "dd MMM yyyy";

            // For each shown row, builds the room names as in RunDataCheckin and then picks the
            // checkout icon.
            for (int i = 0; i < bsDaftar.Count; i++)
            {
                string idCheckin = (bsDaftar[i] as DataRowView)["NOINDEX"].ToString();
                string sRoomInfo = "";

                DataTable dtCheckinRoom = FirebirdAccess.GetDataTable("select r.nama " +
                    "from H_CHECKIN_DETAIL cd, H_ROOMDATA r " +
                    "where cd.IDROOM=r.noindex and cd.IDCHECKIN='" + idCheckin.Replace("'", "''") + "'");

                foreach (DataRow drRoom in dtCheckinRoom.Rows)
                {
                    sRoomInfo += ", " + drRoom["nama"].ToString();
                }

                if (sRoomInfo != "")
                    sRoomInfo = sRoomInfo.Remove(0, 1);

                dgv.Rows[i].Cells["TAMUINFO"].Value = sRoomInfo;

                // ISCHECKOUT "1" shows checklist.png; any other value, null included, shows
                // blank.png. Both are loaded from the image folder under Variables.appPath, as a
                // new Bitmap for each row.
                if ((bsDaftar[i] as DataRowView)["ISCHECKOUT"].ToString() == "1")
                    dgv.Rows[i].Cells["ISGUESCHECKOUT"].Value = new Bitmap(Variables.appPath + "\\image\\checklist.png");
                else
                    dgv.Rows[i].Cells["ISGUESCHECKOUT"].Value = new Bitmap(Variables.appPath + "\\image\\blank.png");
            }
        }

        /// <summary>
        /// Builds an unbound chart of the current month, one row per room and one column per day,
        /// then calls SetRoomReservation to mark the rooms.
        /// </summary>
        internal void RunReservationChart(DataGridView dgv)
        {
            dgv.DataSource = null;
            dgv.Columns.Clear();

            // The day count comes from today's month, not from the accounting period; a 30-day
            // month gives day columns "1" to "30".
            int days = DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month);

            // The hidden ROOMTIPE column keeps each row's IDROOMTIPE; DATE shows the room code
            // under the header "Room\Date".
            dgv.Columns.Add("ROOMTIPE", "ROOMTIPE");
            dgv.Columns.Add("DATE", "Room\\Date");
            dgv.Columns["ROOMTIPE"].Visible = false;
            dgv.Columns["DATE"].FillWeight = 200;

            for (int i = 0; i < days; i++)
            {
                // Day columns are named by their day number as text, so a day's column is found by
                // Columns["1"] to Columns["31"].
                string date = (i + 1).ToString();
                dgv.Columns.Add(date, date);
                dgv.Columns[date].FillWeight = 75;
            }
                
            int index = 0;
            string roomTipe = "";
            string roomTipeOld = "";
            string colour = "";
            CustomColor.ColourGenerator c = new CustomColor.ColourGenerator();
            // Rooms are read ordered by IDROOMTIPE so that rooms of one type are next to each
            // other, which the colour change below needs.
            DataTable dtRooms = FirebirdAccess.GetDataTable("select * from h_roomdata order by IDROOMTIPE");

            DataGridViewRow row = dgv.RowTemplate;
            // Splits the grid height over the rooms plus one header row with integer division; a
            // height of 420 and 20 rooms gives 420 / 21 = 20.
            row.Height = (dgv.Height / (dtRooms.Rows.Count + 1));
            row.MinimumHeight = 20;

            foreach (DataRow drRoom in dtRooms.Rows)
            {
                // Rows are added in the same order as dtRooms, so index always points at the row
                // just added.
                dgv.Rows.Add();
                dgv.Rows[index].Cells["ROOMTIPE"].Value = drRoom["IDROOMTIPE"].ToString();
                dgv.Rows[index].Cells["DATE"].Value = drRoom["KODE"].ToString();

                roomTipe = drRoom["IDROOMTIPE"].ToString();
                // A new colour is taken only when the type changes; types 1, 1, 2 give colours A,
                // A, B, so every room of one type shares a colour.
                if (roomTipe != roomTipeOld)
                {
                    roomTipeOld = drRoom["IDROOMTIPE"].ToString();
                    colour = c.NextColour();
                }

                // Cells[1] is the DATE column, so only the room code cell takes the type's colour.
                dgv.Rows[index].Cells[1].Style.BackColor = MyFunction.HexStringToColor("#" + colour);
                dgv.Rows[index].DefaultCellStyle.ForeColor = Color.Black;
                dgv.Rows[index].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                index ++;
            }

            // SetRoomReservation runs on the finished rows and columns, so it has to come after
            // the loop.
            this.SetRoomReservation(dgv);

            // Sorting is turned off so the rows keep their grouping by room type.
            for (int i = 0; i < dgv.ColumnCount; i++)
                dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgv.BorderStyle = BorderStyle.None;
            dgv.RowsDefaultCellStyle.BackColor = Color.White;
            dgv.AlternatingRowsDefaultCellStyle.BackColor = Color.White;
            dgv.ClearSelection();
        }

        /// <summary>
        /// Builds an unbound tree of accounts with balances. Each class has level-2 parent accounts
        /// under it; each of those has level-3 parents with their detail accounts, then its own
        /// level-2 detail accounts. Padding of 0, 5, 10 and 15 shows the depth.
        /// </summary>
        internal void RunDataAkun(DataGridView dgv)
        {
            try
            {
                NamaGrid = "DaftarAkun";
                dgv.DataSource = null;
                dgv.Columns.Clear();
                // After the columns are cleared, rows can only remain when the grid is unbound, so
                // Rows.Clear runs only if some are left.
                if (dgv.Rows.Count > 0)
                    dgv.Rows.Clear();

                dgv.Columns.Add("ACC_CODE", "ACC_CODE");
                dgv.Columns.Add("ACC_NAME", "ACC_NAME");
                dgv.Columns.Add("SUBACC", "SUBACC");
                dgv.Columns.Add("SALDOAKUN", "SALDOAKUN");
                dgv.Columns["ACC_CODE"].HeaderText = "Kode";
                dgv.Columns["ACC_NAME"].HeaderText = "Nama";
                dgv.Columns["SUBACC"].HeaderText = "Kelompok";
                dgv.Columns["SALDOAKUN"].HeaderText = "Saldo Akun";
                dgv.Columns["ACC_CODE"].FillWeight = 100;
                dgv.Columns["ACC_NAME"].FillWeight = 200;
                dgv.Columns["SUBACC"].FillWeight = 100;
                dgv.Columns["SALDOAKUN"].FillWeight = 100;
                for (int i = 0; i < dgv.ColumnCount; i++)
                    dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                string Fontname = dgv.Font.Name;
                float FontSize = dgv.Font.Size;

                // Class rows use a font 2 points larger and bold, parent account rows bold, and
                // detail rows regular.
                DataGridViewCellStyle stileClass = new DataGridViewCellStyle();
                stileClass.Font = new Font(Fontname, FontSize + 2, FontStyle.Bold);
                DataGridViewCellStyle stileAcc = new DataGridViewCellStyle();
                stileAcc.Font = new Font(Fontname, FontSize, FontStyle.Bold);
                DataGridViewCellStyle stileDetailAcc = new DataGridViewCellStyle();
                stileDetailAcc.Font = new Font(Fontname, FontSize, FontStyle.Regular);

                int no = 0;
                // Each class, and each account inside it, runs its own query, so the tree is built
                // in nested loops of queries.
                DataTable dtClass = FirebirdAccess.GetDataTable("select * from ACC_CLASS");

                foreach (DataRow drClass in dtClass.Rows)
                {
                    double saldoBesarAcc = 0;

                    dgv.Rows.Add();
                    no = dgv.Rows.Count - 1;
                    dgv.Rows[no].Cells["ACC_CODE"].Value = drClass["ACC_CLASS_ID"].ToString();
                    dgv.Rows[no].Cells["ACC_NAME"].Value = drClass["ACC_CLASS_NAME"].ToString();
                    dgv.Rows[no].DefaultCellStyle = stileClass;
                    dgv.Rows[no].DefaultCellStyle.Padding = new Padding(0, 0, 0, 0);

                    int noAcc = 0;
                    double saldoBesarSubAcc = 0;
                    // Level-2 parent accounts of this class. The self-join on PARENTACCOUNT puts
                    // the parent's name in KELOMPOK, and an account with no matching parent in ACC
                    // is not listed.
                    DataTable dtAcc = FirebirdAccess.GetDataTable("select acc.ACC_CODE, " +
                        "ACC.ACC_NAME, KEL.ACC_NAME AS KELOMPOK " +
                        "from acc INNER JOIN ACC KEL ON ACC.PARENTACCOUNT=KEL.ACC_CODE " +
                        "where acc.acc_class=" + drClass["ACC_CLASS_ID"].ToString() + " and acc.isparent=1 and acc.acc_level=2");

                    foreach (DataRow drAcc in dtAcc.Rows)
                    {
                        // Reset for each level-2 account, so its total holds only its own level-3
                        // parents.
                        saldoBesarSubAcc = 0;
                        dgv.Rows.Add();
                        noAcc = dgv.Rows.Count - 1;
                        dgv.Rows[noAcc].Cells["ACC_CODE"].Value = drAcc["ACC_CODE"].ToString();
                        dgv.Rows[noAcc].Cells["ACC_NAME"].Value = drAcc["ACC_NAME"].ToString();
                        dgv.Rows[noAcc].Cells["SUBACC"].Value = drAcc["KELOMPOK"].ToString();
                        dgv.Rows[noAcc].DefaultCellStyle = stileAcc;
                        dgv[dgv.Columns["ACC_CODE"].Index, noAcc].Style.Padding = new Padding(5, 0, 0, 0);
                        dgv[dgv.Columns["ACC_NAME"].Index, noAcc].Style.Padding = new Padding(5, 0, 0, 0);

                        int noSubAcc = 0;
                        double saldoBesarSubSubAcc = 0;
                        // Level-3 parent accounts directly under this level-2 account.
                        DataTable dtSubAcc = FirebirdAccess.GetDataTable("select acc.ACC_CODE, " +
                            "ACC.ACC_NAME, KEL.ACC_NAME AS KELOMPOK " +
                            "from acc INNER JOIN ACC KEL ON ACC.PARENTACCOUNT=KEL.ACC_CODE " +
                            "where acc.acc_class=" + drClass["ACC_CLASS_ID"].ToString() +
                            " and acc.isparent=1 and acc.PARENTACCOUNT='" + drAcc["ACC_CODE"].ToString().Replace("'", "''") + "' and acc.acc_level=3");

                        foreach (DataRow drSubAcc in dtSubAcc.Rows)
                        {
                            dgv.Rows.Add();
                            noSubAcc = dgv.Rows.Count - 1;
                            dgv.Rows[noSubAcc].Cells["ACC_CODE"].Value = drSubAcc["ACC_CODE"].ToString();
                            dgv.Rows[noSubAcc].Cells["ACC_NAME"].Value = drSubAcc["ACC_NAME"].ToString();
                            dgv.Rows[noSubAcc].Cells["SUBACC"].Value = drSubAcc["KELOMPOK"].ToString();
                            dgv.Rows[noSubAcc].DefaultCellStyle = stileAcc;
                            dgv[dgv.Columns["ACC_CODE"].Index, noSubAcc].Style.Padding = new Padding(10, 0, 0, 0);
                            dgv[dgv.Columns["ACC_NAME"].Index, noSubAcc].Style.Padding = new Padding(10, 0, 0, 0);

                            // Reset for each level-3 parent, so it sums only its own detail
                            // accounts.
                            saldoBesarSubSubAcc = 0;
                            int noDetailAcc = 0;
                            // SALDOAKUN is (debit + debita) - (kredit + kredita) summed over
                            // neraca for the period's tahunbulan; debit 100, debita 0, kredit 30
                            // and kredita 20 give 50.
                            DataTable dtDetailAcc = FirebirdAccess.GetDataTable("select acc.ACC_CODE, ACC.ACC_NAME, KEL.ACC_NAME AS KELOMPOK, " +
                                "(SELECT SUM((neraca.debit + neraca.debita) - (neraca.kredit + neraca.kredita)) FROM neraca WHERE neraca.tahunbulan = " + Accounting.GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc) + " AND neraca.acc_code = acc.acc_code) AS SALDOAKUN " +
                                "from acc INNER JOIN ACC KEL ON ACC.PARENTACCOUNT=KEL.ACC_CODE " +
                                "where acc.acc_class=" + drClass["ACC_CLASS_ID"].ToString() + " and acc.isparent=0 and acc.acc_level=3" +
                                " and acc.parentaccount='" + drSubAcc["ACC_CODE"].ToString().Replace("'", "''") + "'");

                            foreach (DataRow drDetailAcc in dtDetailAcc.Rows)
                            {
                                dgv.Rows.Add();
                                noDetailAcc = dgv.Rows.Count - 1;
                                dgv.Rows[noDetailAcc].Cells["ACC_CODE"].Value = drDetailAcc["ACC_CODE"].ToString();
                                dgv.Rows[noDetailAcc].Cells["ACC_NAME"].Value = drDetailAcc["ACC_NAME"].ToString();
                                dgv.Rows[noDetailAcc].Cells["SUBACC"].Value = drDetailAcc["KELOMPOK"].ToString();
                                dgv.Rows[noDetailAcc].Cells["SALDOAKUN"].Value = MyFunction.FormatCurr(MyConvert.ToDouble(drDetailAcc["SALDOAKUN"].ToString()));
                                dgv.Rows[noDetailAcc].DefaultCellStyle = stileDetailAcc;
                                dgv[dgv.Columns["ACC_CODE"].Index, noDetailAcc].Style.Padding = new Padding(15, 0, 0, 0);
                                dgv[dgv.Columns["ACC_NAME"].Index, noDetailAcc].Style.Padding = new Padding(15, 0, 0, 0);
                                // The same text shown in the cell is turned back into a number and
                                // added to the level-3 parent's total.
                                saldoBesarSubSubAcc += MyConvert.ToDouble(drDetailAcc["SALDOAKUN"].ToString());
                            }

                            saldoBesarSubAcc += saldoBesarSubSubAcc;
                            // The level-3 parent row shows the sum of its detail accounts, and
                            // that sum is also added to the level-2 total.
                            dgv.Rows[noSubAcc].Cells["SALDOAKUN"].Value = MyFunction.FormatCurr(saldoBesarSubSubAcc);
                        }

                        double saldoBesarDetailAcc = 0;

                        // Level-2 detail accounts hang straight under the level-2 parent, with no
                        // level-3 parent between them.
                        DataTable dtDetailAcc1 = FirebirdAccess.GetDataTable("select acc.ACC_CODE, ACC.ACC_NAME, KEL.ACC_NAME AS KELOMPOK, " +
                            "(SELECT SUM((neraca.debit + neraca.debita) - (neraca.kredit + neraca.kredita)) FROM neraca WHERE neraca.tahunbulan = " + Accounting.GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc) + " AND neraca.acc_code = acc.acc_code) AS SALDOAKUN " +
                            "from acc INNER JOIN ACC KEL ON ACC.PARENTACCOUNT=KEL.ACC_CODE " +
                            "where acc.acc_class=" + drClass["ACC_CLASS_ID"].ToString() + " and acc.isparent=0" +
                            " and acc.parentaccount='" + drAcc["ACC_CODE"].ToString().Replace("'", "''") + "' and acc.acc_level=2");

                        foreach (DataRow drDetailAcc1 in dtDetailAcc1.Rows)
                        {
                            dgv.Rows.Add();
                            dgv.Rows[dgv.Rows.Count - 1].Cells["ACC_CODE"].Value = drDetailAcc1["ACC_CODE"].ToString();
                            dgv.Rows[dgv.Rows.Count - 1].Cells["ACC_NAME"].Value = drDetailAcc1["ACC_NAME"].ToString();
                            dgv.Rows[dgv.Rows.Count - 1].Cells["SUBACC"].Value = drDetailAcc1["KELOMPOK"].ToString();
                            dgv.Rows[dgv.Rows.Count - 1].Cells["SALDOAKUN"].Value = MyFunction.FormatCurr(MyConvert.ToDouble(drDetailAcc1["SALDOAKUN"].ToString()));
                            dgv.Rows[dgv.Rows.Count - 1].DefaultCellStyle = stileDetailAcc;
                            // Padded 10 like the level-3 parents, since these detail accounts sit
                            // one step under the level-2 row.
                            dgv[dgv.Columns["ACC_CODE"].Index, dgv.Rows.Count - 1].Style.Padding = new Padding(10, 0, 0, 0);
                            dgv[dgv.Columns["ACC_NAME"].Index, dgv.Rows.Count - 1].Style.Padding = new Padding(10, 0, 0, 0);
                            saldoBesarDetailAcc += MyConvert.ToDouble(drDetailAcc1["SALDOAKUN"].ToString());
                        }

                        // Level-3 parent totals of 50 and 20 plus direct detail accounts of 30
                        // give 100 on the level-2 row, and that 100 is added to the class total.
                        saldoBesarAcc += saldoBesarSubAcc + saldoBesarDetailAcc;
                        dgv.Rows[noAcc].Cells["SALDOAKUN"].Value = MyFunction.FormatCurr(saldoBesarSubAcc + saldoBesarDetailAcc);
                    }

                    // The class row is filled last, after all its accounts have been added up.
                    dgv.Rows[no].Cells["SALDOAKUN"].Value = MyFunction.FormatCurr(saldoBesarAcc);
                }

                // The balance column is right-aligned in the header and the cells, like the amount
                // columns of the other lists.
                dgv.Columns["SALDOAKUN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SALDOAKUN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SALDOAKUN"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }
    }
}
