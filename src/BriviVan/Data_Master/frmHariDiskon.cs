/*
 * Edits a list of sales prices that apply within a date range, for a group and an item, unit and
 * quantity range. Load builds the grid from a query through bsHargaJual, and Shown then copies
 * each row's dates into two calendar columns that the query does not fill. Double-click or Enter
 * on the group, item or unit cell opens a lookup popup that fills that row's hidden key columns.
 * Save deletes every row of HARGAJUALBYTANGGAL and inserts one row per grid row in a single
 * script, so the grid's contents replace the stored table.
 */
#region

using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

#endregion

namespace BriviVan.Data_Master
{
    public class frmHariDiskon : frmStandar
    {
        private Panel panel4;
        private Button button1;
        private Button btnBatal;
        private Button button2;
        private ContextMenuStrip cmsItemDiskon;
        private ToolStripMenuItem hapusBarisToolStripMenuItem;
        private DataGridView dgvHariDiskon;
        private DataGridViewTextBoxColumn ACC_NAME;
        private DataGridViewTextBoxColumn Column1;
        private Button btnSimpan;
        /// <summary>
        /// Holds the loaded rows; Shown reads it by position, so its order must match the grid's
        /// row order from LoadHariDiskon.
        /// </summary>
        private BindingSource bsHargaJual = new BindingSource();
        /// <summary>
        /// Receives the query result. LoadHariDiskon binds its table named "Table1".
        /// </summary>
        private DataSet dsHargaJual = new DataSet();
        private System.ComponentModel.IContainer components = null;

        public frmHariDiskon()
        {
            InitializeComponent();
            // Loads the header line image from the theme folder. A missing file throws here, in
            // the constructor.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            // Applies the shared list styling before LoadHariDiskon adds any columns.
            ComponentConfig.DataGridView_List(dgvHariDiskon);
        }

