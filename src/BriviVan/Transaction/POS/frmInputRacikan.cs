/*
 * Builds and prices the part list of one compounded line. Run fills dgvItemRacikan either from the
 * caller's hidden grids or from the item's assembly, and TambahBaris adds each part with its
 * looked-up code, name and unit. HitungSubtotal sums quantity times price into lbSubtotal, and
 * typing a code into a row looks the item up and recomputes that subtotal. On OK the subtotal,
 * tuslah, embalase and markup are read back from the screen into static fields, which the caller
 * reads after the dialog closes. Run must be called before the form is shown, because it sets the
 * item and line quantity that row edits use.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BriviVan.Transaction.POS
{
    /// <summary>
    /// Parts of a compounded medicine (racikan) line of frmPenjualan: the part items with their
    /// quantity and price, the tuslah, embalase and markup of the whole line. The caller reads the
    /// public grids and the static totals after OK.
    /// </summary>
    public partial class frmInputRacikan : frmStandar
    {
        /// <summary>
        /// These are shared by every instance and written only in btnSimpan_Click. After Cancel
        /// they still hold the values of the last OK.
        /// </summary>
        public static double tuslahRacikan;
        public static double embalaseRacikan;
        public static double totalMarkup;
        public static double subtotalRacikan;

        /// <summary>
        /// _idBarangRacik tags every part row. _qty is the line quantity, used as the default part
        /// quantity when a code is typed.
        /// </summary>
        private string _idBarangRacik;
        private double _qty;

        public frmInputRacikan()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
        }

        /// <summary>
        /// When editing, the parts already on the sale for this item are taken from the caller's
        /// grids; otherwise the item's assembly (itemrakitan) is loaded for the line quantity.
        /// tuslah and embalase come per unit and are shown for the whole line.
        /// </summary>
        public void Run(bool isEdited, DataGridView dgvRacikan, DataGridView dgvRacikanED, string noJurnal, string idBarangRacik, bool isResep, double qty, double tuslah, double embalase, string sumber)
        {
            // These are stored first because TambahBaris and later cell edits read these fields.
            _idBarangRacik = idBarangRacik;
            _qty = qty;
            lbInfoDataMaster.Text = "Item Racikan - " + FirebirdAccess.MyLookup("NAMA", "INVENTORY", "NOINDEX", idBarangRacik);
            // Per-unit values are multiplied by the line quantity. For example, tuslah 500 with
            // qty 3 shows 1,500.
            txtTuslah.Text = MyFunction.FormatCurr(tuslah * qty);
            txtEmbalase.Text = MyFunction.FormatCurr(embalase * qty);
            dgvItemRacikan.Rows.Clear();
            dgvExpireDate.Rows.Clear();

            DataTable dtRakitan = FirebirdAccess.GetDataTable(Data_Master.SqlParam.Format("select markuppersen, markupnominal from rakitan where noindex = (select koderakitan from inventory where noindex = {0})", idBarangRacik));
            if (isEdited)
            {
                foreach (DataGridViewRow row in dgvRacikan.Rows)
                {
                    // Only the part rows of this compounded item are copied. Their quantities are
                    // already for the whole line, so they are not multiplied by qty here.
                    if (MyConvert.ToStr(row.Cells["ITEMRACIK_IDBARANGRACIK"].Value) != idBarangRacik) continue;
                    TambahBaris(MyConvert.ToStr(row.Cells["ITEMRACIK_IDBARANG"].Value), MyConvert.ToStr(row.Cells["ITEMRACIK_IDSATUAN"].Value),
                        MyConvert.ToDouble(row.Cells["ITEMRACIK_JUMLAH"].Value), MyConvert.ToDouble(row.Cells["ITEMRACIK_HARGA"].Value),
                        MyConvert.ToStr(row.Cells["ITEMRACIK_IDSATUANPENGALI"].Value), MyConvert.ToDouble(row.Cells["ITEMRACIK_QTYSATUANPENGALI"].Value));
                }
                foreach (DataGridViewRow row in dgvRacikanED.Rows)
                {
                    if (MyConvert.ToStr(row.Cells["ITEMRACIKED_IDBARANGRACIKAN"].Value) != idBarangRacik) continue;
                    dgvExpireDate.Rows.Add(row.Cells["ITEMRACIKED_IDBARANG"].Value, row.Cells["ITEMRACIKED_BATCHNO"].Value, row.Cells["ITEMRACIKED_EXDATE"].Value, row.Cells["ITEMRACIKED_QTYKELUAR"].Value);
                }
            }
            else
            {
                DataTable dt = FirebirdAccess.GetDataTable(Data_Master.SqlParam.Format("select itr.kodebarang, itr.satuan, itr.jumlah, itr.idsatuanpengali, itr.qtysatuanpengali, invd.hargajual from itemrakitan itr " +
                    "inner join inventory inv on inv.koderakitan = itr.indexrakitan inner join inventory invd on itr.kodebarang = invd.noindex " +
                    "where inv.noindex = {0}", idBarangRacik));
                // Assembly quantities are per unit of the compounded item, so each one is scaled.
                // For example, jumlah 2 with qty 3 gives 6.
                foreach (DataRow row in dt.Rows)
                    TambahBaris(row["KODEBARANG"].ToString(), row["SATUAN"].ToString(), MyConvert.ToDouble(row["JUMLAH"]) * qty, MyConvert.ToDouble(row["HARGAJUAL"]),
                        row["IDSATUANPENGALI"].ToString(), MyConvert.ToDouble(row["QTYSATUANPENGALI"]));
            }

            double subtotal = HitungSubtotal();
            double markup = 0;
            // Each assembly row overwrites markup, so the last row wins and no row leaves 0.
            // Example: subtotal 50,000, markuppersen 10, markupnominal 500 and qty 3 give 5,000 +
            // 1,500 = 6,500.
            foreach (DataRow row in dtRakitan.Rows)
                markup = subtotal * MyConvert.ToDouble(row["MARKUPPERSEN"]) / 100 + MyConvert.ToDouble(row["MARKUPNOMINAL"]) * qty;
            txtMarkup.Text = MyFunction.FormatCurr(markup);
        }

        /// <summary>
        /// Appends one part row. The code, name and unit code each come from a separate database
        /// lookup, and the id columns keep the values that were passed in.
        /// </summary>
        private void TambahBaris(string idBarang, string idSatuan, double jumlah, double harga, string idSatuanPengali, double qtySatuanPengali)
        {
            int i = dgvItemRacikan.Rows.Add();
            DataGridViewRow row = dgvItemRacikan.Rows[i];
            row.Cells["IDBARANGRACIK"].Value = _idBarangRacik;
            row.Cells["IDBARANG"].Value = idBarang;
            row.Cells["KODEBARANG"].Value = FirebirdAccess.MyLookup("KODE", "INVENTORY", "NOINDEX", idBarang);
            row.Cells["NAMABARANG"].Value = FirebirdAccess.MyLookup("NAMA", "INVENTORY", "NOINDEX", idBarang);
            row.Cells["IDSATUAN"].Value = idSatuan;
            row.Cells["SATUAN"].Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", idSatuan);
            row.Cells["JUMLAH"].Value = jumlah;
            row.Cells["HARGA"].Value = harga;
            row.Cells["IDSATUANPENGALI"].Value = idSatuanPengali;
            row.Cells["QTYSATUANPENGALI"].Value = qtySatuanPengali;
        }

        private double HitungSubtotal()
        {
            double subtotal = 0;
            // Sums jumlah times harga over every row but the last. For example, 2 × 1,000 and 6 ×
            // 250 give 3,500, which is shown in lbSubtotal.
            for (int i = 0; i < dgvItemRacikan.Rows.Count - 1; i++)
                subtotal += MyConvert.ToDouble(dgvItemRacikan["JUMLAH", i].Value) * MyConvert.ToDouble(dgvItemRacikan["HARGA", i].Value);
            lbSubtotal.Text = MyFunction.FormatCurr(subtotal);
            return subtotal;
        }

        /// <summary>
        /// A code typed into a new row is looked up in the inventory: the row gets the item, its
        /// unit and its selling price, with quantity 1 of the line.
        /// </summary>
        private void dgvItemRacikan_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvItemRacikan.Rows[e.RowIndex];
            if (dgvItemRacikan.Columns[e.ColumnIndex].Name == "KODEBARANG")
            {
                // Only active items match the typed code. When several rows come back, the last
                // one fills the row.
                DataTable dt = FirebirdAccess.GetDataTable(Data_Master.SqlParam.Format("select noindex, nama, satuan, hargajual from inventory where kode = {0} and isactive = 1", MyConvert.ToStr(row.Cells["KODEBARANG"].Value)));
                foreach (DataRow dr in dt.Rows)
                {
                    row.Cells["IDBARANGRACIK"].Value = _idBarangRacik;
                    row.Cells["IDBARANG"].Value = dr["NOINDEX"].ToString();
                    row.Cells["NAMABARANG"].Value = dr["NAMA"].ToString();
                    row.Cells["IDSATUAN"].Value = dr["SATUAN"].ToString();
                    row.Cells["SATUAN"].Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", dr["SATUAN"].ToString());
                    // The multiplier unit is set to the item's own unit with factor 1.
                    row.Cells["IDSATUANPENGALI"].Value = dr["SATUAN"].ToString();
                    row.Cells["QTYSATUANPENGALI"].Value = 1;
                    row.Cells["HARGA"].Value = MyConvert.ToDouble(dr["HARGAJUAL"]);
                    // A quantity already entered is kept. Only an empty or zero quantity gets the
                    // line quantity.
                    if (MyConvert.ToDouble(row.Cells["JUMLAH"].Value) == 0) row.Cells["JUMLAH"].Value = _qty;
                }
                if (dt.Rows.Count == 0)
                    MessageBox.Show("Kode Barang '" + MyConvert.ToStr(row.Cells["KODEBARANG"].Value) + "' tidak ditemukan.");
            }
            // This runs after every cell edit, not just code edits, so quantity and price changes
            // also update the subtotal.
            HitungSubtotal();
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            // The values are read back from the screen, so any edits the user made to tuslah,
            // embalase or markup reach the caller.
            subtotalRacikan = HitungSubtotal();
            tuslahRacikan = MyConvert.ToDouble(txtTuslah.Text);
            embalaseRacikan = MyConvert.ToDouble(txtEmbalase.Text);
            totalMarkup = MyConvert.ToDouble(txtMarkup.Text);
            // Setting DialogResult closes the modal form and tells the caller to read the static
            // totals.
            DialogResult = DialogResult.OK;
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
