/*
 * Manages the warehouse and department limit lists on the access-template form. The
 * department-limit checkbox shows or hides the department panel and resizes the shared group box,
 * which stays tall while either limit checkbox is checked. Menu handlers call the add and remove
 * helpers. Each add helper opens a picker dialog, rejects a key already in the grid, then appends
 * a row and fills its ID, code and name from a Firebird lookup on the chosen key. Removal deletes
 * the current grid row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmTemplateHakAkses : Form
    {
        private void cbDataMaster_LimitDept_CheckedChanged(object sender, EventArgs e)
        {
            if (cbDataMaster_LimitDept.Checked == true)
            {
                pnlLimitasiDept.Visible = true;
                // The expanded height fits the limit panels, so checking this box always gives 205
                // whatever the warehouse box shows.
                gbGudangDept.Height = 205;
            }
            else
            {
                pnlLimitasiDept.Visible = false;
                // On uncheck the box keeps 205 only while the warehouse limit is still on; with
                // both boxes off it collapses to 45.
                if (cbDataMaster_LimitGudang.Checked == true)
                    gbGudangDept.Height = 205;
                else
                    gbGudangDept.Height = 45;
            }

        }

        void addLimitGudang()
        {
            int selectedItem = this.dgvLimitasiGudang.CurrentRow?.Index ?? 0;
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();

            // Any dialog result other than OK leaves the grid unchanged.
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                //Check Data Pilih Dulu

                for (int i = 0; i < this.dgvLimitasiGudang.Rows.Count; i++)
                {
                    // The picked key is read from the static frmDataPopUp.resultKey and compared
                    // as text with each row's ID, so a key already listed stops the add before any
                    // row is created.
                    if (this.dgvLimitasiGudang.Rows[i].Cells["ID"].Value.ToString() == frmDataPopUp.resultKey)
                    {
                        MessageBox.Show("Item yang Anda Pilih Sudah Ada di Daftar Limitasi Gudang. Silahkan Pilih Item Lainnya.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }


                this.dgvLimitasiGudang.Rows.Add();
                // Apostrophes in the key are doubled so it stays inside the SQL string literal,
                // and a null key is searched as an empty string.
                DataTable dt = FirebirdAccess.GetDataTable("select * from gudang where noindex='" + (frmDataPopUp.resultKey ?? "").Replace("'", "''") + "'");

                foreach (DataRow row in dt.Rows)
                {
                    // Cells are written to the last row, which is the one just added; if several
                    // records match, each one overwrites the previous, so the final record's
                    // values remain.
                    this.dgvLimitasiGudang.Rows[this.dgvLimitasiGudang.Rows.Count - 1].Cells["ID"].Value = frmDataPopUp.resultKey;
                    this.dgvLimitasiGudang.Rows[this.dgvLimitasiGudang.Rows.Count - 1].Cells["KODE"].Value = row["KODEGUDANG"].ToString();
                    this.dgvLimitasiGudang.Rows[this.dgvLimitasiGudang.Rows.Count - 1].Cells["NAMA"].Value = row["NAMAGUDANG"].ToString();
                }
            }

        }

        void addLimitDept()
        {
            int selectedItem = this.dgvLimitasiDept.CurrentRow?.Index ?? 0;
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog();

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                //Check Data Pilih Dulu

                for (int i = 0; i < this.dgvLimitasiDept.Rows.Count; i++)
                {
                    if (this.dgvLimitasiDept.Rows[i].Cells["ID"].Value.ToString() == frmDataPopUp.resultKey)
                    {
                        MessageBox.Show("Item yang Anda Pilih Sudah Ada di Daftar Limitasi Departemen. Silahkan Pilih Item Lainnya.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }


                this.dgvLimitasiDept.Rows.Add();
                // This is the same lookup as the warehouse list, run against DEPARTMENT by deptid,
                // and the code column is filled from DEPTID.
                DataTable dt = FirebirdAccess.GetDataTable("select * from DEPARTMENT where deptid='" + (frmDataPopUp.resultKey ?? "").Replace("'", "''") + "'");

                foreach (DataRow row in dt.Rows)
                {
                    this.dgvLimitasiDept.Rows[this.dgvLimitasiDept.Rows.Count - 1].Cells["ID"].Value = frmDataPopUp.resultKey;
                    this.dgvLimitasiDept.Rows[this.dgvLimitasiDept.Rows.Count - 1].Cells["KODE"].Value = row["DEPTID"].ToString();
                    this.dgvLimitasiDept.Rows[this.dgvLimitasiDept.Rows.Count - 1].Cells["NAMA"].Value = row["DEPTNAME"].ToString();
                }
            }

        }

        void hapusLimitGudang()
        {
            // This check keeps RemoveAt from running on an empty grid, where it would throw.
            if (dgvLimitasiGudang.Rows.Count == 0)
                return;
            // With no current row the index falls back to 0, so the first row is removed.
            int selectedItem = this.dgvLimitasiGudang.CurrentRow?.Index ?? 0;
            dgvLimitasiGudang.Rows.RemoveAt(selectedItem);
        }

        void hapusLimitDept()
        {
            if (dgvLimitasiDept.Rows.Count == 0)
                return;
            int selectedItem = this.dgvLimitasiDept.CurrentRow?.Index ?? 0;
            dgvLimitasiDept.Rows.RemoveAt(selectedItem);
        }

        private void addToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addLimitGudang();
        }

        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hapusLimitGudang();
        }

        /// <summary>
        /// These generically named menu items act on the department list.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            addLimitDept();
        }

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            hapusLimitDept();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only when disposing is true, that is, on an
            // explicit dispose rather than from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
