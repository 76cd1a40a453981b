/*
 * Opens a popup listing one card's sales and purchases in two tabbed grids. RunHistoryTransaksi
 * sets the divider image, the grid style and a title built from the card's NAMA. It then loads
 * each grid through LoadGrid, with its own binding source and dataset, and shows the form
 * non-modally. The card id is the only value the two grids share.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    /// <summary>
    /// Transaction history of one card, opened from the "History" links of frmPenjualan (the
    /// customer) and frmPembelian (the supplier): its sales and its purchases, newest first.
    /// </summary>
    public partial class frmHistoriTransaksi : frmStandar
    {
        /// <summary>
        /// Each grid keeps its own binding source and dataset, so loading one never disturbs the
        /// other.
        /// </summary>
        private BindingSource bsPenjualan = new BindingSource();
        private DataSet dsPenjualan = new DataSet();
        private BindingSource bsPembelian = new BindingSource();
        private DataSet dsPembelian = new DataSet();

        public frmHistoriTransaksi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// idCards is a NOINDEX of the CARDS table. It is used both for the title lookup and for
        /// both list queries.
        /// </summary>
        public void RunHistoryTransaksi(string idCards)
        {
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvPenjualan);
            ComponentConfig.DataGridView_List(dgvPembelian);
            lbInfoDataMaster.Text = "History Transaksi " + FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX", idCards);
            Text = lbInfoDataMaster.Text;

            LoadGrid(dgvPenjualan, bsPenjualan, dsPenjualan, sqlDataPopUp.qryDaftarPenjualan(idCards), "TOTAL_PENJUALAN");
            LoadGrid(dgvPembelian, bsPembelian, dsPembelian, sqlDataPopUp.qryDaftarPembelian(idCards), "TOTAL_PEMBELIAN");
            // A supplier has no sales, so its purchases are shown first.
            if (dgvPenjualan.Rows.Count == 0 && dgvPembelian.Rows.Count > 0)
                tabControl1.SelectedTab = tpPembelian;
            // Show comes last, so the form appears with the grids filled and the tab already
            // chosen.
            Show();
        }

        private void LoadGrid(DataGridView dgv, BindingSource bs, DataSet ds, string sql, string kolomTotal)
        {
            // A failed query or a missing column stops the setup at that step, and nothing is
            // reported to the user.
            try
            {
                // Unbinding first lets the grid build its columns anew from the fresh binding
                // before they are configured.
                dgv.DataSource = null;
                bs.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sql), ds);
                // The DataMember must name the table the dataset holds, "Table1"; otherwise the
                // grid gets no columns.
                bs.DataMember = "Table1";
                dgv.DataSource = bs;
                // Every column is hidden first, so columns the query adds later never show up.
                // Only the date, reference, description and the total column chosen by kolomTotal
                // are turned back on.
                foreach (DataGridViewColumn col in dgv.Columns)
                    col.Visible = false;
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["KETERANGAN"].Visible = true;
                dgv.Columns[kolomTotal].Visible = true;
                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No.Ref";
                dgv.Columns["KETERANGAN"].HeaderText = "Keterangan";
                dgv.Columns[kolomTotal].HeaderText = "Total";
                dgv.Columns["KETERANGAN"].FillWeight = 200;
                dgv.Columns[kolomTotal].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns[kolomTotal].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch { }
        }

        private void btnTutup_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
