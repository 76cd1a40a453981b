/*
 * Event handlers for an inventory-item editing form. They drive three linked grids: assembly
 * components (dgvItemRakitan), tiered selling prices (dgvHargaJual) and alternate units
 * (dgvMultiSatuan), plus lookup buttons that fill text boxes. Each lookup opens a fresh picker
 * dialog stored in frm.DataPopUp or frm.PopUpPersediaan, then reads the chosen key from the static
 * frmDataPopUp.resultKey or frmPopUpPersediaan.noindex after an OK result. Text boxes keep the
 * picked key in Tag and the looked-up display text in Text. txtSatuan.Tag serves as the item's
 * base unit id, and price rows refer to multi-unit rows through IDSATUAN, so editing or deleting a
 * unit row also rewrites or removes matching price rows.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace BriviVan.Data_Master
{
    public partial class frmDataPersediaan : frmStandar
    {
        
        /// <summary>
        /// Acts only when the current cell is in KODEBARANG. The picker is seeded with
        /// Variables.DefaultGudang, and on OK the chosen inventory row is joined to uom so the
        /// unit's code and its key can both be written into the grid.
        /// </summary>
        private void DoubleClickItemRakitan() {
            if (dgvItemRakitan.CurrentCell.OwningColumn.Name == "KODEBARANG") {
                frm.PopUpPersediaan = new frmPopUpPersediaan();
                frm.PopUpPersediaan.RunDataPersediaan(Variables.DefaultGudang);
                frm.PopUpPersediaan.ShowDialog();
                if (frm.PopUpPersediaan.DialogResult == DialogResult.OK) {
                    try {
                        // Single quotes in the picked key are doubled so the value stays inside
                        // the quoted SQL literal.
                        string sql = "select inv.noindex, inv.kode, inv.nama, inv.satuan, uom.kode as kodesatuan from inventory inv inner join uom on inv.satuan = uom.noindex where inv.noindex = '" + Convert.ToString(frmPopUpPersediaan.noindex).Replace("'", "''") + "'";
                        DataTable dt = FirebirdAccess.GetDataTable(sql);
                        // The body runs once per returned row. If the query returns nothing, the
                        // grid is left unchanged.
                        foreach (DataRow dr in dt.Rows) {
                            // EndEdit commits any pending cell edit before
                            // MDataGridView.AddRowForNewRow. The writes below go through
                            // CurrentCell and CurrentRow, so they land on whichever row is current
                            // after that call.
                            dgvItemRakitan.EndEdit();
                            MDataGridView.AddRowForNewRow(dgvItemRakitan);
                            dgvItemRakitan.CurrentCell.Value = dr["kode"].ToString();
                            dgvItemRakitan["NAMABARANG", dgvItemRakitan.CurrentRow.Index].Value = dr["nama"].ToString();
                            dgvItemRakitan["IDBARANG", dgvItemRakitan.CurrentRow.Index].Value = frmPopUpPersediaan.noindex;
                            dgvItemRakitan["SATUAN", dgvItemRakitan.CurrentRow.Index].Value = dr["kodesatuan"].ToString();
                            dgvItemRakitan["IDSATUAN", dgvItemRakitan.CurrentRow.Index].Value = dr["satuan"].ToString();
                            // The multiplier unit defaults to the component's own unit with
                            // quantity 1, so one unit of the component counts as one base unit.
                            dgvItemRakitan["IDSATUANPENGALI", dgvItemRakitan.CurrentRow.Index].Value = dgvItemRakitan["IDSATUAN", dgvItemRakitan.CurrentRow.Index].Value;
                            dgvItemRakitan["QTYSATUANPENGALI", dgvItemRakitan.CurrentRow.Index].Value = 1;
                        }
                    }
                    catch (Exception ex) {
                        // Any values written into the row before the exception stay in the grid.
                        MessageBox.Show(ex.Message);
                        return;
                    }
                }
            }

            if (dgvItemRakitan.CurrentCell.OwningColumn.Name == "SATUAN") {
            }
        }

        /// <summary>
        /// Shares DoubleClickItemRakitan with dgvItemRakitan_KeyDown, so Enter and double-click
        /// behave the same.
        /// </summary>
        private void dgvItemRakitan_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoubleClickItemRakitan();
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void button4_Click(object sender, EventArgs e)
        {
            // Currency picker: on OK, Tag holds the chosen NOINDEX and Text holds its CURRENCYCODE
            // looked up from CURRENCY.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataKurs();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtKurs.Text = FirebirdAccess.MyLookup("CURRENCYCODE", "CURRENCY", "NOINDEX", frmDataPopUp.resultKey.ToString());
                txtKurs.Tag = frmDataPopUp.resultKey.ToString();
            }
        }

        private void cbIsActive_CheckedChanged(object sender, EventArgs e)
        {
            // The label text and colour follow the check state, with red marking the unchecked
            // state.
            if (cbIsActive.Checked)
            {
                cbIsActive.Text = "Aktif";
                cbIsActive.ForeColor = SystemColors.ControlText;
            }
            else
            {
                cbIsActive.Text = "Tidak Aktif";
                cbIsActive.ForeColor = Color.Red;
            }
        }

        private void hapusDaftarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tpRakitan)
            {
            }
            else if (tabControl1.SelectedTab == tpHargaJual)
            {
            }
        }

        /// <summary>
        /// Handles two columns. KODE_GOL adds a price row for a picked group. KODESATUAN changes a
        /// row's unit, offering only units already listed in dgvMultiSatuan.
        /// </summary>
        private void DoubleClickHargaJual() {
            if (dgvHargaJual.CurrentCell.OwningColumn.Name == "KODE_GOL")
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataGol(0);
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {

                    // The base unit id is read from txtSatuan.Tag before any grid writes, and it
                    // is used both as the row's unit and as its multiplier unit.
                    string satuanpengali = MyConvert.ToStr(txtSatuan.Tag);
                    double QtySatuanPengali = 1;

                    dgvHargaJual.EndEdit();
                    MDataGridView.AddRowForNewRow(dgvHargaJual);
                    // The cell shows KODE_GOL looked up from GOLONGAN, while IDGOLONGAN below
                    // keeps the key itself.
                    dgvHargaJual.CurrentCell.Value = FirebirdAccess.MyLookup("KODE_GOL", "GOLONGAN", "noindex", frmDataPopUp.resultKey);
                    dgvHargaJual["IDGOLONGAN", dgvHargaJual.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    dgvHargaJual["KODESATUAN", dgvHargaJual.CurrentRow.Index].Value = txtSatuan.Text;
                    dgvHargaJual["IDSATUAN", dgvHargaJual.CurrentRow.Index].Value = MyConvert.ToStr(txtSatuan.Tag);
                    dgvHargaJual["DARI", dgvHargaJual.CurrentRow.Index].Value = 0;
                    // A new row covers quantities 0 through 9999 with all prices and percentages
                    // at 0.
                    dgvHargaJual["HINGGA", dgvHargaJual.CurrentRow.Index].Value = 9999;
                    dgvHargaJual["HARGAJUAL", dgvHargaJual.CurrentRow.Index].Value = 0;
                    dgvHargaJual["HARGAJUALRESEP", dgvHargaJual.CurrentRow.Index].Value = 0;

                    dgvHargaJual["IDSATUANPENGALI", dgvHargaJual.CurrentRow.Index].Value = satuanpengali;
                    // Quantity 1 with the base unit as multiplier means the row prices one base
                    // unit.
                    dgvHargaJual["QTYSATUANPENGALI", dgvHargaJual.CurrentRow.Index].Value = QtySatuanPengali;

                    dgvHargaJual["HARGAJUALRESEP", dgvHargaJual.CurrentRow.Index].Value = 0;

                    dgvHargaJual["PERSENHARGAJUAL", dgvHargaJual.CurrentRow.Index].Value = 0;
                    dgvHargaJual["PERSENHARGAJUALRESEP", dgvHargaJual.CurrentRow.Index].Value = 0;
                }
            }

            // Builds a SQL filter of unit ids taken from dgvMultiSatuan, leaving out the base
            // unit, and passes it to the unit picker.
            if (dgvHargaJual.CurrentCell.OwningColumn.Name == "KODESATUAN")
            {
                string satuan = "";
                // The loop stops one short of Rows.Count, leaving out the last row, which is the
                // grid's new-row entry when user adding is on.
                for (int i = 0; i < dgvMultiSatuan.Rows.Count - 1; i++)
                {
                    // Example: multi-unit rows with IDSATUAN 5, 7 and 9, where txtSatuan.Tag is 5,
                    // give " or noindex='7' or noindex='9'".
                    if (dgvMultiSatuan["IDSATUAN", i].Value.ToString() != MyConvert.ToStr(txtSatuan.Tag)) satuan = satuan + " or noindex='" + dgvMultiSatuan["IDSATUAN", i].Value.ToString().Replace("'", "''") + "'";
                }
                // Remove(0, 4) strips the leading " or ", so the example becomes "noindex='7' or
                // noindex='9'". With no other units, the filter offers the base unit alone.
                if (satuan != "") satuan = satuan.Remove(0, 4);
                else satuan = "NOINDEX='" + MyConvert.ToStr(txtSatuan.Tag).Replace("'", "''") + "'";
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataSatuan(satuan);
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    // The picked unit is matched back to its multi-unit row so that row's
                    // multiplier unit and quantity are copied. If no row matches, for example when
                    // the base unit is picked and it has no multi-unit row, the price row is left
                    // unchanged.
                    for (int i = 0; i < dgvMultiSatuan.Rows.Count - 1; i++)
                    {
                        if (dgvMultiSatuan["IDSATUAN", i].Value.ToString() == frmDataPopUp.resultKey)
                        {
                            dgvHargaJual["IDSATUAN", dgvHargaJual.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            dgvHargaJual.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                            dgvHargaJual["IDSATUANPENGALI", dgvHargaJual.CurrentRow.Index].Value = dgvMultiSatuan["IDSATUANPENGALI", i].Value.ToString();
                            dgvHargaJual["QTYSATUANPENGALI", dgvHargaJual.CurrentRow.Index].Value = MyConvert.ToDouble(dgvMultiSatuan["QTYSATUANPENGALI", i].Value.ToString());
                        }
                    }
                }
            }
        }

        private void dgvHargaJual_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoubleClickHargaJual();
        }

        /// <summary>
        /// Enter runs the same logic as a double-click. SuppressKeyPress also marks the key
        /// handled, unlike dgvItemRakitan_KeyDown, which leaves the key unsuppressed.
        /// </summary>
        private void dgvHargaJual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DoubleClickHargaJual();
                e.SuppressKeyPress = true;
            }
        }

        
        private void dgvItemRakitan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) DoubleClickItemRakitan();
        }

        private void btnBeban_Click(object sender, EventArgs e)
        {
            // MyFunction.LookupAkun fills txtBeban from an account lookup.
            MyFunction.LookupAkun(txtBeban);
        }

        private void btnLokasi_Click(object sender, EventArgs e)
        {
            // Location picker: Tag gets the key and Text gets NAMALOKASI from INV_LOCATION.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataLokasiPersediaan();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtLokasi.Text = FirebirdAccess.MyLookup("NAMALOKASI", "INV_LOCATION", "NOINDEX", frmDataPopUp.resultKey.ToString());
                txtLokasi.Tag = frmDataPopUp.resultKey.ToString();
            }
        }

        private void txtNamaPersediaan_KeyDown(object sender, KeyEventArgs e)
        {
            // Down or Enter moves focus on to txtKelompokPersediaan, part of a keyboard chain
            // continued in the KeyDown handlers further down.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return) txtKelompokPersediaan.Focus();
        }

        private void frmDataPersediaan_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape routes to btnBatal, and Delete routes to the same row removal as the context
            // menu item.
            if (e.KeyCode == Keys.Escape) btnBatal.PerformClick();
            if (e.KeyCode == Keys.Delete) hapusBarisToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Only while cbRakitan is checked, copies the "jumlah" value of the component grid's
        /// current row into the price grid row with the same index. Any exception is swallowed.
        /// </summary>
        private void dgvItemRakitan_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (cbRakitan.Checked)
                {
                    var dgv = dgvHargaJual;
                    var col = dgv.Columns["jumlah"];

                    if (e.RowIndex >= 0 && col != null && dgvItemRakitan.CurrentRow != null)
                    {
                        if (e.ColumnIndex == col.Index)
                        {
                            var hasilValue = dgvItemRakitan["jumlah", dgvItemRakitan.CurrentRow.Index]?.Value;
                            double hasil = 0;
                            // TryParse leaves hasil at 0 when the value is null or not numeric.
                            double.TryParse(hasilValue?.ToString(), out hasil);

                            dgvHargaJual.Rows[e.RowIndex].Cells["jumlah"].Value = hasil;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        

 

        /// <summary>
        /// Removes the optional tabs and reinserts the enabled ones according to the Fitur flags.
        /// Each insert goes at Count - 1, so the last tab stays last and each later insert lands
        /// after the earlier ones. Example: with pages [A, Last], the multi-unit, price and
        /// location inserts give [A, MultiSatuan, HargaJual, MultiLokasi, Last].
        /// </summary>
        private void CekFitur() {
            tabControl1.TabPages.Remove(tpAkuntansi);
            tabControl1.TabPages.Remove(tpRakitan);
            if (Fitur.UseAccounting) tabControl1.TabPages.Insert(tabControl1.TabPages.Count - 1, tpAkuntansi);

            tabControl1.TabPages.Remove(tpHargaJual);
            tabControl1.TabPages.Remove(tpMultiSatuan);
            tabControl1.TabPages.Remove(tpMultiLokasi);
            if (Fitur.UseMultiSatuan) tabControl1.TabPages.Insert(tabControl1.TabPages.Count - 1, tpMultiSatuan);
            if (Fitur.UseMultiHargaJual) tabControl1.TabPages.Insert(tabControl1.TabPages.Count - 1, tpHargaJual);
            
            // The location tab is reinserted whatever the feature flags say.
            tabControl1.TabPages.Insert(tabControl1.TabPages.Count - 1, tpMultiLokasi);
        }

        /// <summary>
        /// Works in two phases. First it finds the current row index in the grid of the selected
        /// tab, falling back to 0 if there is no current row. Then it asks for confirmation and
        /// removes that row from the same grid.
        /// </summary>
        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e) {
            int indexbaris = 0;
            try {
                if (tabControl1.SelectedTab == tpHargaJual) indexbaris = dgvHargaJual.CurrentRow.Index;
                else if (tabControl1.SelectedTab == tpRakitan) indexbaris = dgvItemRakitan.CurrentRow.Index;
                else if (tabControl1.SelectedTab == tpMultiSatuan) indexbaris = dgvMultiSatuan.CurrentRow.Index;
                else if (tabControl1.SelectedTab == tpMultiLokasi) indexbaris = dgvLokasi.CurrentRow.Index;
            }
            catch { indexbaris = 0; }

            try
            {
                if (tabControl1.SelectedTab == tpHargaJual)
                {
                    if (!(dgvHargaJual.Rows.Count > 0)) return;
                    // Rows with a blank or missing KODE_GOL, such as the new-row entry, are not
                    // offered for deletion.
                    if (dgvHargaJual.Rows[indexbaris].Cells["KODE_GOL"].Value == null || dgvHargaJual.Rows[indexbaris].Cells["KODE_GOL"].Value.ToString() == "") return;
                    if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvHargaJual.Rows[indexbaris].Cells["KODE_GOL"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dgvHargaJual.Rows.RemoveAt(indexbaris);
                    }
                }
                else if (tabControl1.SelectedTab == tpRakitan)
                {
                    if (!(dgvItemRakitan.Rows.Count > 0)) return;
                    if (dgvItemRakitan.Rows[indexbaris].Cells["KODEBARANG"].Value == null) return;
                    if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvItemRakitan.Rows[indexbaris].Cells["KODEBARANG"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dgvItemRakitan.Rows.RemoveAt(indexbaris);
                    }
                }
                else if (tabControl1.SelectedTab == tpMultiSatuan)
                {
                    if (!(dgvMultiSatuan.Rows.Count > 0)) return;
                    if (MessageBox.Show("Apakah anda yakin menghapus data '" + dgvMultiSatuan["KODESATUAN", indexbaris].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The unit id is read before RemoveAt because the row is gone afterwards.
                        // Price rows using that unit are then removed too.
                        string idsatuan = dgvMultiSatuan["IDSATUAN", indexbaris].Value.ToString();
                        dgvMultiSatuan.Rows.RemoveAt(indexbaris);
                        // Rows.Count is re-read on each pass, so the bound shrinks as rows are
                        // removed.
                        for (int i = 0; i < dgvHargaJual.Rows.Count - 1; i++)
                        {
                            if (dgvHargaJual["IDSATUAN", i].Value.ToString() == idsatuan)
                            {
                                dgvHargaJual.Rows.RemoveAt(i);
                                // Stepping back re-checks the index that the next row shifted
                                // into. Example: with IDSATUAN [3, 7, 7, 9] and 7 removed, indexes
                                // 1 and then 1 again are deleted, leaving [3, 9].
                                i--;
                            }
                        }
                    }
                }
                else if (tabControl1.SelectedTab == tpMultiLokasi)
                {
                    if (!(dgvLokasi.Rows.Count > 0)) return;
                    // The confirmation message reads the row's kodelokasi value.
                    if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvLokasi.Rows[indexbaris].Cells["kodelokasi"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        dgvLokasi.Rows.RemoveAt(indexbaris);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Recomputes NOMINALHARGAJUAL for every price row as base × QTYSATUANPENGALI × (1 +
        /// PERSENHARGAJUAL / 100). The base depends on cbHitungBerdasar: index 1 uses
        /// lbInfoHargaPokok, 2 uses txtHargaBeli and 3 uses txtHargaMaster, and any other index
        /// leaves the rows untouched. Example: base 10,000, quantity 12 and 25 percent give 120,000
        /// + 30,000 = 150,000.
        /// </summary>
        private void hitungulangnominalhj()
        {
            for (int i = 0; i < dgvHargaJual.Rows.Count - 1; i++)
            {
                switch (cbHitungBerdasar.SelectedIndex)
                {
                    case 1:
                        dgvHargaJual.Rows[i].Cells["NOMINALHARGAJUAL"].Value = (MyConvert.ToDouble(lbInfoHargaPokok.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["QTYSATUANPENGALI"].Value)) + (MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["PERSENHARGAJUAL"].Value) * (MyConvert.ToDouble(lbInfoHargaPokok.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["QTYSATUANPENGALI"].Value)) / 100);
                        break;
                    case 2:
                        dgvHargaJual.Rows[i].Cells["NOMINALHARGAJUAL"].Value = (MyConvert.ToDouble(txtHargaBeli.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["QTYSATUANPENGALI"].Value)) + (MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["PERSENHARGAJUAL"].Value) * (MyConvert.ToDouble(txtHargaBeli.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["QTYSATUANPENGALI"].Value)) / 100);
                        break;
                    case 3:
                        dgvHargaJual.Rows[i].Cells["NOMINALHARGAJUAL"].Value = (MyConvert.ToDouble(txtHargaMaster.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["QTYSATUANPENGALI"].Value)) + (MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["PERSENHARGAJUAL"].Value) * (MyConvert.ToDouble(txtHargaMaster.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[i].Cells["QTYSATUANPENGALI"].Value)) / 100);
                        break;
                }

            }
        }

        // Mono raises CellValueChanged for every write, .NET only for a changed value: the handler's own
        // writes don't run it again.
        private bool _ubahHargaJual;

        /// <summary>
        /// The flag is set before the handler's own cell writes and cleared in finally even after
        /// an exception, so those writes never re-enter. Other exceptions are swallowed.
        /// </summary>
        private void dgvHargaJual_CellValueChanged(object sender, DataGridViewCellEventArgs e) {
            if (_ubahHargaJual) return;
            _ubahHargaJual = true;
            try {
                // LASTUPDATE is stamped on every change to the row, whichever column changed.
                dgvHargaJual.Rows[e.RowIndex].Cells["LASTUPDATE"].Value = DateTime.Now;
                // DARI is stored as text formatted by MyFunction.FormatCurr, whereas HINGGA,
                // HARGAJUAL and HARGAJUALRESEP are stored as parsed doubles.
                if (e.ColumnIndex == dgvHargaJual.Columns["DARI"].Index) dgvHargaJual.Rows[e.RowIndex].Cells["DARI"].Value = MyFunction.FormatCurr(MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["DARI"].Value.ToString()));
                if (e.ColumnIndex == dgvHargaJual.Columns["HINGGA"].Index) dgvHargaJual.Rows[e.RowIndex].Cells["HINGGA"].Value = MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["HINGGA"].Value.ToString());
                if (e.ColumnIndex == dgvHargaJual.Columns["HARGAJUAL"].Index) dgvHargaJual.Rows[e.RowIndex].Cells["HARGAJUAL"].Value = MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["HARGAJUAL"].Value.ToString());
                if (e.ColumnIndex == dgvHargaJual.Columns["HARGAJUALRESEP"].Index) dgvHargaJual.Rows[e.RowIndex].Cells["HARGAJUALRESEP"].Value = MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["HARGAJUALRESEP"].Value.ToString());

                // A percentage change updates only this row's nominal price, using the same
                // formula and base choice as hitungulangnominalhj, and only while percentage
                // pricing is on.
                if (e.ColumnIndex == dgvHargaJual.Columns["PERSENHARGAJUAL"].Index)
                {
                    if (cbHargaJualPersen.Checked)
                    {
                        switch (cbHitungBerdasar.SelectedIndex)
                        {
                            case 1:
                                dgvHargaJual.Rows[e.RowIndex].Cells["NOMINALHARGAJUAL"].Value = (MyConvert.ToDouble(lbInfoHargaPokok.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["QTYSATUANPENGALI"].Value)) + (MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["PERSENHARGAJUAL"].Value) * (MyConvert.ToDouble(lbInfoHargaPokok.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["QTYSATUANPENGALI"].Value)) / 100);
                                break;
                            case 2:
                                dgvHargaJual.Rows[e.RowIndex].Cells["NOMINALHARGAJUAL"].Value = (MyConvert.ToDouble(txtHargaBeli.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["QTYSATUANPENGALI"].Value)) + (MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["PERSENHARGAJUAL"].Value) * (MyConvert.ToDouble(txtHargaBeli.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["QTYSATUANPENGALI"].Value)) / 100);
                                break;
                            case 3:
                                dgvHargaJual.Rows[e.RowIndex].Cells["NOMINALHARGAJUAL"].Value = (MyConvert.ToDouble(txtHargaMaster.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["QTYSATUANPENGALI"].Value)) + (MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["PERSENHARGAJUAL"].Value) * (MyConvert.ToDouble(txtHargaMaster.Text) * MyConvert.ToDouble(dgvHargaJual.Rows[e.RowIndex].Cells["QTYSATUANPENGALI"].Value)) / 100);
                                break;
                        }

                    }
                    
                }
            }
            catch
            {
                

            }
            finally
            {
                _ubahHargaJual = false;
            }
        }

        private void btnMerek_Click(object sender, EventArgs e)
        {
            // Brand picker: Tag gets the key and Text gets NAMA from INVBRAND.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataMerekPersediaan();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtMerek.Tag = frmDataPopUp.resultKey;
                txtMerek.Text = FirebirdAccess.MyLookup("NAMA", "INVBRAND", "NOINDEX", frmDataPopUp.resultKey);
            }
        }

        private void txtPajakPembelian_TextChanged(object sender, EventArgs e)
        {
        }

        private void btnSupplierUtama_Click(object sender, EventArgs e)
        {
            // Card picker opened with RunDataCards(1). Text gets NAMA from CARDS for the chosen
            // key.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(1);
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtSupplierUtama.Tag = frmDataPopUp.resultKey;
                txtSupplierUtama.Text = FirebirdAccess.MyLookup("NAMA", "CARDS", "NOINDEX", frmDataPopUp.resultKey.ToString());
            }
        }

        private void groupBox4_Enter(object sender, EventArgs e)
        {
        }

        private void gAMBARPictureBox_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Replaces every single quote in the name with a backtick when focus leaves, e.g. "Kid's"
        /// becomes "Kid`s".
        /// </summary>
        private void txtNamaPersediaan_Leave(object sender, EventArgs e)
        {
            string source = txtNamaPersediaan.Text;
            string target = "";
            for (int i = 0; i < source.Length; i++)
            {
                if (source[i].ToString() != "'") target = target + source[i].ToString();
                else target = target + "`";
            }
            txtNamaPersediaan.Text = target;
        }

        /// <summary>
        /// Applies the same quote-to-backtick replacement to the item code.
        /// </summary>
        private void txtKodePersediaan_Leave(object sender, EventArgs e)
        {
            string source = txtKodePersediaan.Text;
            string target = "";
            for (int i = 0; i < source.Length; i++)
            {
                if (source[i].ToString() != "'") target = target + source[i].ToString();
                else target = target + "`";
            }
            txtKodePersediaan.Text = target;
        }

        private void txtHargaJual_Leave(object sender, EventArgs e)
        {
            
        }

        private void txtHargaJual_KeyDown(object sender, KeyEventArgs e)
        {
            // Down returns without moving focus, and Up moves back to txtHargaBeli.
            if (e.KeyCode == Keys.Down) { return; }
            else if (e.KeyCode == Keys.Up) txtHargaBeli.Focus();
        }

        private void txtKelompokPersediaan_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the group lookup, and Down or Up move focus along the field chain.
            if (e.KeyCode == Keys.Return) btnKelompokPersediaan.PerformClick();
            else if (e.KeyCode == Keys.Down) txtSupplierUtama.Focus();
            else if (e.KeyCode == Keys.Up) txtNamaPersediaan.Focus();
        }

        private void txtSupplierUtama_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the card lookup, Down moves to txtKeterangan and Up moves back to
            // txtKelompokPersediaan.
            if (e.KeyCode == Keys.Return) btnSupplierUtama.PerformClick();
            else if (e.KeyCode == Keys.Down) txtKeterangan.Focus();
            else if (e.KeyCode == Keys.Up) txtKelompokPersediaan.Focus();
        }

        private void txtSatuan_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the unit lookup through btnSatuan1, and Up or Down move focus to
            // txtMerek or txtGudang.
            if (e.KeyCode == Keys.Return) btnSatuan1.PerformClick();
            else if (e.KeyCode == Keys.Down) txtGudang.Focus();
            else if (e.KeyCode == Keys.Up) txtMerek.Focus();
        }

        private void txtKelompokPersediaan_DoubleClick(object sender, EventArgs e)
        {
            btnKelompokPersediaan.PerformClick();
        }

        private void txtSupplierUtama_DoubleClick(object sender, EventArgs e)
        {
            btnSupplierUtama.PerformClick();
        }

        private void txtSatuan_DoubleClick(object sender, EventArgs e)
        {
        }

        private void dgvHargaJual_Validating(object sender, CancelEventArgs e)
        {

        }

        private void dgvHargaJual_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
        }

        private void dgvHargaJual_Sorted(object sender, EventArgs e)
        {

        }

        private void txtQtySatuan2_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Acts only in KODESATUAN. It remembers the current row's old unit id (empty if none) and
        /// lets the user pick any unit, rejecting one already listed. It then adds a row for the
        /// new unit and repoints price rows from the old unit to the new one.
        /// </summary>
        private void DoubleClikMultiSatuan() {
            if (dgvMultiSatuan.CurrentCell.OwningColumn.Name == "KODESATUAN") {
                string satuanLama = "";
                if (dgvMultiSatuan["IDSATUAN", dgvMultiSatuan.CurrentRow.Index].Value != null) satuanLama = dgvMultiSatuan["IDSATUAN", dgvMultiSatuan.CurrentRow.Index].Value.ToString();
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataSatuan("");
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == DialogResult.OK) {
                    for (int i = 0; i < dgvMultiSatuan.Rows.Count - 1; i++) {
                        // The duplicate check covers every row except the last, including the
                        // current row, so picking the same unit again shows the warning.
                        if (dgvMultiSatuan["IDSATUAN", i].Value.ToString() == frmDataPopUp.resultKey) {
                            MessageBox.Show("Kode Satuan Sudah Ada Di Daftar Multi Satuan", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    var namasatuan = FirebirdAccess.MyLookup("kode", "uom", "noindex", frmDataPopUp.resultKey);
                    dgvMultiSatuan.EndEdit();
                    MDataGridView.AddRowForNewRow(dgvMultiSatuan);
                    dgvMultiSatuan.CurrentCell.Value = namasatuan;
                    // _idDataPersediaan ties the unit row to the item being edited.
                    dgvMultiSatuan["IDBARANG", dgvMultiSatuan.CurrentRow.Index].Value = _idDataPersediaan;
                    dgvMultiSatuan["IDSATUAN", dgvMultiSatuan.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    // The multiplier unit is the item's base unit. No multiplier quantity is set
                    // here.
                    dgvMultiSatuan["IDSATUANPENGALI", dgvMultiSatuan.CurrentRow.Index].Value = MyConvert.ToStr(txtSatuan.Tag);
                    dgvMultiSatuan["KODESATUANPENGALI", dgvMultiSatuan.CurrentRow.Index].Value = txtSatuan.Text;

                    // Price rows whose unit or multiplier unit equals the old id are moved to the
                    // new unit. When satuanLama is empty, only price rows whose id text is also
                    // empty match.
                    for (int i = 0; i < dgvHargaJual.Rows.Count - 1; i++) {
                        if (dgvHargaJual["IDSATUAN", i].Value.ToString() == satuanLama) {
                            dgvHargaJual["IDSATUAN", i].Value = frmDataPopUp.resultKey;
                            dgvHargaJual["KODESATUAN", i].Value = namasatuan;
                        }
                        if (dgvHargaJual["IDSATUANPENGALI", i].Value.ToString() == satuanLama) {
                            dgvHargaJual["IDSATUANPENGALI", i].Value = frmDataPopUp.resultKey;
                        }
                    }
                }
            }
        }

        private void dgvMultiSatuan_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            DoubleClikMultiSatuan();
        }

        private void dgvHargaJual_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void dgvMultiSatuan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                DoubleClikMultiSatuan();
                e.SuppressKeyPress = true;
            }
        }

        private void txtHargaBeli_Validating(object sender, CancelEventArgs e)
        {
            // The sender is cast so this handler can serve more than one text box. The text is
            // replaced by its parsed value formatted with MyFunction.FormatCurr.
            TextBox txt = (TextBox)sender;
            txt.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txt.Text));
        }

        /// <summary>
        /// Switches the price grid between percentage pricing (percentage and nominal columns
        /// shown) and fixed pricing (HARGAJUAL shown). The APOTEK edition also swaps the
        /// prescription price columns. Turning percentage pricing on recalculates all nominals at
        /// once.
        /// </summary>
        private void cbHargaJualPersen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (cbHargaJualPersen.Checked)
                {
                    lbBerdasar.Visible = true;
                    cbHitungBerdasar.Visible = true;

                    dgvHargaJual.Columns["PERSENHARGAJUAL"].Visible = true;
                    dgvHargaJual.Columns["HARGAJUAL"].Visible = false;
                    dgvHargaJual.Columns["NOMINALHARGAJUAL"].Visible = true;
                    if (MFitur._POSEdition == "APOTEK")
                    {
                        dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].Visible = true;
                        dgvHargaJual.Columns["HARGAJUALRESEP"].Visible = false;
                    }

                    hitungulangnominalhj();
                }
                else
                {
                    lbBerdasar.Visible = false;
                    cbHitungBerdasar.Visible = false;
                    dgvHargaJual.Columns["PERSENHARGAJUAL"].Visible = false;
                    dgvHargaJual.Columns["HARGAJUAL"].Visible = true;
                    dgvHargaJual.Columns["NOMINALHARGAJUAL"].Visible = false;
                    if (MFitur._POSEdition == "APOTEK")
                    {
                        dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].Visible = false;
                        dgvHargaJual.Columns["HARGAJUALRESEP"].Visible = true;
                    }
                }
            }
            catch
            {

            }
        }

        private void btnAkunMarkup_Click(object sender, EventArgs e)
        {
            // MyFunction.LookupAkun fills txtAkunMarkup from an account lookup.
            MyFunction.LookupAkun(txtAkunMarkup);
        }

        private void txtPersenHJ_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets txtHargaMaster to the purchase price plus txtPersenHJ percent of it, e.g. 8,000
        /// with 25 gives 8,000 + 2,000 = 10,000, formatted with MyFunction.FormatCurr.
        /// </summary>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            double hasil = 0;
            double harga = MyConvert.ToDouble(txtHargaBeli.Text);
            hasil = harga + ((MyConvert.ToDouble(txtPersenHJ.Text) / 100) * harga);
            txtHargaMaster.Text = MyFunction.FormatCurr(hasil);
        }

        private void txtPersenHJ_Validating(object sender, CancelEventArgs e)
        {

        }
    }
}
