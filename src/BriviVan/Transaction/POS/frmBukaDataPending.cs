/*
 * Lists the current user's pending sales transactions and lets them pick one to reopen.
 * RunDataPending must run first: SetDataGrid rebuilds the columns, LoadTransaksiPending fills the
 * rows, and the method returns false after a message when nothing was found. The Buka button,
 * Enter in the grid and a cell double-click all end in btnSimpan_Click, which stores the chosen
 * journal id in the static GenjurID and sets DialogResult to Yes. Because GenjurID is static,
 * every instance shares it, and it keeps the last chosen value.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using BriviVan;

namespace BriviVan.Transaction.POS
{
    public partial class frmBukaDataPending : frmStandar
    {
        public frmBukaDataPending()
        {
            InitializeComponent();

            SetLayout(this);
            // Integer division happens first, so a 1000x1000 main form gives a width of
            // 3*(1000/4)=750 and a height of 4*(1000/5)=800.
            this.Width = (3 * (frm.MainForm.Width / 4));
            this.Height = (4 * (frm.MainForm.Height / 5));
        }

        public void SetLayout(Control ctrl)
        {
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            // The array copy keeps the loop stable while SendToBack reorders the parent's child
            // collection; each child is then walked recursively.
            foreach (Control ctrl1 in ctrl.Controls.Cast<Control>().ToArray())
            {
                if (ctrl1.GetType() == typeof(Label))
                {
                    ctrl1.BackColor = Color.Transparent;
                    ctrl1.SendToBack();
                }

                if (ctrl1.GetType() == typeof(DataGridView))
                {
                    DataGridView dgv = (DataGridView)ctrl1;
                    ComponentConfig.DataGridView_List(dgv);
                }
                SetLayout(ctrl1);
            }
        }

        private void SetDataGrid()
        {
            // Clearing the columns also drops the designer placeholder columns and any rows, so a
            // reload starts from an empty grid.
            dgvTransaksiPending.Columns.Clear();
            dgvTransaksiPending.Columns.Add("genjurid", "genjurid");
            dgvTransaksiPending.Columns.Add("tanggal", "Tanggal");
            dgvTransaksiPending.Columns.Add("noref", "No. Transaksi");
            dgvTransaksiPending.Columns.Add("pelanggan", "Pelanggan");
            dgvTransaksiPending.Columns.Add("keterangan", "Keterangan");
            dgvTransaksiPending.Columns.Add("total", "Total");

            // In Fill mode the visible weights sum to 500, so Pelanggan gets 150/500, or 30% of
            // the width; the hidden genjurid column takes no space.
            dgvTransaksiPending.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvTransaksiPending.Columns["genjurid"].Visible = false;
            dgvTransaksiPending.Columns["tanggal"].FillWeight = 75;
            dgvTransaksiPending.Columns["noref"].FillWeight = 75;
            dgvTransaksiPending.Columns["pelanggan"].FillWeight = 150;
            dgvTransaksiPending.Columns["keterangan"].FillWeight = 125;
            dgvTransaksiPending.Columns["total"].FillWeight = 75;
            dgvTransaksiPending.Columns["total"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvTransaksiPending.Columns["total"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvTransaksiPending.Columns["total"].DefaultCellStyle.Format = MyFunction.FormatCurr();
        }

        private void LoadTransaksiPending()
        {
            // Each Rows.Add lands at index i only because the grid starts empty and user-added
            // rows are off, so there is no trailing new-row placeholder.
            int i = 0;
            // Single quotes are doubled so the user id can sit inside the quoted SQL literal
            // below.
            string userId = Convert.ToString(Variables.AppUserID).Replace("'", "''");
            // Only rows flagged pending and entered by this user are returned, newest date first,
            // then highest INDEXTABLE.
            DataTable dt = FirebirdAccess.GetDataTable("select genjur.noindex, genjur.tanggal, genjur.noref, cards.kode || ' - ' ||cards.nama as pelanggan, genjur.keterangan, penjualan.TOTAL_PENJUALAN from genjur inner join penjualan on penjualan.nojurnal=genjur.noindex inner join cards on penjualan.idcustomer=cards.noindex where genjur.ispending=1 and genjur.userinput='" + userId + "' ORDER BY GENJUR.TANGGAL DESC, GENJUR.INDEXTABLE DESC");

            foreach (DataRow dr in dt.Rows)
            {
                this.dgvTransaksiPending.Rows.Add();
                this.dgvTransaksiPending.Rows[i].Cells["genjurid"].Value = dr["noindex"];
                this.dgvTransaksiPending.Rows[i].Cells["tanggal"].Value = MyConvert.toDate(dr["tanggal"]).ToShortDateString();
                this.dgvTransaksiPending.Rows[i].Cells["noref"].Value = dr["noref"];
                this.dgvTransaksiPending.Rows[i].Cells["pelanggan"].Value = dr["pelanggan"];
                this.dgvTransaksiPending.Rows[i].Cells["keterangan"].Value = dr["keterangan"];
                this.dgvTransaksiPending.Rows[i].Cells["total"].Value = dr["TOTAL_PENJUALAN"];
                i++;
            }
        }

        public bool RunDataPending()
        {
            SetDataGrid();
            LoadTransaksiPending();
            if (dgvTransaksiPending.Rows.Count > 0)
                return (true);
            else
            {
                MessageBox.Show("Tidak Ada Data Pending Tersimpan.");
                return (false);
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // CurrentRow is null when no row is current, and that exception falls back to the
            // first row.
            int i = 0;
            try
            {
                i = dgvTransaksiPending.CurrentRow.Index;
            }
            catch
            {
                i = 0;
            }
            // With an empty grid nothing is stored and the dialog result stays unchanged.
            if (dgvTransaksiPending.Rows.Count > 0)
            {
                // The hidden genjurid cell carries genjur.noindex, which the caller reads through
                // GenjurID after the dialog closes.
                frmBukaDataPending._GenjurID = dgvTransaksiPending.Rows[i].Cells["genjurid"].Value.ToString();
                this.DialogResult = DialogResult.Yes;
            }
        }
        private void dgvTransaksiPending_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSimpan.PerformClick();
            }
        }

        private void dgvTransaksiPending_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnSimpan.PerformClick();
        }
    }
}