        /// <summary>
        /// Builds the grid layout. It shows the stored rows if there are any, otherwise it builds
        /// matching columns. Any failure is swallowed and leaves the grid as far as it got.
        /// </summary>
        private void LoadHariDiskon()
        {
            try
            {
                // Clearing the columns also drops the two placeholder columns created in
                // InitializeComponent, so each load starts from an empty layout.
                dgvHariDiskon.Columns.Clear();
                dgvHariDiskon.DataSource = null;
                // These calendar columns have no data binding. Their names end in 1 so they never
                // clash with the query's TGLDARI and TGLHINGGA fields, which stay hidden.
                MDataGridView.CalendarColumn TGLDARI1 = new MDataGridView.CalendarColumn();
                TGLDARI1.Name = "TGLDARI1";
                TGLDARI1.HeaderText = "Diskon Dari";

                MDataGridView.CalendarColumn TGLHINGGA1 = new MDataGridView.CalendarColumn();
                TGLHINGGA1.Name = "TGLHINGGA1";
                TGLHINGGA1.HeaderText = "Diskon Hingga";
                bsHargaJual.Filter = "";
                // The query result is copied into dsHargaJual, and DataMember points the binding
                // at the table named "Table1" in that set.
                bsHargaJual.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataMaster.qryHargaJualPerTanggal()), dsHargaJual);
                bsHargaJual.DataMember = "Table1";
                // With stored rows, ShowRows builds the columns from the data. With none, the same
                // columns are added by hand below, so later code can always look them up by name.
                if (bsHargaJual.Count > 0)
                {
                    MDataGridView.ShowRows(dgvHariDiskon, bsHargaJual);
                }
                else
                {
                    // These names match the fields that btnSimpan_Click reads back by name.
                    // Renaming one here breaks saving when the table starts empty.
                    dgvHariDiskon.Columns.Add("NOINDEX", "");
                    dgvHariDiskon.Columns.Add("INDEXTABLE", "");
                    dgvHariDiskon.Columns.Add("GOLONGAN", "");
                    dgvHariDiskon.Columns.Add("KODE_GOL", "");
                    dgvHariDiskon.Columns.Add("KODEBARANG", "");
                    dgvHariDiskon.Columns.Add("KODE", "");
                    dgvHariDiskon.Columns.Add("NAMABARANG", "");
                    dgvHariDiskon.Columns.Add("SATUAN", "");
                    dgvHariDiskon.Columns.Add("KODESATUAN", "");
                    dgvHariDiskon.Columns.Add("QTYDARI", "");
                    dgvHariDiskon.Columns.Add("QTYHINGGA", "");
                    dgvHariDiskon.Columns.Add("TGLDARI", "");
                    dgvHariDiskon.Columns.Add("TGLHINGGA", "");
                    dgvHariDiskon.Columns.Add("HARGAJUAL", "");
                    dgvHariDiskon.Columns.Add("IDSATUANPENGALI", "");
                    dgvHariDiskon.Columns.Add("QTYSATUANPENGALI", "");
                    dgvHariDiskon.Columns.Add("HARGAJUALRESEP", "");

                    for (int i = 0; i < dgvHariDiskon.Columns.Count; i++)
                    {
                        dgvHariDiskon.Columns[i].Visible = false;
                    }

                    dgvHariDiskon.Columns["KODE_GOL"].Visible = true;
                    dgvHariDiskon.Columns["KODE"].Visible = true;
                    dgvHariDiskon.Columns["NAMABARANG"].Visible = true;
                    dgvHariDiskon.Columns["KODESATUAN"].Visible = true;
                    dgvHariDiskon.Columns["QTYDARI"].Visible = true;
                    dgvHariDiskon.Columns["QTYHINGGA"].Visible = true;
                    dgvHariDiskon.Columns["HARGAJUAL"].Visible = true;
                    if (MFitur._POSEdition == "APOTEK")
                    {
                        dgvHariDiskon.Columns["HARGAJUALRESEP"].Visible = true;
                    }

                    dgvHariDiskon.Columns["KODE_GOL"].HeaderText = "Gol.";
                    dgvHariDiskon.Columns["KODE"].HeaderText = "Kode Barang";
                    dgvHariDiskon.Columns["NAMABARANG"].HeaderText = "Nama Barang";
                    dgvHariDiskon.Columns["KODESATUAN"].HeaderText = "Satuan";
                    dgvHariDiskon.Columns["QTYDARI"].HeaderText = "Penj. Dari";
                    dgvHariDiskon.Columns["QTYHINGGA"].HeaderText = "Penj. Hingga";
                    dgvHariDiskon.Columns["TGLDARI"].HeaderText = "Diskon Dari";
                    dgvHariDiskon.Columns["TGLHINGGA"].HeaderText = "Diskon Hingga";
                    dgvHariDiskon.Columns["HARGAJUAL"].HeaderText = "Harga Jual";
                    dgvHariDiskon.Columns["HARGAJUALRESEP"].HeaderText = "Harga Resep";

                    dgvHariDiskon.Columns["HARGAJUAL"].FillWeight = 100;
                    dgvHariDiskon.Columns["HARGAJUAL"].HeaderCell.Style.Alignment =
                            DataGridViewContentAlignment.MiddleRight;
                    dgvHariDiskon.Columns["HARGAJUAL"].DefaultCellStyle.Alignment =
                            DataGridViewContentAlignment.MiddleRight;
                    dgvHariDiskon.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                    dgvHariDiskon.Columns["HARGAJUALRESEP"].FillWeight = 100;
                    dgvHariDiskon.Columns["HARGAJUALRESEP"].HeaderCell.Style.Alignment =
                            DataGridViewContentAlignment.MiddleRight;
                    dgvHariDiskon.Columns["HARGAJUALRESEP"].DefaultCellStyle.Alignment =
                            DataGridViewContentAlignment.MiddleRight;
                    dgvHariDiskon.Columns["HARGAJUALRESEP"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                }

                // This visibility pass runs on both paths, so the same columns show whether they
                // came from ShowRows or from the manual list.
                for (int i = 0; i < dgvHariDiskon.Columns.Count; i++)
                {
                    dgvHariDiskon.Columns[i].Visible = false;
                }

                dgvHariDiskon.Columns["KODE_GOL"].Visible = true;
                dgvHariDiskon.Columns["KODE"].Visible = true;
                dgvHariDiskon.Columns["NAMABARANG"].Visible = true;
                dgvHariDiskon.Columns["KODESATUAN"].Visible = true;
                dgvHariDiskon.Columns["QTYDARI"].Visible = true;
                dgvHariDiskon.Columns["QTYHINGGA"].Visible = true;

                // The calendar columns are added after the hide-all loop, so they keep the default
                // visibility and appear after the quantity columns.
                dgvHariDiskon.Columns.Add(TGLDARI1);
                dgvHariDiskon.Columns.Add(TGLHINGGA1);

                dgvHariDiskon.Columns["HARGAJUAL"].Visible = true;
                // The prescription price column is shown only in the APOTEK edition. It still
                // exists and is saved in every edition.
                if (MFitur._POSEdition == "APOTEK")
                {
                    dgvHariDiskon.Columns["HARGAJUALRESEP"].Visible = true;
                }

                dgvHariDiskon.Columns["KODE_GOL"].HeaderText = "Gol.";
                dgvHariDiskon.Columns["KODE"].HeaderText = "Kode Barang";
                dgvHariDiskon.Columns["NAMABARANG"].HeaderText = "Nama Barang";
                dgvHariDiskon.Columns["KODESATUAN"].HeaderText = "Satuan";
                dgvHariDiskon.Columns["QTYDARI"].HeaderText = "Penj. Dari";
                dgvHariDiskon.Columns["QTYHINGGA"].HeaderText = "Penj. Hingga";
                dgvHariDiskon.Columns["TGLDARI1"].HeaderText = "Diskon Dari";
                dgvHariDiskon.Columns["TGLHINGGA1"].HeaderText = "Diskon Hingga";
                dgvHariDiskon.Columns["HARGAJUAL"].HeaderText = "Harga Jual";
                dgvHariDiskon.Columns["HARGAJUALRESEP"].HeaderText = "Harga Resep";

                // These four cells are filled only by the lookup popups, so direct typing is
                // blocked.
                dgvHariDiskon.Columns["KODE_GOL"].ReadOnly = true;
                dgvHariDiskon.Columns["KODE"].ReadOnly = true;
                dgvHariDiskon.Columns["NAMABARANG"].ReadOnly = true;
                dgvHariDiskon.Columns["KODESATUAN"].ReadOnly = true;

                dgvHariDiskon.Columns["KODE_GOL"].FillWeight = 75;
                dgvHariDiskon.Columns["KODE"].FillWeight = 100;
                dgvHariDiskon.Columns["NAMABARANG"].FillWeight = 150;
                dgvHariDiskon.Columns["KODESATUAN"].FillWeight = 75;
                dgvHariDiskon.Columns["QTYDARI"].FillWeight = 75;
                dgvHariDiskon.Columns["QTYHINGGA"].FillWeight = 75;
                dgvHariDiskon.Columns["TGLDARI1"].FillWeight = 75;
                dgvHariDiskon.Columns["TGLHINGGA1"].FillWeight = 75;
                dgvHariDiskon.Columns["HARGAJUAL"].FillWeight = 100;
                dgvHariDiskon.Columns["HARGAJUALRESEP"].FillWeight = 100;

                dgvHariDiskon.Columns["KODESATUAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHariDiskon.Columns["KODESATUAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvHariDiskon.Columns["QTYDARI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHariDiskon.Columns["QTYDARI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The quantity columns use the currency format, the same as the price columns.
                dgvHariDiskon.Columns["QTYDARI"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgvHariDiskon.Columns["QTYHINGGA"].HeaderCell.Style.Alignment =
                        DataGridViewContentAlignment.MiddleRight;
                dgvHariDiskon.Columns["QTYHINGGA"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleRight;
                dgvHariDiskon.Columns["QTYHINGGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgvHariDiskon.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHariDiskon.Columns["HARGAJUAL"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleRight;
                dgvHariDiskon.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgvHariDiskon.Columns["HARGAJUALRESEP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHariDiskon.Columns["HARGAJUALRESEP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHariDiskon.Columns["HARGAJUALRESEP"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch (Exception)
            {
            }
        }

        private void frmHariDiskon_Load(object sender, EventArgs e)
        {
            LoadHariDiskon();
        }

        private void dgvHariDiskon_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click and Enter (see dgvHariDiskon_KeyDown) share this one lookup routine.
            DoubleClickItemDiskon();
        }

        private void DoubleClickItemDiskon()
        {
            try
            {
                // Group cell: the popup returns the group key. The visible cell gets its KODE_GOL
                // text and the hidden GOLONGAN column keeps the key that save writes.
                if (dgvHariDiskon.CurrentCell.OwningColumn.Name == "KODE_GOL")
                {
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataGol(0);
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        // Commits any edit in progress before the code writes cell values
                        // directly.
                        dgvHariDiskon.EndEdit();
                        MDataGridView.AddRowForNewRow(dgvHariDiskon);
                        dgvHariDiskon.CurrentCell.Value = FirebirdAccess.MyLookup("KODE_GOL", "GOLONGAN", "noindex", frmDataPopUp.resultKey);
                        dgvHariDiskon["GOLONGAN", dgvHariDiskon.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    }
                }

                if (dgvHariDiskon.CurrentCell.OwningColumn.Name == "KODE")
                {
                    // Item cell: the popup lists stock from the default warehouse and returns the
                    // chosen item's key in frmPopUpPersediaan.noindex.
                    frm.PopUpPersediaan = new frmPopUpPersediaan();
                    frm.PopUpPersediaan.RunDataPersediaan(Variables.DefaultGudang);
                    frm.PopUpPersediaan.ShowDialog();
                    if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                    {
                        // The item's base unit becomes the multiplier unit, with a factor of 1,
                        // until a unit is picked in the unit cell.
                        string satuanutama = FirebirdAccess.MyLookup("SATUAN", "INVENTORY", "NOINDEX", frmPopUpPersediaan.noindex);
                        double qtyKecilKalaPliSatuanUtama = 1;

                        dgvHariDiskon.EndEdit();
                        MDataGridView.AddRowForNewRow(dgvHariDiskon);
                        dgvHariDiskon.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "inventory", "noindex", frmPopUpPersediaan.noindex);
                        dgvHariDiskon["NAMABARANG", dgvHariDiskon.CurrentRow.Index].Value = FirebirdAccess.MyLookup("nama", "inventory", "noindex", frmPopUpPersediaan.noindex);
                        dgvHariDiskon["KODEBARANG", dgvHariDiskon.CurrentRow.Index].Value = frmPopUpPersediaan.noindex;
                        // The unit code shown comes from the uom row that the item's satuan field
                        // points to. The SATUAN column keeps that key.
                        dgvHariDiskon["KODESATUAN", dgvHariDiskon.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("Select kode from uom where noindex = (select satuan from inventory where noindex = '" + SqlEscape(frmPopUpPersediaan.noindex) + "')", "kode");
                        dgvHariDiskon["SATUAN", dgvHariDiskon.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex = '" + SqlEscape(frmPopUpPersediaan.noindex) + "'", "satuan");
                        // The price resets to 0 on every item pick. The quantity range gets the
                        // defaults 0 to 9999 only when its cells are still empty, so values the
                        // user entered earlier are kept.
                        dgvHariDiskon["HARGAJUAL", dgvHariDiskon.CurrentRow.Index].Value = 0d;
                        if (dgvHariDiskon["QTYDARI", dgvHariDiskon.CurrentRow.Index].Value == null) dgvHariDiskon["QTYDARI", dgvHariDiskon.CurrentRow.Index].Value = 0d;
                        if (dgvHariDiskon["QTYHINGGA", dgvHariDiskon.CurrentRow.Index].Value == null) dgvHariDiskon["QTYHINGGA", dgvHariDiskon.CurrentRow.Index].Value = 9999d;

                        dgvHariDiskon["IDSATUANPENGALI", dgvHariDiskon.CurrentRow.Index].Value = satuanutama;
                        dgvHariDiskon["QTYSATUANPENGALI", dgvHariDiskon.CurrentRow.Index].Value = qtyKecilKalaPliSatuanUtama;
                    }
                }

                // Unit cell: it builds a filter so the popup lists only units valid for this row's
                // item. If no item is chosen yet, KODEBARANG is null and ToString throws, which
                // the catch below reports.
                if (dgvHariDiskon.CurrentCell.OwningColumn.Name == "KODESATUAN")
                {
                    String satuanBrg = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex='" + SqlEscape(dgvHariDiskon["KODEBARANG", dgvHariDiskon.CurrentRow.Index].Value.ToString()) + "'", "satuan");
                    string satuanbrg2 = "";
                    if (Fitur.UseMultiSatuan)
                    {
                        DataTable Dtsat = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" +
                                                                      SqlEscape(dgvHariDiskon["KODEBARANG", dgvHariDiskon.CurrentRow.Index].Value.ToString()) + "'");

                        // It collects every extra unit of the item except its base unit. Example:
                        // base "S1" and uom_multi rows S1, S2, S3 give " or noindex='S2' or
                        // noindex='S3'". Remove(0, 4) strips the leading " or ", and the base unit
                        // is appended, giving "noindex='S2' or noindex='S3' OR NOINDEX='S1'".
                        foreach (DataRow drSat in Dtsat.Rows)
                        {
                            if (drSat["idsatuan"].ToString() != satuanBrg)
                                satuanbrg2 = satuanbrg2 + " or noindex='" + SqlEscape(drSat["idsatuan"]) + "'";
                        }

                        if (satuanbrg2 != (""))
                        {
                            satuanbrg2 = satuanbrg2.Remove(0, 4);
                            satuanbrg2 = satuanbrg2 + " OR NOINDEX='" + SqlEscape(satuanBrg) + "'";
                        }
                        else
                            satuanbrg2 = "NOINDEX='" + SqlEscape(satuanBrg) + "'";
                    }
                    else
                        satuanbrg2 = "NOINDEX='" + SqlEscape(satuanBrg) + "'";

                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataSatuan(satuanbrg2);
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        string KODEBARANG = dgvHariDiskon["KODEBARANG", dgvHariDiskon.CurrentRow.Index].Value.ToString();
                        if (Fitur.UseMultiSatuan)
                        {
                            // It looks up the multiplier for the picked unit. A match copies its
                            // multiplier unit and factor. Otherwise the picked unit is its own
                            // multiplier with a factor of 1.
                            DataTable dtcekmultisatuan = FirebirdAccess.GetDataTable(
                                                             "select * from uom_multi where idbarang='" + SqlEscape(KODEBARANG) +
                                                             "' and idsatuan='" + SqlEscape(frmDataPopUp.resultKey) + "'");
                            if (dtcekmultisatuan.Rows.Count > 0)
                            {
                                // If several uom_multi rows match, each pass overwrites the same
                                // cells, so the last row's values remain.
                                foreach (DataRow drcekmulti in dtcekmultisatuan.Rows)
                                {
                                    dgvHariDiskon.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                                    dgvHariDiskon["SATUAN", dgvHariDiskon.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                    dgvHariDiskon["IDSATUANPENGALI", dgvHariDiskon.CurrentRow.Index].Value = drcekmulti["IDSATUANPENGALI"].ToString();
                                    // The factor is converted to a whole number here, while the
                                    // item-pick branch stores it as a double.
                                    dgvHariDiskon["QTYSATUANPENGALI", dgvHariDiskon.CurrentRow.Index].Value = MyConvert.ToInt32(drcekmulti["QTYSATUANPENGALI"].ToString());
                                }
                            }
                            else
                            {
                                dgvHariDiskon.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                                dgvHariDiskon["SATUAN", dgvHariDiskon.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                dgvHariDiskon["IDSATUANPENGALI", dgvHariDiskon.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                dgvHariDiskon["QTYSATUANPENGALI", dgvHariDiskon.CurrentRow.Index].Value = 1;
                            }
                        }
                        else
                        {
                            dgvHariDiskon.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                            dgvHariDiskon["SATUAN", dgvHariDiskon.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            dgvHariDiskon["IDSATUANPENGALI", dgvHariDiskon.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            dgvHariDiskon["QTYSATUANPENGALI", dgvHariDiskon.CurrentRow.Index].Value = 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in a lookup, including a missing current cell, is shown as a message
                // and leaves the row as far as it got.
                MessageBox.Show(ex.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The button runs the same confirmation and removal as the context-menu item and the
            // Delete key.
            hapusBarisToolStripMenuItem_Click(sender, e);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (dgvHariDiskon.Rows.Count > 0)
            {
                if (MessageBox.Show("Apakah anda yakin menghapus semua 'Diskon Penjualan Per Tanggal'??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // i is fixed at the starting count minus one, and row 0 is removed that
                        // many times. With 5 rows, 4 removals run and the last row is kept.
                        for (int i = dgvHariDiskon.Rows.Count - 1, looper = 0; looper < i; looper++)
                        {
                            dgvHariDiskon.Rows.RemoveAt(0);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void dgvHariDiskon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DoubleClickItemDiskon();
                // Suppressing the key stops the grid's own Enter handling, such as moving to the
                // next row, after the popup closes.
                e.SuppressKeyPress = true;
            }
            else
            {
                if (e.KeyCode == Keys.Delete)
                {
                    // PerformClick routes Delete through the menu item's handler, which asks for
                    // confirmation, because the grid itself has AllowUserToDeleteRows off.
                    hapusBarisToolStripMenuItem.PerformClick();
                    e.SuppressKeyPress = true;
                }
            }
        }

        private void dgvHariDiskon_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // The null checks cover formatting events that fire before LoadHariDiskon has
                // created these columns.
                if (dgvHariDiskon.Columns["QTYDARI"] != null && dgvHariDiskon.Columns["QTYHINGGA"] != null && dgvHariDiskon.Columns["HARGAJUAL"] != null)
                {
                    if (e.ColumnIndex == dgvHariDiskon.Columns["QTYDARI"].Index ||
                        e.ColumnIndex == dgvHariDiskon.Columns["QTYHINGGA"].Index ||
                        e.ColumnIndex == dgvHariDiskon.Columns["HARGAJUAL"].Index)
                    {
                        if (e.Value != null && e.Value != DBNull.Value)
                        {
                            try
                            {
                                // Only the displayed text changes. A stored value of -5 shows as 5
                                // in the currency format, and the cell value stays -5. A value
                                // that fails to convert keeps its default text.
                                e.Value = Math.Abs(MyConvert.ToDouble(e.Value.ToString())).ToString(MyFunction.FormatCurr());
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int row = 0;
            try
            {
                // Without a current row, CurrentRow is null, the access throws, and row 0 is used
                // instead.
                row = dgvHariDiskon.CurrentRow.Index;
            }
            catch
            {
                row = 0;
            }

            if (dgvHariDiskon.Rows.Count > 0)
            {
                // Only rows with a non-empty group code can be removed, and the group code is
                // shown in the confirmation text.
                if (dgvHariDiskon.Rows[row].Cells["KODE_GOL"].Value != null)
                {
                    if (dgvHariDiskon.Rows[row].Cells["KODE_GOL"].Value.ToString() != "")
                    {
                        if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvHariDiskon.Rows[row].Cells["KODE_GOL"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dgvHariDiskon.Rows.RemoveAt(row);
                        }
                    }
                }
            }
        }

        private void dgvHariDiskon_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvHariDiskon_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void frmHariDiskon_Shown(object sender, EventArgs e)
        {
            try
            {
                // The calendar columns are not in the query, so their dates are copied from the rows
                // once the form is shown. Grid row i is paired with binding position i. When the
                // table was empty, Count is 0 and nothing is copied.
                for (int i = 0; i < bsHargaJual.Count; i++)
                {
                    dgvHariDiskon.Rows[i].Cells["TGLDARI1"].Value = MyConvert.toDate((bsHargaJual[i] as DataRowView)["TGLDARI"]);
                    dgvHariDiskon.Rows[i].Cells["TGLHINGGA1"].Value = MyConvert.toDate((bsHargaJual[i] as DataRowView)["TGLHINGGA"]);
                }
            }
            catch
            {
            }
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Simpan Perubahan??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The delete and every insert go into one script, so saving replaces the whole
                    // table with the grid's rows.
                    string queryMaster = "delete from HARGAJUALBYTANGGAL; ";

                    var sqlQry = new System.Collections.Generic.List<string>();
                    // The loop stops before the grid's last row, which is skipped.
                    for (int i = 0; i < dgvHariDiskon.Rows.Count - 1; i++)
                    {
                        // A row with an empty GOLONGAN, SATUAN, KODEBARANG or IDSATUANPENGALI cell
                        // throws on ToString. The catch reports it before RunSQLScript runs, so
                        // nothing is written and the form stays open.
                        string GOLONGAN = dgvHariDiskon["GOLONGAN", i].Value.ToString();
                        double QTYDARI = MyConvert.ToDouble(dgvHariDiskon["QTYDARI", i].Value);
                        double QTYHINGGA = MyConvert.ToDouble(dgvHariDiskon["QTYHINGGA", i].Value);
                        DateTime TGLDARI = MyConvert.ToDate(dgvHariDiskon["TGLDARI1", i].Value);
                        // The date string joins the year, the month and the day with hyphens. The
                        // month and day each go through MyFunction.GetNoJurnal with "00".
                        string strTGLDARI = TGLDARI.Year + "-" + MyFunction.GetNoJurnal(TGLDARI.Month, "00") + "-" + MyFunction.GetNoJurnal(TGLDARI.Day, "00");
                        DateTime TGLHINGGA = MyConvert.ToDate(dgvHariDiskon["TGLHINGGA1", i].Value);
                        string strTGLHINGGA = TGLHINGGA.Year + "-" + MyFunction.GetNoJurnal(TGLHINGGA.Month, "00") + "-" + MyFunction.GetNoJurnal(TGLHINGGA.Day, "00");
                        string SATUAN = dgvHariDiskon["SATUAN", i].Value.ToString();
                        double HARGAJUAL = MyConvert.ToDouble(dgvHariDiskon["HARGAJUAL", i].Value);
                        double HARGAJUALRESEP = MyConvert.ToDouble(dgvHariDiskon["HARGAJUALRESEP", i].Value);
                        string KODEBARANG = dgvHariDiskon["KODEBARANG", i].Value.ToString();
                        string idsatuanpengali = dgvHariDiskon["IDSATUANPENGALI", i].Value.ToString();
                        double qtysatuanpengali = MyConvert.ToDouble(dgvHariDiskon["QTYSATUANPENGALI", i].Value);

                        sqlQry.Add("insert into HARGAJUALBYTANGGAL(");
                        sqlQry.Add("golongan, qtydari, qtyhingga, ");
                        sqlQry.Add("tgldari, tglhingga, satuan, hargajual, HARGAJUALRESEP, ");
                        sqlQry.Add("kodebarang, idsatuanpengali, qtysatuanpengali");
                        sqlQry.Add(") values (");
                        // Numbers are written with the invariant culture, so 1.5 is always written
                        // as "1.5" and never with a comma separator from the machine's culture.
                        sqlQry.Add("'" + SqlEscape(GOLONGAN) + "', " + QTYDARI.ToString(CultureInfo.InvariantCulture) + ", " + QTYHINGGA.ToString(CultureInfo.InvariantCulture) + ", ");
                        sqlQry.Add("'" + strTGLDARI + "', '" + strTGLHINGGA + "', '" + SqlEscape(SATUAN) + "', " + HARGAJUAL.ToString(CultureInfo.InvariantCulture) + ", " + HARGAJUALRESEP.ToString(CultureInfo.InvariantCulture) + ", ");
                        sqlQry.Add("'" + SqlEscape(KODEBARANG) + "', '" + SqlEscape(idsatuanpengali) + "', " + qtysatuanpengali.ToString(CultureInfo.InvariantCulture) + " ");
                        sqlQry.Add("); ");
                    }

                    foreach (string s in sqlQry)
                        queryMaster = queryMaster + s;
                    // The form closes only after the script returns without throwing.
                    FirebirdAccess.RunSQLScript(queryMaster);

                    Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void dgvHariDiskon_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Doubles each single quote so that text can sit inside a quoted SQL literal: "a'b"
        /// becomes "a''b". Null becomes an empty string.
        /// </summary>
        private static string SqlEscape(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed resources created by the designer are released, and only when Dispose
            // is called explicitly.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their event wiring. The two grid columns created here are
        /// removed by LoadHariDiskon, and the Load and Shown handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            panel4 = new Panel();
            btnSimpan = new Button();
            button2 = new Button();
            button1 = new Button();
            btnBatal = new Button();
            cmsItemDiskon = new ContextMenuStrip(components);
            hapusBarisToolStripMenuItem = new ToolStripMenuItem();
            dgvHariDiskon = new DataGridView();
            ACC_NAME = new DataGridViewTextBoxColumn();
            Column1 = new DataGridViewTextBoxColumn();
            panel20001.SuspendLayout();
            panel4.SuspendLayout();
            cmsItemDiskon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvHariDiskon)).BeginInit();
            SuspendLayout();
            // 
            // panel20001
            // 
            panel20001.Size = new Size(670, 60);
            // 
            // panel10001
            // 
            panel10001.Size = new Size(630, 2);
            // 
            // lbInfoDataMaster
            // 
            lbInfoDataMaster.Location = new Point(224, 14);
            lbInfoDataMaster.Size = new Size(221, 15);
            lbInfoDataMaster.Text = "Masukkan Diskon Penjualan Per Tanggal";
            // 
            // panel4
            // 
            panel4.BackColor = Color.FromArgb(221, 221, 221);
            panel4.Controls.Add(btnSimpan);
            panel4.Controls.Add(button2);
            panel4.Controls.Add(button1);
            panel4.Controls.Add(btnBatal);
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new Point(0, 426);
            panel4.Name = "panel4";
            panel4.Size = new Size(670, 38);
            panel4.TabIndex = 91;
            // 
            // btnSimpan
            // 
            btnSimpan.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSimpan.Location = new Point(596, 7);
            btnSimpan.Name = "btnSimpan";
            btnSimpan.Size = new Size(70, 25);
            btnSimpan.TabIndex = 9;
            btnSimpan.Text = "&Simpan";
            btnSimpan.Click += new EventHandler(btnSimpan_Click);
            // 
            // button2
            // 
            button2.Location = new Point(108, 7);
            button2.Name = "button2";
            button2.Size = new Size(103, 25);
            button2.TabIndex = 8;
            button2.Text = "&Hapus Semua";
            button2.Click += new EventHandler(button2_Click);
            // 
            // button1
            // 
            button1.Location = new Point(3, 7);
            button1.Name = "button1";
            button1.Size = new Size(103, 25);
            button1.TabIndex = 7;
            button1.Text = "&Hapus Baris";
            button1.Click += new EventHandler(button1_Click);
            // 
            // btnBatal
            // 
            btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnBatal.Location = new Point(524, 7);
            btnBatal.Name = "btnBatal";
            btnBatal.Size = new Size(70, 25);
            btnBatal.TabIndex = 5;
            btnBatal.Text = "&Batal";
            btnBatal.Click += new EventHandler(btnBatal_Click);
            // 
            // cmsItemDiskon
            // 
            cmsItemDiskon.Items.AddRange(new ToolStripItem[] { hapusBarisToolStripMenuItem });
            cmsItemDiskon.Name = "cmsItemPembelian";
            cmsItemDiskon.Size = new Size(137, 26);
            // 
            // hapusBarisToolStripMenuItem
            // 
            hapusBarisToolStripMenuItem.Name = "hapusBarisToolStripMenuItem";
            hapusBarisToolStripMenuItem.Size = new Size(136, 22);
            hapusBarisToolStripMenuItem.Text = "Hapus Baris";
            hapusBarisToolStripMenuItem.Click += new EventHandler(hapusBarisToolStripMenuItem_Click);
            // 
            // dgvHariDiskon
            // 
            dgvHariDiskon.AllowUserToDeleteRows = false;
            dgvHariDiskon.AllowUserToResizeRows = false;
            dgvHariDiskon.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvHariDiskon.BorderStyle = BorderStyle.None;
            dgvHariDiskon.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvHariDiskon.Columns.AddRange(new DataGridViewColumn[] { ACC_NAME, Column1 });
            dgvHariDiskon.ContextMenuStrip = cmsItemDiskon;
            dgvHariDiskon.Dock = DockStyle.Fill;
            dgvHariDiskon.Location = new Point(0, 60);
            dgvHariDiskon.MultiSelect = false;
            dgvHariDiskon.Name = "dgvHariDiskon";
            dgvHariDiskon.RowHeadersVisible = false;
            dgvHariDiskon.Size = new Size(670, 366);
            dgvHariDiskon.TabIndex = 95;
            dgvHariDiskon.CellDoubleClick += new DataGridViewCellEventHandler(dgvHariDiskon_CellDoubleClick);
            dgvHariDiskon.CellFormatting += new DataGridViewCellFormattingEventHandler(dgvHariDiskon_CellFormatting);
            dgvHariDiskon.CellValueChanged += new DataGridViewCellEventHandler(dgvHariDiskon_CellValueChanged);
            dgvHariDiskon.KeyDown += new KeyEventHandler(dgvHariDiskon_KeyDown);
            dgvHariDiskon.KeyPress += new KeyPressEventHandler(dgvHariDiskon_KeyPress);
            dgvHariDiskon.Layout += new LayoutEventHandler(dgvHariDiskon_Layout);
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle1.Format = "#0";
            dataGridViewCellStyle1.NullValue = null;
            ACC_NAME.DefaultCellStyle = dataGridViewCellStyle1;
            ACC_NAME.HeaderText = "Nama Akun";
            ACC_NAME.Name = "ACC_NAME";
            // 
            // Column1
            // 
            Column1.HeaderText = "Column1";
            Column1.Name = "Column1";
            // 
            // frmHariDiskon
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(670, 464);
            Controls.Add(dgvHariDiskon);
            Controls.Add(panel4);
            MaximizeBox = true;
            MinimizeBox = true;
            Name = "frmHariDiskon";
            Text = "Diskon Penjualan Per Tanggal";
            Load += new EventHandler(frmHariDiskon_Load);
            Shown += new EventHandler(frmHariDiskon_Shown);
            Controls.SetChildIndex(panel20001, 0);
            Controls.SetChildIndex(panel4, 0);
            Controls.SetChildIndex(dgvHariDiskon, 0);
            panel20001.ResumeLayout(false);
            panel20001.PerformLayout();
            panel4.ResumeLayout(false);
            cmsItemDiskon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgvHariDiskon)).EndInit();
            ResumeLayout(false);
        }
    }
}
