/*
 * Event handlers for the stock-adjustment form that fill its fields from lookup dialogs. Each
 * lookup opens a popup and, on OK, reads the chosen key from the static frmDataPopUp.resultKey,
 * keeping the key in a control's Tag and showing text in it. Choosing a branch order replaces the
 * grid contents with that order's items.
 */
using BriviVan.Data_Master;
using System;
using System.Data;
using System.Windows.Forms;

namespace BriviVan.Transaction
{
    public partial class frmPenyesuaianPersediaan : Form
    {
        private void btnPesananCabang_Click(object sender, EventArgs e)
        {
            // The Tag, not the Text, holds the selected destination warehouse; the branch-order
            // list is filtered by it, so the lookup cannot run without it.
            if (MyConvert.ToStr(txtGudangTujuan.Tag) == "")
            {
                MessageBox.Show("Gudang Tujuan Belum Di Tentukan.");
                txtGudangTujuan.Focus();
            }
            else
            {
                //pesanan cabang data
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDaftarPesananCabang(MyConvert.ToStr(this.txtGudangTujuan.Tag));
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    // Single quotes are doubled so the key stays inside the SQL literal, e.g. A'1
                    // becomes A''1.
                    string sql = "select noindex, noref, keterangan from genjur where noindex = '" + MyConvert.ToStr(frmDataPopUp.resultKey).Replace("'", "''") + "'";
                    var dt = FirebirdAccess.GetDataTable(sql);
                    // If no journal row matches, the text boxes keep their old values, but the
                    // grid is still cleared and reloaded below.
                    foreach (DataRow r in dt.Rows)
                    {
                        txtNoPesananCabang.Tag = frmDataPopUp.resultKey;
                        txtNoPesananCabang.Text = r["NOREF"].ToString();
                        txtKeterangan.Text = r["KETERANGAN"].ToString();
                    }
                    // The grid is cleared first so items from a previously chosen order are not
                    // mixed with the new order's items.
                    this.dgvPenyesuaian.Rows.Clear();
                    this.loadItemPesananCabang(frmDataPopUp.resultKey);
                    this.MasukkanBarisPesananCabang();
                }
            }
        }

        private void koreksiExpireDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Skips when no row is selected or the current row has no item or warehouse ID.
            if (dgvPenyesuaian.CurrentRow == null || dgvPenyesuaian.CurrentRow.Cells["IDBARANG"].Value == null || dgvPenyesuaian.CurrentRow.Cells["IDGUDANG"].Value == null)
                return;
            string id_barang = this.dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["IDBARANG"].Value.ToString();
            string id_gudang = this.dgvPenyesuaian.Rows[dgvPenyesuaian.CurrentRow.Index].Cells["IDGUDANG"].Value.ToString();
            frmKoreksiExpireDate frm = new frmKoreksiExpireDate();
            frm.RunKoreksiExpireDate(id_barang, id_gudang);
            frm.ShowDialog();
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", frmDataPopUp.resultKey);
                txtDept.Tag = frmDataPopUp.resultKey;
            }
        }

        private void btnAkunPenyesuaian_Click(object sender, EventArgs e)
        {
            MyFunction.LookupAkun(txtAkunPenyesuaian);
            // Count - 1 leaves out the grid's trailing new-row placeholder.
            for (int i = 0; i < this.dgvPenyesuaian.Rows.Count - 1; i++)
            {
                dgvPenyesuaian.Rows[i].Cells["AKUN"].Value = txtAkunPenyesuaian.Tag;
            }
        }
    }
}
