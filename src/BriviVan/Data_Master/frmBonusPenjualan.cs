/*
 * Edits the sales-bonus rules in one grid and writes them back to the BONUSPENJUALAN table. On
 * load, a query fills a DataSet that a BindingSource feeds to the grid; all columns are hidden
 * except nine display columns, while hidden ID and multiplier columns carry the keys that saving
 * needs. Double-click or Enter on a code cell opens a picker popup, and the chosen key goes into a
 * hidden ID column while its readable code goes into the visible cell. Saving deletes every stored
 * rule and inserts one row per grid row in a single script, so the grid as a whole replaces the
 * table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmBonusPenjualan : frmStandar
    {
        /// <summary>
        /// The Bitmap constructor throws if the theme image file does not exist, so the form cannot
        /// be built without that file under Variables.AppThemes.
        /// </summary>
        public frmBonusPenjualan()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvBonusPenj);
        }

        /// <summary>
        /// Sits between the DataSet and the grid; its Filter is cleared on every load so an earlier
        /// filter cannot hide rows.
        /// </summary>
        private BindingSource bsBonusPenjualan = new BindingSource();
        /// <summary>
        /// Reused on every load; the table placed in it is reached through the DataMember name
        /// "Table1", which must match the name the loaded table gets.
        /// </summary>
        private DataSet dsBonusPenjualan = new DataSet();

        /// <summary>
        /// Doubles each single quote so a value can sit inside a single-quoted SQL literal, e.g.
        /// O'Hara becomes O''Hara. Convert.ToString turns null and DBNull into an empty string, so
        /// those give '' rather than throwing.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Rebuilds the grid from the bonus query and lays out its columns. Every column named
        /// below must be returned by the query; Columns["X"] gives null for a missing name, the
        /// next property access throws, and the catch shows the message and closes the form.
        /// </summary>
        private void LoadBonusPenjualan()
        {
            try
            {
                // Removes the designer's placeholder columns so that all columns come from the
                // bound query result.
                dgvBonusPenj.Columns.Clear();
                dgvBonusPenj.DataSource = null;

                dgvBonusPenj.DataSource = null;
                bsBonusPenjualan.Filter = "";
                bsBonusPenjualan.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataMaster.qryBonusPenjualan()), dsBonusPenjualan);
                bsBonusPenjualan.DataMember = "Table1";
                MDataGridView.ShowRows(dgvBonusPenj, bsBonusPenjualan);

                // Hides everything first, including IDGOL, IDBARANG, the unit multiplier columns
                // and IDGUDANG, which stay hidden but are still read by the pickers and by save.
                for (int i = 0; i < dgvBonusPenj.Columns.Count; i++)
                {
                    dgvBonusPenj.Columns[i].Visible = false;
                }
                dgvBonusPenj.Columns["KODE_GOL"].Visible = true;
                dgvBonusPenj.Columns["KODEBARANG"].Visible = true;
                dgvBonusPenj.Columns["NAMABARANG"].Visible = true;
                dgvBonusPenj.Columns["QTYDARI"].Visible = true;
                dgvBonusPenj.Columns["QTYHINGGA"].Visible = true;
                dgvBonusPenj.Columns["KODESATUAN"].Visible = true;
                dgvBonusPenj.Columns["QTYBONUS"].Visible = true;
                dgvBonusPenj.Columns["KODESATUANBONUS"].Visible = true;
                dgvBonusPenj.Columns["KODEGUDANG"].Visible = true;

                dgvBonusPenj.Columns["KODE_GOL"].HeaderText = "Gol.";
                dgvBonusPenj.Columns["KODEBARANG"].HeaderText = "Kode Barang";
                dgvBonusPenj.Columns["NAMABARANG"].HeaderText = "Nama Barang";
                dgvBonusPenj.Columns["QTYDARI"].HeaderText = "Penj. Dari";
                dgvBonusPenj.Columns["QTYHINGGA"].HeaderText = "Penj. Hingga";
                dgvBonusPenj.Columns["KODESATUAN"].HeaderText = "Satuan";
                dgvBonusPenj.Columns["QTYBONUS"].HeaderText = "Qty Bonus";
                dgvBonusPenj.Columns["KODESATUANBONUS"].HeaderText = "Satuan Bonus";
                dgvBonusPenj.Columns["KODEGUDANG"].HeaderText = "Gudang";

                // Code, name, unit and warehouse cells can only be filled through the pickers;
                // QTYDARI, QTYHINGGA and QTYBONUS stay open for typing.
                dgvBonusPenj.Columns["KODE_GOL"].ReadOnly = true;
                dgvBonusPenj.Columns["KODEBARANG"].ReadOnly = true;
                dgvBonusPenj.Columns["NAMABARANG"].ReadOnly = true;
                dgvBonusPenj.Columns["KODESATUAN"].ReadOnly = true;
                dgvBonusPenj.Columns["KODESATUANBONUS"].ReadOnly = true;
                dgvBonusPenj.Columns["KODEGUDANG"].ReadOnly = true;

                // FillWeight is relative under the Fill auto-size mode: NAMABARANG at 150 takes
                // twice the width of a 75 column.
                dgvBonusPenj.Columns["KODE_GOL"].FillWeight = 75;
                dgvBonusPenj.Columns["KODEBARANG"].FillWeight = 100;
                dgvBonusPenj.Columns["NAMABARANG"].FillWeight = 150;
                dgvBonusPenj.Columns["QTYDARI"].FillWeight = 75;
                dgvBonusPenj.Columns["QTYHINGGA"].FillWeight = 75;
                dgvBonusPenj.Columns["KODESATUAN"].FillWeight = 75;
                dgvBonusPenj.Columns["QTYBONUS"].FillWeight = 75;
                dgvBonusPenj.Columns["KODESATUANBONUS"].FillWeight = 75;
                dgvBonusPenj.Columns["KODEGUDANG"].FillWeight = 100;

                dgvBonusPenj.Columns["KODESATUAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBonusPenj.Columns["KODESATUAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBonusPenj.Columns["KODESATUANBONUS"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBonusPenj.Columns["KODESATUANBONUS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvBonusPenj.Columns["QTYDARI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBonusPenj.Columns["QTYDARI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The same FormatCurr pattern is applied again in CellFormatting, which also drops
                // the sign.
                dgvBonusPenj.Columns["QTYDARI"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgvBonusPenj.Columns["QTYHINGGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBonusPenj.Columns["QTYHINGGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBonusPenj.Columns["QTYHINGGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgvBonusPenj.Columns["QTYBONUS"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBonusPenj.Columns["QTYBONUS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvBonusPenj.Columns["QTYBONUS"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch (Exception ex)
            {
                // Any load failure ends the form, since the grid would lack the columns the other
                // handlers look up by name.
                MessageBox.Show(ex.Message);
                this.Close();
            }
        }

        private void frmBonusPenjualan_Load(object sender, EventArgs e)
        {
            // Loading must happen before any picker or save, as they all use columns created by
            // the query.
            LoadBonusPenjualan();
        }

        /// <summary>
        /// Wired to CellDoubleClick; it ignores e and acts on the current cell, so the picker
        /// depends on which cell is current, not on the clicked coordinates.
        /// </summary>
        private void dgvBonusPenj_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoubleClickItemBonus();
        }

        /// <summary>
        /// Picks a value for the current cell according to its column: group, item, sales unit,
        /// bonus unit or warehouse. Each branch opens a modal popup, and only on OK reads the
        /// popup's static result key, writes the readable code into the current cell and stores the
        /// key in a hidden column. Other columns do nothing. Any exception, such as no current cell
        /// or an unset IDBARANG, is shown in a message box.
        /// </summary>
        private void DoubleClickItemBonus()
        {
            try
            {
                if (dgvBonusPenj.CurrentCell.OwningColumn.Name == "KODE_GOL")
                {
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataGol(0);
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        // Commits any pending cell edit before the cells are set from code.
                        dgvBonusPenj.EndEdit();
                        MDataGridView.AddRowForNewRow(dgvBonusPenj);
                        dgvBonusPenj.CurrentCell.Value = FirebirdAccess.MyLookup("KODE_GOL", "GOLONGAN", "noindex", frmDataPopUp.resultKey);
                        // IDGOL holds the key that save writes; the visible cell only shows the
                        // group code.
                        dgvBonusPenj["IDGOL", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    }
                }
                if (dgvBonusPenj.CurrentCell.OwningColumn.Name == "KODEBARANG")
                {
                    frm.PopUpPersediaan = new frmPopUpPersediaan();
                    frm.PopUpPersediaan.RunDataPersediaan(Variables.DefaultGudang);
                    frm.PopUpPersediaan.ShowDialog();
                    if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
                    {
                        // The item's base unit key becomes the starting sales unit, bonus unit and
                        // both multiplier units, each with factor 1, so picking a new item resets
                        // any units chosen earlier on the row.
                        var satuan = FirebirdAccess.MyLookup("SATUAN", "INVENTORY", "NOINDEX", frmPopUpPersediaan.noindex);
                        double qty = 1;

                        dgvBonusPenj.EndEdit();
                        MDataGridView.AddRowForNewRow(dgvBonusPenj);
                        dgvBonusPenj.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "inventory", "noindex", frmPopUpPersediaan.noindex);
                        dgvBonusPenj["NAMABARANG", dgvBonusPenj.CurrentRow.Index].Value = FirebirdAccess.MyLookup("nama", "inventory", "noindex", frmPopUpPersediaan.noindex);
                        dgvBonusPenj["IDBARANG", dgvBonusPenj.CurrentRow.Index].Value = frmPopUpPersediaan.noindex;
                        // The unit code comes from UOM through the item's SATUAN key, and the
                        // bonus unit code is then copied from it.
                        dgvBonusPenj["KODESATUAN", dgvBonusPenj.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("Select kode from uom where noindex = (select satuan from inventory where noindex = '" + EscapeSql(frmPopUpPersediaan.noindex) + "')", "kode");
                        dgvBonusPenj["IDSATUAN", dgvBonusPenj.CurrentRow.Index].Value = satuan;
                        dgvBonusPenj["IDSATUANBONUS", dgvBonusPenj.CurrentRow.Index].Value = satuan;
                        dgvBonusPenj["KODESATUANBONUS", dgvBonusPenj.CurrentRow.Index].Value = dgvBonusPenj["KODESATUAN", dgvBonusPenj.CurrentRow.Index].Value;
                        // The range defaults to 1..1 only when the cell is null, so re-picking an
                        // item on a row keeps the quantities already typed.
                        if (dgvBonusPenj["QTYDARI", dgvBonusPenj.CurrentRow.Index].Value == null)
                            dgvBonusPenj["QTYDARI", dgvBonusPenj.CurrentRow.Index].Value = 1d;
                        if (dgvBonusPenj["QTYHINGGA", dgvBonusPenj.CurrentRow.Index].Value == null)
                            dgvBonusPenj["QTYHINGGA", dgvBonusPenj.CurrentRow.Index].Value = 1d;
                        dgvBonusPenj["IDSATUANPENGALI", dgvBonusPenj.CurrentRow.Index].Value = satuan;
                        dgvBonusPenj["QTYSATUANPENGALI", dgvBonusPenj.CurrentRow.Index].Value = qty;
                        dgvBonusPenj["IDSATUANPENGALIBONUS", dgvBonusPenj.CurrentRow.Index].Value = satuan;
                        dgvBonusPenj["QTYSATUANPENGALIBONUS", dgvBonusPenj.CurrentRow.Index].Value = qty;
                        // The warehouse defaults to the item's own warehouse; KODEGUDANG is then
                        // looked up with that key, so IDGUDANG must be written first.
                        dgvBonusPenj["IDGUDANG", dgvBonusPenj.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("select GUDANG from inventory where noindex = '" + EscapeSql(frmPopUpPersediaan.noindex) + "'", "gudang");
                        dgvBonusPenj["KODEGUDANG", dgvBonusPenj.CurrentRow.Index].Value = FirebirdAccess.GetFieldResult("select KODEGUDANG from gudang where noindex = '" + EscapeSql(dgvBonusPenj["IDGUDANG", dgvBonusPenj.CurrentRow.Index].Value.ToString()) + "'", "KODEGUDANG");
                    }
                }
                // Needs IDBARANG on the row; without an item, ToString on its value throws and the
                // catch reports it. Builds the WHERE clause for the unit popup from the item's
                // base unit and, with multi-unit on, its extra units. Example: base A, uom_multi
                // units B, C and A gives " or noindex='B' or noindex='C'", then "noindex='B' or
                // noindex='C' OR NOINDEX='A'".
                if (dgvBonusPenj.CurrentCell.OwningColumn.Name == "KODESATUAN")
                {
                    var satuanutama = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex='" + EscapeSql(dgvBonusPenj["IDBARANG", dgvBonusPenj.CurrentRow.Index].Value.ToString()) + "'", "satuan");
                    var kondisiwhere = "";
                    if (Fitur.UseMultiSatuan)
                    {
                        DataTable dt3 = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + EscapeSql(dgvBonusPenj["IDBARANG", dgvBonusPenj.CurrentRow.Index].Value.ToString()) + "'");
                        foreach (DataRow row0 in dt3.Rows)
                        {
                            if (row0["idsatuan"].ToString() != satuanutama)
                                kondisiwhere += " or noindex='" + EscapeSql(row0["idsatuan"].ToString()) + "'";
                        }
                        if (kondisiwhere != "")
                        {
                            // Strips the leading " or " (four characters) left by the loop above.
                            kondisiwhere = kondisiwhere.Remove(0, 4);
                            kondisiwhere = kondisiwhere + " OR NOINDEX='" + EscapeSql(satuanutama) + "'";
                        }
                        else
                            kondisiwhere = "NOINDEX='" + EscapeSql(satuanutama) + "'";
                    }
                    else
                        kondisiwhere = "NOINDEX='" + EscapeSql(satuanutama) + "'";
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataSatuan(kondisiwhere);
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        // With multi-unit on, the uom_multi row for this item and unit supplies
                        // the multiplier unit and factor; if several rows match, the last one's
                        // values remain.
                        var idbarang = dgvBonusPenj["IDBARANG", dgvBonusPenj.CurrentRow.Index].Value.ToString();
                        if (Fitur.UseMultiSatuan)
                        {
                            DataTable dt2 = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + EscapeSql(idbarang) + "' and idsatuan='" + EscapeSql(frmDataPopUp.resultKey) + "'");
                            if (dt2.Rows.Count > 0)
                            {
                                foreach (DataRow row2 in dt2.Rows)
                                {
                                    dgvBonusPenj.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                                    dgvBonusPenj["IDSATUAN", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                    dgvBonusPenj["IDSATUANPENGALI", dgvBonusPenj.CurrentRow.Index].Value = row2["IDSATUANPENGALI"].ToString();
                                    // The factor is stored here as an int, while save reads it
                                    // back as a double.
                                    dgvBonusPenj["QTYSATUANPENGALI", dgvBonusPenj.CurrentRow.Index].Value = MyConvert.ToInt32(row2["QTYSATUANPENGALI"].ToString());
                                }
                            }
                            else
                            {
                                // A unit with no uom_multi row, such as the base unit, counts as
                                // its own multiplier with factor 1.
                                dgvBonusPenj.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                                dgvBonusPenj["IDSATUAN", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                dgvBonusPenj["IDSATUANPENGALI", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                dgvBonusPenj["QTYSATUANPENGALI", dgvBonusPenj.CurrentRow.Index].Value = 1;
                            }
                        }
                        else
                        {
                            dgvBonusPenj.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                            dgvBonusPenj["IDSATUAN", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            dgvBonusPenj["IDSATUANPENGALI", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            dgvBonusPenj["QTYSATUANPENGALI", dgvBonusPenj.CurrentRow.Index].Value = 1;
                        }
                    }
                }
                // Same flow as the sales unit branch, but writes the BONUS columns; changes to one
                // branch usually need matching changes in the other.
                if (dgvBonusPenj.CurrentCell.OwningColumn.Name == "KODESATUANBONUS")
                {
                    var satuanutama = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex='" + EscapeSql(dgvBonusPenj["IDBARANG", dgvBonusPenj.CurrentRow.Index].Value.ToString()) + "'", "satuan");
                    var kondisiwhere = "";
                    if (Fitur.UseMultiSatuan)
                    {
                        DataTable dt3 = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + EscapeSql(dgvBonusPenj["IDBARANG", dgvBonusPenj.CurrentRow.Index].Value.ToString()) + "'");
                        foreach (DataRow row0 in dt3.Rows)
                        {
                            if (row0["idsatuan"].ToString() != satuanutama)
                                kondisiwhere += " or noindex='" + EscapeSql(row0["idsatuan"].ToString()) + "'";
                        }
                        if (kondisiwhere != "")
                        {
                            kondisiwhere = kondisiwhere.Remove(0, 4);
                            kondisiwhere = kondisiwhere + " OR NOINDEX='" + EscapeSql(satuanutama) + "'";
                        }
                        else
                            kondisiwhere = "NOINDEX='" + EscapeSql(satuanutama) + "'";
                    }
                    else
                        kondisiwhere = "NOINDEX='" + EscapeSql(satuanutama) + "'";
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataSatuan(kondisiwhere);
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        var idbarang = dgvBonusPenj["IDBARANG", dgvBonusPenj.CurrentRow.Index].Value.ToString();
                        if (Fitur.UseMultiSatuan)
                        {
                            DataTable dt2 = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + EscapeSql(idbarang) + "' and idsatuan='" + EscapeSql(frmDataPopUp.resultKey) + "'");
                            if (dt2.Rows.Count > 0)
                            {
                                foreach (DataRow row2 in dt2.Rows)
                                {
                                    dgvBonusPenj.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                                    dgvBonusPenj["IDSATUANBONUS", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                    dgvBonusPenj["IDSATUANPENGALIBONUS", dgvBonusPenj.CurrentRow.Index].Value = row2["IDSATUANPENGALI"].ToString();
                                    dgvBonusPenj["QTYSATUANPENGALIBONUS", dgvBonusPenj.CurrentRow.Index].Value = MyConvert.ToInt32(row2["QTYSATUANPENGALI"].ToString());
                                }
                            }
                            else
                            {
                                dgvBonusPenj.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                                dgvBonusPenj["IDSATUANBONUS", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                dgvBonusPenj["IDSATUANPENGALIBONUS", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                                dgvBonusPenj["QTYSATUANPENGALIBONUS", dgvBonusPenj.CurrentRow.Index].Value = 1;
                            }
                        }
                        else
                        {
                            dgvBonusPenj.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                            dgvBonusPenj["IDSATUANBONUS", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            dgvBonusPenj["IDSATUANPENGALIBONUS", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            dgvBonusPenj["QTYSATUANPENGALIBONUS", dgvBonusPenj.CurrentRow.Index].Value = 1;
                        }
                    }
                }
                if (dgvBonusPenj.CurrentCell.OwningColumn.Name == "KODEGUDANG")
                {
                    // Without the multi-warehouse feature the warehouse cannot be changed and
                    // keeps the value taken from the item.
                    if (!Fitur.MultiGudang) return;
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataGudang();
                    frm.DataPopUp.ShowDialog(this);
                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        dgvBonusPenj.CurrentCell.Value = FirebirdAccess.MyLookup("KODEGUDANG", "GUDANG", "NOINDEX", frmDataPopUp.resultKey);
                        dgvBonusPenj["IDGUDANG", dgvBonusPenj.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Shared by the button, the context menu item and the Delete key. Removes the row from the
        /// grid only; the table changes when Simpan runs.
        /// </summary>
        private void btnHapusBaris_Click(object sender, EventArgs e)
        {
            int iRow = 0;
            try
            {
                iRow = dgvBonusPenj.CurrentRow.Index;
            }
            catch (Exception exc)
            {
                // With no current row, the first row is the target.
                iRow = 0;
            }
            if (dgvBonusPenj.Rows.Count <= 0)
                return;
            // Rows without an item code, including the empty new-row line, are left alone.
            if (dgvBonusPenj.Rows[iRow].Cells["KODEBARANG"].Value == null)
                return;
            if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvBonusPenj.Rows[iRow].Cells["NAMABARANG"].Value
                    .ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                dgvBonusPenj.Rows.RemoveAt(iRow);
            }
        }

        /// <summary>
        /// Like single-row delete, this clears only the grid; the stored bonus table changes only
        /// when Simpan runs.
        /// </summary>
        private void btnHapusSemua_Click(object sender, EventArgs e)
        {
            if (dgvBonusPenj.Rows.Count <= 0)
                return;
            if (MessageBox.Show("Apakah anda yakin menghapus semua baris bonus penjualan ??", "Konfirmasi",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    int iRowCount = dgvBonusPenj.Rows.Count;
                    // Rows.Count includes the grid's empty new-row line, so the loop runs Count -
                    // 1 times and always removes row 0. For example, 5 grid rows remove 4 data
                    // rows and leave the new-row line.
                    for (int runCount = 0; runCount < iRowCount - 1; runCount++)
                    {
                        dgvBonusPenj.Rows.RemoveAt(0);
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(exc.Message);
                }
            }
        }

        private void dgvBonusPenj_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the picker for the current cell and is suppressed, so it does not move
            // the selection down a row before the picker reads the current cell.
            if (e.KeyCode == Keys.Return)
            {
                DoubleClickItemBonus();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // Delete goes through the context menu item, which deletes the whole row rather
                // than clearing the cell.
                hapusBarisToolStripMenuItem.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Shows the three quantity columns as absolute values with the FormatCurr pattern, e.g. a
        /// stored -5 shows without its sign. Only the display changes; the cell value and what save
        /// writes keep the sign.
        /// </summary>
        private void dgvBonusPenj_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvBonusPenj.Columns["QTYDARI"].Index ||
                    e.ColumnIndex == dgvBonusPenj.Columns["QTYHINGGA"].Index ||
                    e.ColumnIndex == dgvBonusPenj.Columns["QTYBONUS"].Index)
                {
                    try
                    {
                        // A null value makes ToString throw; the empty catch leaves such cells
                        // with the grid's default display.
                        e.Value = Math.Abs(MyConvert.ToDouble(e.Value.ToString())).ToString(MyFunction.FormatCurr());
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds one script that clears BONUSPENJUALAN and then inserts every grid row, so rows
        /// removed from the grid disappear from the table. Text keys go through EscapeSql;
        /// quantities are written as bare numbers.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Simpan Perubahan??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.Yes)
            {
                // Deleting first makes the saved table mirror the grid rather than add to the
                // earlier rules.
                string sqlcleanup = "delete from bonuspenjualan; ";
                string sqlstr = "";
                // Stops before the last row, the grid's empty new-row line.
                for (int i = 0; i < dgvBonusPenj.Rows.Count - 1; i++)
                {
                    var idgol = EscapeSql(dgvBonusPenj["IDGOL", i].Value.ToString());
                    var idbarang = EscapeSql(dgvBonusPenj["IDBARANG", i].Value.ToString());
                    var qtydari = MyConvert.ToDouble(dgvBonusPenj["QTYDARI", i].Value);
                    var qtyhingga = MyConvert.ToDouble(dgvBonusPenj["QTYHINGGA", i].Value);
                    var idsatuan = EscapeSql(dgvBonusPenj["IDSATUAN", i].Value.ToString());
                    var qtybonus = MyConvert.ToDouble(dgvBonusPenj["QTYBONUS", i].Value);
                    var idsatuanbonus = EscapeSql(dgvBonusPenj["IDSATUANBONUS", i].Value.ToString());
                    var idsatuanpengali = EscapeSql(dgvBonusPenj["IDSATUANPENGALI", i].Value.ToString());
                    var qtysatuanpengali = MyConvert.ToDouble(dgvBonusPenj["QTYSATUANPENGALI", i].Value);
                    var idsatuanpengalibonus = EscapeSql(dgvBonusPenj["IDSATUANPENGALIBONUS", i].Value.ToString());
                    var qtysatuanpengalibonus = MyConvert.ToDouble(dgvBonusPenj["QTYSATUANPENGALIBONUS", i].Value);
                    var idgudang = EscapeSql(dgvBonusPenj["IDGUDANG", i].Value.ToString());

                    List<string> lscmdq = new List<string>();

                    lscmdq.Add("Insert into BONUSPENJUALAN (");
                    lscmdq.Add("idgol, idbarang, qtydari, qtyhingga, idsatuan, qtybonus, ");
                    lscmdq.Add("idsatuanbonus, idsatuanpengali, qtysatuanpengali, IDSATUANPENGALIBONUS, ");
                    lscmdq.Add("QTYSATUANPENGALIBONUS, IDGUDANG ");
                    lscmdq.Add(") values (");
                    // InvariantCulture keeps a '.' decimal separator whatever the machine's
                    // culture, e.g. 2.5 is written as 2.5, not 2,5.
                    lscmdq.Add("'" + idgol + "', '" + idbarang + "', " + qtydari.ToString(CultureInfo.InvariantCulture) + ", " + qtyhingga.ToString(CultureInfo.InvariantCulture) + ", '" + idsatuan + "', " + qtybonus.ToString(CultureInfo.InvariantCulture) + ", ");
                    lscmdq.Add("'" + idsatuanbonus + "', '" + idsatuanpengali + "', " + qtysatuanpengali.ToString(CultureInfo.InvariantCulture) + ", '" + idsatuanpengalibonus + "', ");
                    lscmdq.Add(qtysatuanpengalibonus.ToString(CultureInfo.InvariantCulture) + ", '" + idgudang + "' ");
                    lscmdq.Add("); ");

                    foreach (string str in lscmdq)
                        sqlstr += str;
                }
                // The whole delete-and-insert script is handed over in one call; the form closes
                // right after without reloading.
                FirebirdAccess.RunSQLScript(sqlcleanup + sqlstr);
                this.Close();
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            // Closes without writing; grid edits are lost since only Simpan touches the database.
            this.Close();
        }

        private void dgvBonusPenj_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }
    }
}
