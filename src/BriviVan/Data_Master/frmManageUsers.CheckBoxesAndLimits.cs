/*
 * Keeps the user-permission form's dependent controls consistent. Each top-level permission
 * checkbox enables its sub-permission checkboxes when checked; when cleared, it disables and
 * unchecks them so no sub-permission stays set without its parent. Two limit checkboxes show or
 * hide the warehouse and department limit panels and resize the group box that holds both. The
 * limit grids are filled through a modal lookup dialog: the chosen key is checked against the rows
 * already in the grid, then the matching database record supplies the code and name for a new row.
 * Context-menu handlers route to the add and remove methods for each grid, and Dispose releases
 * the designer's component container.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BriviVan;
namespace BriviVan.Data_Master
{
    public partial class frmManageUsers : Form
    {
        /// <summary>
        /// Parent of five sales-invoice children, including cbPenjualan_RubahHargaJual. Checking it
        /// only enables the children and ticks none of them, so each child must still be chosen on
        /// its own.
        /// </summary>
        private void cbPenjualan_FakturPenjualan_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPenjualan_FakturPenjualan.Checked)
            {
                cbPenjualan_FakturPenjualanEdit.Enabled = true;
                cbPenjualan_FakturPenjualanInput.Enabled = true;
                cbPenjualan_FakturPenjualanKredit.Enabled = true;
                cbPenjualan_FakturPenjualanTarikOrder.Enabled = true;
                cbPenjualan_RubahHargaJual.Enabled = true;
            }
            else
            {
                // Disabling alone would leave a ticked child checked while greyed out, which is
                // why the explicit unchecks below follow.
                cbPenjualan_FakturPenjualanEdit.Enabled = false;
                cbPenjualan_FakturPenjualanInput.Enabled = false;
                cbPenjualan_FakturPenjualanKredit.Enabled = false;
                cbPenjualan_FakturPenjualanTarikOrder.Enabled = false;
                cbPenjualan_RubahHargaJual.Enabled = false;

                // Clearing the parent also revokes any child the user had ticked. Re-checking the
                // parent later brings all five back enabled but unchecked.
                cbPenjualan_FakturPenjualanEdit.Checked = false;
                cbPenjualan_FakturPenjualanInput.Checked = false;
                cbPenjualan_FakturPenjualanKredit.Checked = false;
                cbPenjualan_FakturPenjualanTarikOrder.Checked = false;
                cbPenjualan_RubahHargaJual.Checked = false;

            }
        }

        /// <summary>
        /// Same enable-or-clear rule, applied to the three sales-return children.
        /// </summary>
        private void cbPenjualan_ReturPenjualan_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPenjualan_ReturPenjualan.Checked)
            {
                cbPenjualan_ReturEdit.Enabled = true;
                cbPenjualan_ReturInput.Enabled = true;
                cbPenjualan_ReturKredit.Enabled = true;
            }
            else
            {
                cbPenjualan_ReturEdit.Enabled = false;
                cbPenjualan_ReturInput.Enabled = false;
                cbPenjualan_ReturKredit.Enabled = false;

                cbPenjualan_ReturEdit.Checked = false;
                cbPenjualan_ReturInput.Checked = false;
                cbPenjualan_ReturKredit.Checked = false;
            }
        }

        /// <summary>
        /// cbWriteOffPiutang is grouped with the receivables children. It follows
        /// cbPenjualan_PiutangUsaha even though its name lacks that prefix.
        /// </summary>
        private void cbPenjualan_PiutangUsaha_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPenjualan_PiutangUsaha.Checked)
            {
                cbPenjualan_PiutangEdit.Enabled = true;
                cbPenjualan_PiutangInput.Enabled = true;
                cbWriteOffPiutang.Enabled = true;
            }
            else
            {
                cbPenjualan_PiutangEdit.Enabled = false;
                cbPenjualan_PiutangInput.Enabled = false;
                cbWriteOffPiutang.Enabled = false;

                cbPenjualan_PiutangEdit.Checked = false;
                cbPenjualan_PiutangInput.Checked = false;
                cbWriteOffPiutang.Checked = false;
            }
        }

        /// <summary>
        /// Purchase-order parent with two children, Edit and Input, under the same rule.
        /// </summary>
        private void cbPembelian_OrderPembelian_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPembelian_OrderPembelian.Checked)
            {
                cbPembelian_OrderEdit.Enabled = true;
                cbPembelian_OrderInput.Enabled = true;
            }
            else
            {
                cbPembelian_OrderEdit.Enabled = false;
                cbPembelian_OrderInput.Enabled = false;

                cbPembelian_OrderEdit.Checked = false;
                cbPembelian_OrderInput.Checked = false;
            }
        }

        /// <summary>
        /// Purchase-invoice parent with four children. Unlike the sales invoice, it has no
        /// price-change child.
        /// </summary>
        private void cbPembelian_FakturPembelian_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPembelian_FakturPembelian.Checked)
            {
                cbPembelian_FakturPembelianEdit.Enabled = true;
                cbPembelian_FakturPembelianInput.Enabled = true;
                cbPembelian_FakturPembelianKredit.Enabled = true;
                cbPembelian_FakturPembelianTarikOrder.Enabled = true;
            }
            else
            {
                cbPembelian_FakturPembelianEdit.Enabled = false;
                cbPembelian_FakturPembelianInput.Enabled = false;
                cbPembelian_FakturPembelianKredit.Enabled = false;
                cbPembelian_FakturPembelianTarikOrder.Enabled = false;

                cbPembelian_FakturPembelianEdit.Checked = false;
                cbPembelian_FakturPembelianInput.Checked = false;
                cbPembelian_FakturPembelianKredit.Checked = false;
                cbPembelian_FakturPembelianTarikOrder.Checked = false;
            }
        }

        /// <summary>
        /// Purchase-return parent with three children, mirroring the sales-return handler.
        /// </summary>
        private void cbPembelian_ReturPembelian_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPembelian_ReturPembelian.Checked)
            {
                cbPembelian_ReturEdit.Enabled = true;
                cbPembelian_ReturInput.Enabled = true;
                cbPembelian_ReturKredit.Enabled = true;
            }
            else
            {
                cbPembelian_ReturEdit.Enabled = false;
                cbPembelian_ReturInput.Enabled = false;
                cbPembelian_ReturKredit.Enabled = false;

                cbPembelian_ReturEdit.Checked = false;
                cbPembelian_ReturInput.Checked = false;
                cbPembelian_ReturKredit.Checked = false;
            }
        }

        /// <summary>
        /// cbWriteOffHutang belongs to the payables parent, the same way cbWriteOffPiutang belongs
        /// to receivables.
        /// </summary>
        private void cbPembelian_HutangUsaha_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPembelian_HutangUsaha.Checked)
            {
                cbPembelian_HutangEdit.Enabled = true;
                cbPembelian_HutangInput.Enabled = true;
                cbWriteOffHutang.Enabled = true;
            }
            else
            {
                cbPembelian_HutangEdit.Enabled = false;
                cbPembelian_HutangInput.Enabled = false;
                cbWriteOffHutang.Enabled = false;

                cbPembelian_HutangEdit.Checked = false;
                cbPembelian_HutangInput.Checked = false;
                cbWriteOffHutang.Checked = false;
            }
        }

        /// <summary>
        /// The stock-adjustment parent and the four handlers after it each control just an Edit and
        /// an Input child.
        /// </summary>
        private void cbPersediaan_PenyesuaianPersediaan_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPersediaan_PenyesuaianPersediaan.Checked)
            {
                cbPersediaan_PenyesuaianEdit.Enabled = true;
                cbPersediaan_PenyesuaianInput.Enabled = true;
            }
            else
            {
                cbPersediaan_PenyesuaianEdit.Enabled = false;
                cbPersediaan_PenyesuaianInput.Enabled = false;

                cbPersediaan_PenyesuaianEdit.Checked = false;
                cbPersediaan_PenyesuaianInput.Checked = false;
            }
        }

        private void cbPersediaan_TransferBarang_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPersediaan_TransferBarang.Checked)
            {
                cbPersediaan_TransferBarangEdit.Enabled = true;
                cbPersediaan_TransferBarangInput.Enabled = true;
            }
            else
            {
                cbPersediaan_TransferBarangEdit.Enabled = false;
                cbPersediaan_TransferBarangInput.Enabled = false;

                cbPersediaan_TransferBarangEdit.Checked = false;
                cbPersediaan_TransferBarangInput.Checked = false;
            }
        }

        private void cbPerbankan_KasMasuk_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPerbankan_KasMasuk.Checked)
            {
                cbPerbankan_KasMasukEdit.Enabled = true;
                cbPerbankan_KasMasukInput.Enabled = true;
            }
            else
            {
                cbPerbankan_KasMasukEdit.Enabled = false;
                cbPerbankan_KasMasukInput.Enabled = false;

                cbPerbankan_KasMasukEdit.Checked = false;
                cbPerbankan_KasMasukInput.Checked = false;
            }
        }

        private void cbPerbankan_KasKeluar_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPerbankan_KasKeluar.Checked)
            {
                cbPerbankan_KasKeluarEdit.Enabled = true;
                cbPerbankan_KasKeluarInput.Enabled = true;
            }
            else
            {
                cbPerbankan_KasKeluarEdit.Enabled = false;
                cbPerbankan_KasKeluarInput.Enabled = false;

                cbPerbankan_KasKeluarEdit.Checked = false;
                cbPerbankan_KasKeluarInput.Checked = false;
            }
        }

        /// <summary>
        /// General-journal parent, the last of the permission groups that use the enable-or-clear
        /// rule.
        /// </summary>
        private void cbAkuntansi_JurnalUmum_CheckedChanged(object sender, EventArgs e)
        {
            if (cbAkuntansi_JurnalUmum.Checked)
            {
                cbAkuntansi_JurnalUmumEdit.Enabled = true;
                cbAkuntansi_JurnalUmumInput.Enabled = true;
            }
            else
            {
                cbAkuntansi_JurnalUmumEdit.Enabled = false;
                cbAkuntansi_JurnalUmumInput.Enabled = false;

                cbAkuntansi_JurnalUmumEdit.Checked = false;
                cbAkuntansi_JurnalUmumInput.Checked = false;
            }
        }

        /// <summary>
        /// Both limit panels share gbGudangDept. It stays at height 205 while either panel is
        /// visible and shrinks to 45 only when neither is.
        /// </summary>
        private void cbDataMaster_LimitGudang_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDataMaster_LimitGudang.Checked)
            {
                pnlLimitasiGudang.Visible = true;  
                gbGudangDept.Height = 205;
            }
            else
            {
                pnlLimitasiGudang.Visible = false;
                // The other checkbox decides the height. For example, with both limits checked,
                // unchecking this one hides only the warehouse panel and the height stays 205;
                // unchecking the department box afterwards drops it to 45.
                if (cbDataMaster_LimitDept.Checked)
                    gbGudangDept.Height = 205;
                else
                    gbGudangDept.Height = 45;
            }
        }

        /// <summary>
        /// Mirror of the warehouse handler, so the resulting height does not depend on the order in
        /// which the two boxes are toggled.
        /// </summary>
        private void cbDataMaster_LimitDept_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDataMaster_LimitDept.Checked)
            {
                pnlLimitasiDept.Visible = true;
                gbGudangDept.Height = 205;
            }
            else
            {
                pnlLimitasiDept.Visible = false;
                if (cbDataMaster_LimitGudang.Checked)
                    gbGudangDept.Height = 205;
                else
                    gbGudangDept.Height = 45;
            }
        }

        /// <summary>
        /// Adds one warehouse to the limit grid: it picks a key in the lookup dialog, rejects
        /// duplicates, then fills the new row from the gudang table.
        /// </summary>
        private void addLimitGudang()
        {
            int indexRow = this.dgvLimitasiGudang.CurrentRow == null ? 0 : this.dgvLimitasiGudang.CurrentRow.Index;
            // A fresh dialog is created on every call and kept in frm.DataPopUp. RunDataGudang is
            // called before ShowDialog, which blocks until the dialog closes.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();
            // Any result other than OK, such as closing the dialog, leaves the grid unchanged.
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                for (int i = 0; i < dgvLimitasiGudang.Rows.Count; i++)
                {
                    // resultKey is read from the frmDataPopUp class rather than the instance. A
                    // match on the ID column shows the error and returns before any row is added,
                    // so each warehouse appears at most once.
                    if (dgvLimitasiGudang.Rows[i].Cells["ID"].Value.ToString() == frmDataPopUp.resultKey)
                    {
                        MessageBox.Show("Item yang Anda Pilih Sudah Ada di Daftar Limitasi Gudang. Silahkan Pilih Item Lainnya.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // The empty row is added before the query runs. If no gudang record matches, its
                // cells stay empty; if several match, each pass overwrites the same last row, so
                // the final record wins.
                dgvLimitasiGudang.Rows.Add();
                // Single quotes are doubled so the key stays inside the SQL string literal. A null
                // key becomes an empty string before it is spliced into the query.
                string safeKey = (frmDataPopUp.resultKey ?? "").Replace("'", "''");
                DataTable dtGudangLimit = FirebirdAccess.GetDataTable("select * from gudang where noindex='" + safeKey + "'");
                foreach (DataRow row in dtGudangLimit.Rows)
                {
                    // Rows.Count - 1 targets the row just added. ID takes the dialog key, while
                    // KODE and NAMA come from KODEGUDANG and NAMAGUDANG.
                    dgvLimitasiGudang.Rows[dgvLimitasiGudang.Rows.Count - 1].Cells["ID"].Value = frmDataPopUp.resultKey;
                    dgvLimitasiGudang.Rows[dgvLimitasiGudang.Rows.Count - 1].Cells["KODE"].Value = row["KODEGUDANG"].ToString();
                    dgvLimitasiGudang.Rows[dgvLimitasiGudang.Rows.Count - 1].Cells["NAMA"].Value = row["NAMAGUDANG"].ToString();
                }
            }
        }

        /// <summary>
        /// Same flow as addLimitGudang, but for the department grid, using RunDeptartemen data and
        /// the DEPARTMENT table keyed on deptid.
        /// </summary>
        private void addLimitDept()
        {
            int indexRow = this.dgvLimitasiDept.CurrentRow == null ? 0 : this.dgvLimitasiDept.CurrentRow.Index;
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                for (int i = 0; i < dgvLimitasiDept.Rows.Count; i++)
                {
                    // Same duplicate rule: a department already listed under ID is refused with
                    // its own message, and the grid is not touched.
                    if (dgvLimitasiDept.Rows[i].Cells["ID"].Value.ToString() == frmDataPopUp.resultKey)
                    {
                        MessageBox.Show("Item yang Anda Pilih Sudah Ada di Daftar Limitasi Departemen. Silahkan Pilih Item Lainnya.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                dgvLimitasiDept.Rows.Add();
                // Same quote doubling as in the warehouse query, applied to the deptid lookup.
                string safeKey = (frmDataPopUp.resultKey ?? "").Replace("'", "''");
                DataTable dtTipeHarga = FirebirdAccess.GetDataTable("select * from DEPARTMENT where deptid='" + safeKey + "'");
                foreach (DataRow row in dtTipeHarga.Rows)
                {
                    dgvLimitasiDept.Rows[dgvLimitasiDept.Rows.Count - 1].Cells["ID"].Value = frmDataPopUp.resultKey;
                    // KODE takes DEPTID, the column the query matched on, so it normally equals
                    // the ID cell; NAMA takes DEPTNAME.
                    dgvLimitasiDept.Rows[dgvLimitasiDept.Rows.Count - 1].Cells["KODE"].Value = row["DEPTID"].ToString();
                    dgvLimitasiDept.Rows[dgvLimitasiDept.Rows.Count - 1].Cells["NAMA"].Value = row["DEPTNAME"].ToString();
                }
            }
        }

        /// <summary>
        /// Removes the current warehouse row, or row 0 when no row is current.
        /// </summary>
        private void hapusLimitGudang()
        {
            int indexRow = this.dgvLimitasiGudang.CurrentRow == null ? 0 : this.dgvLimitasiGudang.CurrentRow.Index;
            // Returning on an empty grid matters because RemoveAt(0) would throw an
            // ArgumentOutOfRangeException when there are no rows.
            if (this.dgvLimitasiGudang.Rows.Count == 0)
                return;
            this.dgvLimitasiGudang.Rows.RemoveAt(indexRow);
        }

        /// <summary>
        /// Department counterpart of hapusLimitGudang, with the same fallback to row 0 and the same
        /// empty-grid guard.
        /// </summary>
        private void hapusLimitDept()
        {
            int indexRow = this.dgvLimitasiDept.CurrentRow == null ? 0 : this.dgvLimitasiDept.CurrentRow.Index;
            if (this.dgvLimitasiDept.Rows.Count == 0)
                return;
            this.dgvLimitasiDept.Rows.RemoveAt(indexRow);
        }

        /// <summary>
        /// Context-menu entry for adding to the warehouse grid.
        /// </summary>
        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addLimitGudang();
        }

        /// <summary>
        /// Context-menu entry for removing from the warehouse grid.
        /// </summary>
        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hapusLimitGudang();
        }

        /// <summary>
        /// toolStripMenuItem1 and toolStripMenuItem2 act on the department grid, not the warehouse
        /// one.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            addLimitDept();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            hapusLimitDept();
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Standard form disposal, completing the part of this partial class that holds the
        /// designer's components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose. A finalizer call, with
            // disposing false, skips managed objects, and a form whose container was never created
            // has nothing to release.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Base Form cleanup runs last, whatever the value of disposing.
            base.Dispose(disposing);
        }
    }
}
