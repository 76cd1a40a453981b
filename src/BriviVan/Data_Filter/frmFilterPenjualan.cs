/*
 * Shows a filter dialog that collects an optional card (customer, supplier or cash party) and a
 * date range, then hands them back through static properties. The constructor builds the controls
 * and themes them with SetLayout. RunFilterPenjualan picks the titles and the card type filter for
 * one kind of transaction. On Load, LoadDataCards fills the combo and the form defaults to "all
 * cards" over the current accounting month. The "Semua" checkbox and the combo keep each other in
 * step, and btnSimpan_Click copies the final choice into the static fields that the caller reads
 * once the dialog closes.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace BriviVan.Data_Filter
{
    public partial class frmFilterPenjualan : frmStandar
    {
        #region Deklarasi Class

        /// <summary>
        /// Sits between the cards table and the combo, so switching the Tipe filter narrows the
        /// list without querying again.
        /// </summary>
        BindingSource bsCards = new BindingSource();
        DataSet dsCards = new DataSet();

        /// <summary>
        /// Display text for "all cards". It is not a row of the table, and it is recognised only by
        /// comparing the combo text.
        /// </summary>
        string DefaultSemua = "-- Semua --";

        #endregion
        #region  Deklarasi Vaariable


        /// <summary>
        /// Static, so the chosen values outlive the dialog instance for the caller to read. All
        /// instances share them, and each OK overwrites them.
        /// </summary>
        private static string _IDCards;
        private static DateTime _tglDari;
        private static DateTime _tglHingga;

        #endregion
        #region Deklarasi Properties
        public static string IDCards
        {
            get
            {
                return _IDCards;
            }
            set
            {
                _IDCards = value;
            }
        }

        public static DateTime tglDari
        {
            get
            {
                return _tglDari;
            }
            set
            {
                _tglDari = value;
            }
        }

        public static DateTime tglHingga
        {
            get
            {
                return _tglHingga;
            }
            set
            {
                _tglHingga = value;
            }
        }

        #endregion
        #region Deklarasi Functions
        public frmFilterPenjualan()
        {
            InitializeComponent();
            SetLayout(this);
        }


        private void LoadDataCards()
        {
            string strSQL = "SELECT noindex, nama, tipe FROM cards WHERE ISAKTIF = 1 order by nama asc";
            // Keeps any type filter set by RunFilterPenjualan before or after this runs.
            string filterCards = bsCards.Filter;
            // The filter is cleared while the new table is bound and then restored, so the saved
            // expression is applied to the fresh rows.
            bsCards.Filter = "";
            bsCards.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(strSQL), dsCards);
            // Must match the name of the table that holds the query rows in dsCards, or the combo
            // binds to nothing.
            bsCards.DataMember = "Table1";
            bsCards.Filter = filterCards;
            cbCards.DataSource = bsCards;
            cbCards.DisplayMember = "NAMA";
            cbCards.ValueMember = "NOINDEX";
        }

        // Agar semua control di dalam form memiliki style yang sama
        public void SetLayout(Control ctrl)
        {

            // Theme images are loaded from files under Variables.AppThemes, so a missing file
            // throws while the form is being built.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            // Iterates over a copy, because SendToBack reorders ctrl.Controls during the loop.
            foreach (Control item in ctrl.Controls.Cast<Control>().ToArray())
            {
                // Ubah BackColor dari Label
                if (item.GetType() == typeof(Label))
                {
                    item.BackColor = Color.Transparent;
                    item.SendToBack();
                }

                if (item.GetType() == typeof(MyComponents.MultiPanelPage))
                {
                }

                // Ubah style dari button image
                if (item.GetType() == typeof(Components.ButtonImg))
                {
                    BriviVan.Components.ButtonImg button = (BriviVan.Components.ButtonImg)item;
                    // Only image buttons tagged "600" become search buttons. Their width is then
                    // set to the width of the normal image.
                    if (button.Tag == "600")
                    {
                        button.Text = "";
                        button.NormalImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_normal.png");
                        button.HoverImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_hover.png");
                        button.DownImage = new Bitmap(Variables.AppThemes + @"\DataPopup\search_down.png");
                        button.Width = button.NormalImage.Width;
                    }
                }

                // Recurses so that controls inside panels get the same styling.
                SetLayout(item);
            }
        }
        #endregion

        #region Deklarasi Events
        private void frmFilterPenjualan_Load(object sender, EventArgs e)
        {
            LoadDataCards();
            cbCards.Text = DefaultSemua;
            // The range covers the whole accounting period. For example, period 3/2024 with a last
            // day of 31 gives 1 March to 31 March.
            DateTime _FirstDay = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
            DateTime _LastDay = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));
            // Setting Checked again raises no event if it is already checked. The combo text set
            // above is what shows "all".
            chkbxCards.Checked = true;
            dtDari.Value = _FirstDay;
            dtHingga.Value = _LastDay;
        }

        /// <summary>
        /// Codes 2, 21 and 22 list customers (Tipe = 0), and 3, 31 and 32 list suppliers (Tipe =
        /// 1). Codes 4 and 41 list all cards, and 44 hides the card controls. Any other code leaves
        /// every card control visible and keeps the current titles and filter.
        /// </summary>
        public void RunFilterPenjualan(int kelTrans)
        {
            try
            {
                // Jika ada Tambah jenis baru lagi, perbaiki di frmPenjualan.cs di clickFilter_btn()
                lbCards.Visible = true;
                cbCards.Visible = true;
                buttonImg1.Visible = true;
                chkbxCards.Visible = true;
                switch (kelTrans)
                {
                    case 2:
                        this.Text = "Filter Penjualan";
                        lbInfoDataMaster.Text = "Filter Transaksi Penjualan";
                        lbCards.Text = "Pelanggan : ";
                        bsCards.Filter = "Tipe = 0";
                        break;
                    case 21:
                        this.Text = "Filter Retur Penjualan";
                        lbInfoDataMaster.Text = "Filter Transaksi Retur Penjualan";
                        lbCards.Text = "Pelanggan : ";
                        bsCards.Filter = "Tipe = 0";
                        break;
                    case 22:
                        this.Text = "Filter Order Penjualan";
                        lbInfoDataMaster.Text = "Filter Transaksi Order Penjualan";
                        lbCards.Text = "Pelanggan : ";
                        bsCards.Filter = "Tipe = 0";
                        break;
                    case 3:
                        this.Text = "Filter Pembelian";
                        lbInfoDataMaster.Text = "Filter Transaksi Pembelian";
                        lbCards.Text = "Supplier : ";
                        bsCards.Filter = "Tipe = 1";
                        break;
                    case 31:
                        this.Text = "Filter Retur Pembelian";
                        lbInfoDataMaster.Text = "Filter Transaksi Retur Pembelian";
                        lbCards.Text = "Supplier : ";
                        bsCards.Filter = "Tipe = 1";
                        break;
                    case 32:
                        this.Text = "Filter Order Pembelian";
                        lbInfoDataMaster.Text = "Filter Transaksi Order Pembelian";
                        lbCards.Text = "Supplier : ";
                        bsCards.Filter = "Tipe = 1";
                        break;
                    case 4:
                        this.Text = "Filter Kas Masuk";
                        lbInfoDataMaster.Text = "Filter Transaksi Kas Masuk";
                        lbCards.Text = "Terima Dari :";
                        bsCards.Filter = "";
                        break;
                    case 41:
                        this.Text = "Filter Kas Keluar";
                        lbInfoDataMaster.Text = "Filter Transaksi Kas Keluar";
                        lbCards.Text = "Penerima :";
                        bsCards.Filter = "";
                        break;
                    case 44:
                        lbCards.Visible = false;
                        cbCards.Visible = false;
                        buttonImg1.Visible = false;
                        chkbxCards.Visible = false;
                        this.Text = "Filter Transfer Kas";
                        lbInfoDataMaster.Text = "Filter Transaksi Transfer Kas";
                        lbCards.Text = "Penerima :";
                        bsCards.Filter = "";
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Choosing a real entry clears "all". Setting the text to DefaultSemua does not trigger
        /// this, so the two handlers do not undo each other.
        /// </summary>
        void cbCards_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbCards.Text != DefaultSemua)
                chkbxCards.Checked = false;
        }

        void chkbxCards_CheckedChanged(object sender, EventArgs e)
        {
            if (chkbxCards.Checked)
                cbCards.Text = DefaultSemua;
        }

        /// <summary>
        /// The designer sets DialogResult.OK on this button, so the dialog closes after this
        /// handler runs. "-1" means all cards; otherwise IDCards takes the selected NOINDEX value.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (chkbxCards.Checked)
                IDCards = "-1";
            else
                IDCards = cbCards.SelectedValue.ToString();

            tglDari = dtDari.Value;
            tglHingga = dtHingga.Value;
        }
        #endregion
    }
}
