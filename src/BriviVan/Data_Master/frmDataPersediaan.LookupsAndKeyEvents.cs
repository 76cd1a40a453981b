/*
 * Handles the inventory item form's lookup buttons, keyboard navigation and item-code generation.
 * Each picker creates a frmDataPopUp, shows it, and on OK reads the static frmDataPopUp.resultKey:
 * the name looked up by that key goes into the field's Text, and the key itself into its Tag.
 * KeyDown handlers move focus with Up/Down, and Return on a lookup field clicks its button so it
 * follows the same path as the mouse. Every value put into a SQL string goes through SqlText
 * first.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using BriviVan.Components;

namespace BriviVan.Data_Master
{
    public partial class frmDataPersediaan : frmStandar
    {
        /// <summary>
        /// Doubles each single quote so the value stays one quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil; Convert.ToString turns null into an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void btnDept_Click(object sender, EventArgs e)
        {
            // Counts stock movements of this item in the warehouse whose key is in txtGudang.Tag
            // that are linked to a journal entry with a non-null keltrans.
            string transaksiSql = "Select count(*) as Jumlah from mutasipersediaan mut " +
                " inner join genjur g on mut.nojurnal = g.noindex " +
                " where g.keltrans is not null and mut.kodebarang='" + SqlText(_idDataPersediaan) + "'" +
                " and mut.gudang='" + SqlText(MyConvert.ToStr(txtGudang.Tag)) + "' ";
            int jumlah = MyConvert.ToInt32(FirebirdAccess.GetFieldResult(transaksiSql, "Jumlah"));
            // If any such movement exists, the department is locked: an error is shown and no
            // picker opens.
            if (jumlah > 0)
            {
                System.Windows.Forms.MessageBox.Show("Anda tidak dapat mengedit '" + this.txtKodePersediaan.Text + "' karena telah digunakan oleh transaksi.",
                                                     "Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.txtKodePersediaan.Focus();
                return;
            }
            // frm.DataPopUp is shared by all pickers and replaced on each use, and resultKey is
            // static, so the key must be read right after ShowDialog returns, before another
            // picker runs.
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtDept.Text = FirebirdAccess.MyLookup("DEPTNAME", "DEPARTMENT", "DEPTID", BriviVan.Data_Master.frmDataPopUp.resultKey.ToString());
                txtDept.Tag = BriviVan.Data_Master.frmDataPopUp.resultKey.ToString();
            }
        }

        private void buttonImg1_Click(object sender, EventArgs e)
        {}

        /// <summary>
        /// Selects all text on entry so typing replaces the price; the cast throws
        /// InvalidCastException if this handler is wired to a control that is not a TextBox.
        /// </summary>
        private void txtHargaBeli_Enter(object sender, EventArgs e)
        {
            TextBox txtSender = (TextBox)sender;
            txtSender.SelectAll();
        }
        
        private void txtMerek_TextChanged(object sender, EventArgs e)
        {}
        
        private void txtKodePersediaan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Return)
                txtNamaPersediaan.Focus();
        }

        private void txtKeterangan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                // The tab is selected first because txtMerek sits on tpInformasi and can only take
                // focus once its page is showing.
                this.tabControl1.SelectedTab = this.tpInformasi;
                this.txtMerek.Focus(); 
            }
            else if (e.KeyCode == Keys.Up)
                this.txtSupplierUtama.Focus();
        }

        private void txtMerek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btnMerek.PerformClick();
            else if (e.KeyCode == Keys.Down)
                this.txtSatuan.Focus();
            else if (e.KeyCode == Keys.Up)
               this.txtKeterangan.Focus();
        }

        private void txtGudang_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btnGudang.PerformClick();
            else if (e.KeyCode == Keys.Down)
                this.txtLokasi.Focus();
            else if (e.KeyCode == Keys.Up)
                this.txtSatuan.Focus();
        }

        private void txtLokasi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btnLokasi.PerformClick();
            else if (e.KeyCode == Keys.Down)
                this.txtDept.Focus();
            else if (e.KeyCode == Keys.Up)
                this.txtGudang.Focus();
        }

        private void txtDept_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.btnDept.PerformClick();
            else if (e.KeyCode == Keys.Down)
                this.txtHargaBeli.Focus();
            else if (e.KeyCode == Keys.Up)
                this.txtLokasi.Focus();  
        }

        /// <summary>
        /// Unlike the lookup fields, Return does nothing here since there is no picker for the
        /// price.
        /// </summary>
        private void txtHargaBeli_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                this.txtHargaJual.Focus();
            else if (e.KeyCode == Keys.Up)
                this.txtDept.Focus(); 
        }

        private void frmDataPersediaan_FormClosing(object sender, FormClosingEventArgs e)
        { }

        private void btnAkunPembelian_Click(object sender, EventArgs e)
        {
            // Lookup and filling of the purchase account box are left to MyFunction.LookupAkun.
            MyFunction.LookupAkun(this.txtAkunPembelian);
        }

        /// <summary>
        /// Acts on the column of the current grid cell: KODELOKASI opens the location picker,
        /// NAMAGUDANG opens the warehouse picker.
        /// </summary>
        private void DoubleClikMultiLokasi()
        {
            if (this.dgvLokasi.CurrentCell.OwningColumn.Name == "KODELOKASI")
            {
                Boolean defaultFocus = false;

                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataLokasiPersediaan();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // An empty current cell triggers the branch that adds a row and writes into
                    // the row at CurrentRow.Index - 1; a filled cell is overwritten in place.
                    if (this.dgvLokasi.CurrentCell.Value == null) defaultFocus = true;
                    // Commits any cell edit in progress so the values set in code below are not
                    // replaced by the editor's contents.
                    this.dgvLokasi.EndEdit();
                    // If no INV_LOCATION row matches the key, the loop body never runs and the
                    // grid is left unchanged.
                    DataTable dt = BriviVan.FirebirdAccess.GetDataTable("select noindex, kodelokasi, namalokasi from INV_LOCATION where noindex = '" + SqlText(BriviVan.Data_Master.frmDataPopUp.resultKey) + "'");
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (defaultFocus)
                        {
                            this.dgvLokasi.Rows.Add();
                            // IDLOKASI keeps the key; KODELOKASI and NAMALOKASI hold the code and
                            // name shown to the user.
                            this.dgvLokasi["IDLOKASI", this.dgvLokasi.CurrentRow.Index - 1].Value = frmDataPopUp.resultKey;
                            this.dgvLokasi["KODELOKASI", this.dgvLokasi.CurrentRow.Index - 1].Value = dr["KODELOKASI"].ToString();
                            this.dgvLokasi["NAMALOKASI", this.dgvLokasi.CurrentRow.Index - 1].Value = dr["NAMALOKASI"].ToString();
                        } else
                        {
                            this.dgvLokasi["IDLOKASI", this.dgvLokasi.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                            this.dgvLokasi.CurrentCell.Value = dr["KODELOKASI"].ToString();
                            this.dgvLokasi["NAMALOKASI", this.dgvLokasi.CurrentRow.Index].Value = dr["NAMALOKASI"].ToString();
                        }
                        
                    }
                }
            }
            if (this.dgvLokasi.CurrentCell.OwningColumn.Name == "NAMAGUDANG")
            {
                // Without the multi-warehouse feature the warehouse cell cannot be changed by
                // double-click.
                if (!Fitur.MultiGudang) return;
                
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataGudang();
                frm.DataPopUp.ShowDialog();
                if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    // The hidden IDGUDANG cell gets the key and the clicked cell gets the
                    // warehouse name read from GUDANG.
                    this.dgvLokasi["IDGUDANG", this.dgvLokasi.CurrentRow.Index].Value = BriviVan.Data_Master.frmDataPopUp.resultKey;
                    this.dgvLokasi.CurrentCell.Value = FirebirdAccess.GetFieldResult("select NAMAGUDANG from GUDANG where NOINDEX = '" + SqlText(BriviVan.Data_Master.frmDataPopUp.resultKey) + "'", "NAMAGUDANG"); 
                }
            }
        }

        private void dgvLokasi_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoubleClikMultiLokasi();
        }

        private void cbHitungBerdasar_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A change of the pricing basis makes hitungulangnominalhj recompute the selling-price
            // amounts.
            hitungulangnominalhj();
        }

        private void btnKelompok2_Click(object sender, EventArgs e)
        {
            // Any exception from the picker, the lookup or LoadKelompokPersediaan is swallowed, so
            // a failure can leave the name and tag partly updated with no message.
            try
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataKelompok2();
                frm.DataPopUp.ShowDialog(this);
                if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    txtKelompok2.Text = FirebirdAccess.MyLookup("NAMA", "INVENTORY_GROUP2", "NOINDEX", BriviVan.Data_Master.frmDataPopUp.resultKey);
                    txtKelompok2.Tag = BriviVan.Data_Master.frmDataPopUp.resultKey.ToString();
                    // Passes the selected group key on so dependent item-group data is loaded for
                    // it.
                    LoadKelompokPersediaan(BriviVan.Data_Master.frmDataPopUp.resultKey);
                }
            }
            catch { }
        }

        private void btnSubSupplier_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            // The sales-person list is filtered by the main supplier key held in
            // txtSupplierUtama.Tag.
            frm.DataPopUp.RunDataSalesmanBeli(MyConvert.ToStr(txtSupplierUtama.Tag));
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                txtSubSupplier.Tag = BriviVan.Data_Master.frmDataPopUp.resultKey;
                txtSubSupplier.Text = FirebirdAccess.MyLookup("NAMA", "SALESMAN_BELI", "NOINDEX", BriviVan.Data_Master.frmDataPopUp.resultKey);
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            // Starts from the reference number MyFunction gives for this counter and the current
            // year and month.
            int noref = MyFunction.GetNomorRef(5001, DateTime.Now.Year, DateTime.Now.Month);
            string kodeNoTransaksi = "";
            bool lanjut = true;
            // Retries until the generated code is not in inventory: each hit fetches a new
            // reference number and builds the code again, so the loop only ends when a free code
            // is found.
            while (lanjut)
            {
                kodeNoTransaksi = MyFunction.GetNomorTransaksi(5001, DateTime.Now.Year, DateTime.Now.Month, noref);
                int banyakTrx = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("SELECT count(*) as JUMLAH FROM inventory WHERE kode='" + SqlText(kodeNoTransaksi) + "'", "JUMLAH"));
                if (banyakTrx > 0)
                {
                    noref = MyFunction.GetNomorRef(5001, DateTime.Now.Year, DateTime.Now.Month);
                }
                else
                    lanjut = false;
            }
            // Rebuilds the code from the final noref with the same arguments as the last loop pass
            // instead of reusing kodeNoTransaksi.
            txtKodePersediaan.Text = MyFunction.GetNomorTransaksi(5001, DateTime.Now.Year, DateTime.Now.Month, noref);
        }

        /// <summary>
        /// Frees the designer's components container when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
    }
}
