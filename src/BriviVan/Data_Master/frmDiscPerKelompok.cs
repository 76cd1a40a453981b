/*
 * Lets the user keep a sales discount percentage for each goods group with its golongan, stored in
 * table HARGAJUALBYKELOMPOK. On load, LoadDiscPerKelompok binds the query result to the grid and
 * shows only the code, the group name and the discount, keeping the key columns hidden. A
 * double-click or Enter on the code or group column opens a lookup popup, which writes both the
 * visible text and the hidden keys into the row. The Delete key and the two remove buttons change
 * only the grid. Nothing reaches the database until Simpan, which replaces the whole table with
 * the grid's rows in one script.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using BriviVan;

namespace BriviVan.Data_Master
{
    public partial class frmDiscPerKelompok : frmStandar
    {
        /// <summary>
        /// Dispose in the designer half of this class disposes this container only when it is not
        /// null.
        /// </summary>
        private IContainer components = null;

        public frmDiscPerKelompok()
        {
            InitializeComponent();
            // Bitmap reads the file at once, so a missing theme image makes the constructor throw
            // before the grid is configured.
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvDiscPerKelompok);
        }

        private void LoadDiscPerKelompok()
        {
            try
            {
                // Removing the columns the designer created (ACC_NAME, Column1) means only the
                // columns produced by the bound query stay in the grid.
                dgvDiscPerKelompok.Columns.Clear();
                dgvDiscPerKelompok.DataSource = null;
                // Clearing the filter makes every row of the new data visible.
                bsDiscPerKelompok.Filter = "";
                bsDiscPerKelompok.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlDataMaster.qryDiscPerKelompokBarang()), dsDiscPerKelompok);
                // The binding source reads the table named Table1 from the data set filled on the
                // line above.
                bsDiscPerKelompok.DataMember = "Table1";
                MDataGridView.ShowRows(dgvDiscPerKelompok, bsDiscPerKelompok);

                // Every bound column starts hidden, so key columns such as GOLONGAN, IDKELOMPOK
                // and NOINDEX stay in the rows for lookup and saving without being shown.
                for (int i = 0; i < dgvDiscPerKelompok.Columns.Count; i++)
                {
                    dgvDiscPerKelompok.Columns[i].Visible = false;
                }

                dgvDiscPerKelompok.Columns["KODE_GOL"].Visible = true;
                dgvDiscPerKelompok.Columns["NAMAKELOMPOK"].Visible = true;
                dgvDiscPerKelompok.Columns["PERSENDISCJUAL"].Visible = true;

                dgvDiscPerKelompok.Columns["KODE_GOL"].HeaderText = "Gol.";
                dgvDiscPerKelompok.Columns["NAMAKELOMPOK"].HeaderText = "Kelompok Barang";
                dgvDiscPerKelompok.Columns["PERSENDISCJUAL"].HeaderText = "Disc. Penjualan (%)";

                dgvDiscPerKelompok.Columns["KODE_GOL"].ReadOnly = true;
                dgvDiscPerKelompok.Columns["NAMAKELOMPOK"].ReadOnly = true;
                // Only the discount is typed in; code and group name change only through the popup
                // in DoubleClickItemDiskon.
                dgvDiscPerKelompok.Columns["PERSENDISCJUAL"].ReadOnly = false;

                // Fill weights 75:150:75 give the group name half the grid width and each other
                // column a quarter.
                dgvDiscPerKelompok.Columns["KODE_GOL"].FillWeight = 75;
                dgvDiscPerKelompok.Columns["NAMAKELOMPOK"].FillWeight = 150;
                dgvDiscPerKelompok.Columns["PERSENDISCJUAL"].FillWeight = 75;

                dgvDiscPerKelompok.Columns["PERSENDISCJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDiscPerKelompok.Columns["PERSENDISCJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvDiscPerKelompok.Columns["PERSENDISCJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
            }
            catch (Exception)
            {

            }
        }

        private void frmDiscPerKelompok_Load(object sender, EventArgs e)
        {
            LoadDiscPerKelompok();
        }

        private void dgvDiscPerKelompok_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoubleClickItemDiskon();
        }

        private void DoubleClickItemDiskon()
        {
            try
            {
                // Dispatches on the column of the current cell; a null current cell throws and is
                // reported by the catch below.
                if (dgvDiscPerKelompok.CurrentCell.OwningColumn.Name == "KODE_GOL")
                {
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataGol(0);
                    frm.DataPopUp.ShowDialog(this);

                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        dgvDiscPerKelompok.EndEdit();
                        MDataGridView.AddRowForNewRow(dgvDiscPerKelompok);
                        // The visible cell shows KODE_GOL looked up by the chosen key, while the
                        // hidden GOLONGAN cell keeps the key itself, which is what btnSimpan_Click
                        // writes.
                        dgvDiscPerKelompok.CurrentCell.Value = FirebirdAccess.MyLookup("KODE_GOL", "GOLONGAN", "noindex", frmDataPopUp.resultKey);
                        dgvDiscPerKelompok["GOLONGAN", dgvDiscPerKelompok.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    }
                }

                if (dgvDiscPerKelompok.CurrentCell.OwningColumn.Name == "NAMAKELOMPOK")
                {
                    frm.DataPopUp = new frmDataPopUp();
                    frm.DataPopUp.RunDataKelompokPersediaan();
                    frm.DataPopUp.ShowDialog();

                    if (frm.DataPopUp.DialogResult == DialogResult.OK)
                    {
                        dgvDiscPerKelompok.EndEdit();
                        MDataGridView.AddRowForNewRow(dgvDiscPerKelompok);
                        // The chosen key goes into both NOINDEX and IDKELOMPOK; btnSimpan_Click
                        // saves IDKELOMPOK.
                        dgvDiscPerKelompok["NOINDEX", dgvDiscPerKelompok.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                        dgvDiscPerKelompok.CurrentCell.Value = FirebirdAccess.MyLookup("nama", "inventory_group", "noindex", frmDataPopUp.resultKey);
                        dgvDiscPerKelompok["IDKELOMPOK", dgvDiscPerKelompok.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                        // Picking a new group resets its discount to 0, a double as the column: Mono gives
                        // the cell the type of the value set, and a typed 2.5 would not parse as an int.
                        dgvDiscPerKelompok["PERSENDISCJUAL", dgvDiscPerKelompok.CurrentRow.Index].Value = 0d;
                    }
                }
            }
            catch (Exception e2)
            {
                MessageBox.Show(e2.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int currentindex = 0;
            try
            {
                // CurrentRow is null when no row is selected, and the throw on that case falls
                // back to row 0.
                currentindex = dgvDiscPerKelompok.CurrentRow.Index;
            }
            catch
            {
                currentindex = 0;
            }

            // The empty new-row entry holds no value and cannot be removed, so it is left alone.
            if (dgvDiscPerKelompok.Rows.Count > 0 && !dgvDiscPerKelompok.Rows[currentindex].IsNewRow)
            {
                // The prompt shows the row's Gol. code so the user can confirm which row goes; the
                // row leaves only the grid until Simpan is pressed.
                if (MessageBox.Show("Apakah anda yakin menghapus baris '" + dgvDiscPerKelompok.Rows[currentindex].Cells["KODE_GOL"].Value.ToString() + "' ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dgvDiscPerKelompok.Rows.RemoveAt(currentindex);
                }
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (dgvDiscPerKelompok.Rows.Count > 0)
            {
                if (MessageBox.Show("Apakah anda yakin menghapus semua 'Diskon Penjualan Per Kelompok'??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // Count minus one leaves out the trailing new-row entry; removing index 0
                        // each time works because the remaining rows shift up. Example: 3 data
                        // rows plus the new row give c = 3, three removals, and only the new row
                        // is left.
                        int c = dgvDiscPerKelompok.Rows.Count - 1;
                        for (int i = 0; i < c; i++)
                        {
                            dgvDiscPerKelompok.Rows.RemoveAt(0);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
        }

        private void dgvDiscPerKelompok_KeyDown(object sender, KeyEventArgs e)
        {
            // SuppressKeyPress stops the grid's own Enter handling, so Enter opens the popup
            // instead of moving to the next row.
            if (e.KeyCode == Keys.Enter)
            {
                DoubleClickItemDiskon();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete)
            {
                // The grid has AllowUserToDeleteRows off, so Delete goes through the same
                // confirmed single-row removal as the Hapus Baris button.
                button1.PerformClick();
                e.SuppressKeyPress = true;
            }
        }

        private void dgvDiscPerKelompok_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == dgvDiscPerKelompok.Columns["PERSENDISCJUAL"].Index)
                {
                    try
                    {
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            // Closing discards grid edits, since nothing was written to the database before
            // Simpan.
            Close();
        }

        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Simpan Perubahan??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    StringBuilder sb = new StringBuilder();

                    // Deleting all rows first makes the saved table an exact copy of the grid, so
                    // rows removed in the grid disappear from the table as well.
                    sb.Append("delete from HARGAJUALBYKELOMPOK; ");

                    // The loop stops before the last row, the empty new-row entry. Example: 2
                    // groups give a script of one delete followed by two inserts.
                    for (int i = 0; i < dgvDiscPerKelompok.Rows.Count - 1; i++)
                    {
                        // A fresh noindex is fetched from the database for each row, as each saved
                        // row gets its own key.
                        string noIndex = FirebirdAccess.GetFieldResult("select noindex from GET_NOINDEX_JURNAL", "noindex");
                        string noGol = dgvDiscPerKelompok["GOLONGAN", i].Value.ToString();
                        string idKelompok = dgvDiscPerKelompok["IDKELOMPOK", i].Value.ToString();
                        double persenDiscJual = MyConvert.ToDouble(dgvDiscPerKelompok["PERSENDISCJUAL", i].Value);

                        sb.Append("insert into HARGAJUALBYKELOMPOK(");
                        sb.Append("noindex, golongan, idkelompok, persendiscjual ");
                        sb.Append(") values (");
                        // Doubling single quotes keeps each text value inside its SQL literal, and
                        // the invariant culture writes 2.5 as 2.5 instead of 2,5, which would
                        // split the values list.
                        sb.Append("'" + noIndex.Replace("'", "''") + "', '" + noGol.Replace("'", "''") + "', '" + idKelompok.Replace("'", "''") + "', " + persenDiscJual.ToString(CultureInfo.InvariantCulture) + " ");
                        sb.Append("); ");
                    }

                    // The form stays open when the script reports failure, so the user keeps the
                    // grid contents and can retry; an exception while reading a cell stops the
                    // save before any SQL is run.
                    if (FirebirdAccess.RunSQLScript(sb.ToString()))
                        Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
