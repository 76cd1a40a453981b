/*
 * Lists the opening stock balances of one warehouse in a grid and lets the user add, edit or
 * delete them through the input dialog. The same window also titles itself for two other
 * opening-balance groups. runSaldoAwal must be called after construction: it fills the warehouse
 * combo through LoadDataGudang, stores the group in KelompokSaldoAwal and, for group 1, loads the
 * grid with LoadDataGridPersediaan, which every later action reruns to refresh. A scan box with
 * placeholder text looks an item up by code or barcode, selects its row if listed, or offers to
 * create the item or its stock. Closing can first roll the summed stock values into the account
 * opening balances.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using BriviVan.Components;

namespace BriviVan.Data_Master
{
    /// <summary>
    /// An MDI child that adds itself to the main window's Window menu on load; the frm holder keeps
    /// a reference to the current instance for the menu handler and the dialogs it opens.
    /// </summary>
    public class frmDaftarSaldoAwalPersediaan : frmStandar
    {
        /// <summary>
        /// Window-menu entry for this form, created in the Load handler and disposed in FormClosing
        /// so the menu stops listing a closed window.
        /// </summary>
        ToolStripMenuItem menuItem;
        private Panel panel4;
        private Button btnBatal;
        /// <summary>
        /// Placeholder hint for txtItemScan; the key, focus and text handlers compare against it to
        /// tell the hint from real input, so it must stay equal to the designer's initial Text.
        /// </summary>
        private string defaulStr = "Barcode Scanner atau Masukkan Kode Barang / Jasa";
        /// <summary>
        /// Stays -1 until runSaldoAwal sets it; the combo change handler reloads the grid only when
        /// it is 1.
        /// </summary>
        private int KelompokSaldoAwal = -1;
        private DataGridView dgvSaldoAwalPersediaan;
        private Button btnHapus;
        private Button btnEdit;
        private Button btnBaru;
        private Panel pnlTop;
        private ComboBox cbGudang;
        private Label label3;
        private Label lbNoData;
        private ButtonImg btnGudang;
        public TextBox txtItemScan;
        private ButtonImg btnItemScan;
        /// <summary>
        /// The binding source's DataMember is set to "Table1" after DataTableToDataSet fills
        /// dsGudang.
        /// </summary>
        private BindingSource bsGudang = new BindingSource();
        private DataSet dsGudang = new DataSet();
        private DataGridViewTextBoxColumn ACC_NAME;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn satuan;
        private DataGridViewTextBoxColumn SaldoAwal;
        private DataGridViewTextBoxColumn HPP;
        private DataGridViewTextBoxColumn Total;
        /// <summary>
        /// Backs the grid, fed from dsSaldoAwalPersediaan under the member "Table1"; the hidden
        /// IDBARANG and GENJURID columns read by the handlers come through here.
        /// </summary>
        private BindingSource bsSaldoAwalPersediaan = new BindingSource();
        private DataSet dsSaldoAwalPersediaan = new DataSet();
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because the theme image, search icon and list styling
        /// below are applied to controls it creates.
        /// </summary>
        public frmDaftarSaldoAwalPersediaan()
        {
            InitializeComponent();

            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");
            MyFunction.SettingImageCari(btnGudang);

            ComponentConfig.DataGridView_List(dgvSaldoAwalPersediaan);
        }

        /// <summary>
        /// In single-warehouse mode only Variables.DefaultGudang is offered; otherwise every
        /// warehouse is listed by name. Rebinding the combo can raise its SelectedValueChanged
        /// handler.
        /// </summary>
        private void LoadDataGudang()
        {
            string QueryGudang = "";

            if (!Fitur.MultiGudang)
                QueryGudang = "select noindex, namagudang from gudang where noindex = '" + Variables.DefaultGudang + "'";
            else
                QueryGudang = "SELECT noindex, namagudang FROM gudang order by namagudang asc";

            // Any filter is cleared before the data source is replaced, so the new rows are not
            // hidden by an old filter.
            bsGudang.Filter = "";
            bsGudang.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(QueryGudang), dsGudang);
            bsGudang.DataMember = "Table1";

            cbGudang.DataSource = bsGudang;
            cbGudang.DisplayMember = "namagudang";
            cbGudang.ValueMember = "NOINDEX";
        }

        /// <summary>
        /// Adds a Window-menu entry carrying this form's name and caption; clicking it brings an
        /// open instance forward.
        /// </summary>
        private void frmSaldoAwalPersediaan_Load(object sender, EventArgs e)
        {
            menuItem = new ToolStripMenuItem();
            menuItem.Name = Name;
            menuItem.Text = Text;
            frm.MainForm.windowToolStripMenuItem.DropDownItems.Add(menuItem);
            menuItem.Click += new EventHandler(menuItem_Click);
        }

        /// <summary>
        /// The static reference is cleared and then set to whatever open instance
        /// MyFunction.AssignedForm reports. When there is none, a new maximized MDI child is shown;
        /// otherwise the existing one is activated.
        /// </summary>
        private void menuItem_Click(object sender, EventArgs e)
        {
            frm.DaftarSaldoAwalPersediaan = null;
            if ((frm.DaftarSaldoAwalPersediaan = (frmDaftarSaldoAwalPersediaan)MyFunction.AssignedForm(typeof(frmDaftarSaldoAwalPersediaan))) == null)
            {
                frm.DaftarSaldoAwalPersediaan = new frmDaftarSaldoAwalPersediaan();
                frm.DaftarSaldoAwalPersediaan.MdiParent = frm.MainForm;
                frm.DaftarSaldoAwalPersediaan.WindowState = System.Windows.Forms.FormWindowState.Maximized;
                frm.DaftarSaldoAwalPersediaan.Show();
            }
            else
            {
                frm.DaftarSaldoAwalPersediaan.Activate();
            }
        }

        /// <summary>
        /// Rebuilds the grid from the saldo-awal query for the warehouse selected in cbGudang. The
        /// result must contain KODE, NAMA, SATUAN, SALDOAWAL, HPP and HARGAJUAL, or the column
        /// indexers below throw.
        /// </summary>
        public void LoadDataGridPersediaan(DataGridView dgv, string IDGudang)
        {
            dgv.Columns.Clear();
            dgv.DataSource = null;

            bsSaldoAwalPersediaan.Filter = "";
            bsSaldoAwalPersediaan.DataSource = FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlSaldoAwal.qryDaftarSaldoAwalPersediaan(cbGudang.SelectedValue.ToString())), dsSaldoAwalPersediaan);
            bsSaldoAwalPersediaan.DataMember = "Table1";

            dgv.DataSource = bsSaldoAwalPersediaan;
            // Every column is hidden first and only the six named below are shown; IDBARANG and
            // GENJURID stay hidden but are still read by the scan, Edit and Delete handlers.
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.Columns[i].Visible = false;
            }

            // With no rows the grid is hidden, which exposes lbNoData behind it.
            if (bsSaldoAwalPersediaan.Count > 0)
                dgv.Visible = true;
            else
                dgv.Visible = false;

            dgv.Columns["KODE"].Visible = true;
            dgv.Columns["NAMA"].Visible = true;
            dgv.Columns["SATUAN"].Visible = true;
            dgv.Columns["SALDOAWAL"].Visible = true;
            dgv.Columns["HPP"].Visible = true;
            dgv.Columns["HARGAJUAL"].Visible = true;

            dgv.Columns["KODE"].HeaderText = "Kode";
            dgv.Columns["NAMA"].HeaderText = "Nama";
            dgv.Columns["SATUAN"].HeaderText = "Satuan";
            dgv.Columns["SALDOAWAL"].HeaderText = "Saldo Awal";
            dgv.Columns["HPP"].HeaderText = "Harga Pokok";
            dgv.Columns["HARGAJUAL"].HeaderText = "Harga Jual";

            dgv.Columns["KODE"].FillWeight = 100;
            dgv.Columns["NAMA"].FillWeight = 150;
            dgv.Columns["SATUAN"].FillWeight = 100;
            dgv.Columns["SALDOAWAL"].FillWeight = 100;
            dgv.Columns["HPP"].FillWeight = 100;
            dgv.Columns["HARGAJUAL"].FillWeight = 100;

            // The three amount columns are right-aligned and use the application's currency format
            // from MyFunction.FormatCurr.
            dgv.Columns["SALDOAWAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["SALDOAWAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["SALDOAWAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dgv.Columns["HPP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HPP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HPP"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            dgv.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgv.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
        }

        /// <summary>
        /// Entry point after construction. Group 1 shows the warehouse bar and loads the grid for
        /// the current warehouse row, so bsGudang must hold at least one row, or the cast yields
        /// null and the indexer throws. Groups 2 and 3 hide the bar and only change the titles; any
        /// other value only stores the group.
        /// </summary>
        public void runSaldoAwal(int Kelompok)
        {
            // On the first call KelompokSaldoAwal is still -1 while the combo is bound, so the
            // change handler skips loading and the grid is loaded once in the switch.
            LoadDataGudang();
            KelompokSaldoAwal = Kelompok;

            switch (KelompokSaldoAwal)
            {
                case 1:
                    pnlTop.Visible = true;
                    lbInfoDataMaster.Text = "Daftar Saldo Awal Persediaan";
                    Text = "Saldo Awal Persediaan";
                    LoadDataGridPersediaan(dgvSaldoAwalPersediaan, (bsGudang.Current as DataRowView)["noindex"].ToString());

                    break;

                case 2:
                    pnlTop.Visible = false;
                    Text = "Saldo Awal Hutang Usaha";
                    lbInfoDataMaster.Text = "Daftar Saldo Awal Hutang Usaha";

                    break;

                case 3:
                    pnlTop.Visible = false;
                    Text = "Saldo Awal Piutang Usaha";
                    lbInfoDataMaster.Text = "Daftar Saldo Awal Piutang Usaha";

                    break;
            }
        }

        /// <summary>
        /// Bound to the Tutup button. On Yes it requires the current accounting month and year to
        /// equal the initial period, otherwise it warns and returns without closing. It sums
        /// saldoawal × hpp per inventory account over all warehouses and writes each sum into
        /// ACC.SaldoAwal. For example, 10 × 5000 and 4 × 2500 on one account store 60000. It then
        /// opens the account opening-balance screen, and the form closes on both answers.
        /// </summary>
        private void btnBatal_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Buat Saldo Awal Akun Otomatis atas Persediaan??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Either the month or the year differing blocks the update.
                if (varAcc.PeriodeBulanAcc != varAcc.PeriodeBulanAwal || !(varAcc.PeriodeTahunAcc == varAcc.PeriodeTahunAwal))
                { MessageBox.Show("Untuk Meng-Edit Saldo Awal Akun Anda Harus Kembali Ke Periode Awal Akuntansi.\n\rSilahkan Rubah Periode Akuntansi dari Akuntansi > Tools > Periode Akuntansi."); return; }

                // There is no warehouse condition, so stock in every warehouse counts, and each
                // account's value is overwritten with the new sum rather than added to.
                DataTable dtPersediaan = FirebirdAccess.GetDataTable("select inventory.akunpersediaan as kodeakun, sum(saldoawal_persediaan.saldoawal * hpp) as saldo from saldoawal_persediaan, inventory  where saldoawal_persediaan.idbarang=inventory.noindex  group by inventory.akunpersediaan");
                foreach (DataRow row in dtPersediaan.Rows)
                {
                    // InvariantCulture keeps the decimal separator a dot in the SQL text whatever
                    // the user's locale.
                    var str = "Update ACC Set SaldoAwal = " + Convert.ToString(row["saldo"], CultureInfo.InvariantCulture) + " where acc.acc_code = '" + row["kodeakun"] + "'";
                    FirebirdAccess.RunQuery(str);
                }
                frm.MainForm.saldoAwalAkunToolStripMenuItem.PerformClick();
            }

            Close();
        }

        /// <summary>
        /// Does nothing in single-warehouse mode. After OK it reloads the list, since the popup may
        /// have changed the warehouses, then selects frmDataPopUp.resultKey and reloads the grid
        /// for it.
        /// </summary>
        private void btnGudangOpname_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang) return;

            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog();
            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                LoadDataGudang();
                cbGudang.SelectedValue = frmDataPopUp.resultKey;
                LoadDataGridPersediaan(dgvSaldoAwalPersediaan, frmDataPopUp.resultKey);
            }
        }

        private void frmSaldoAwalPersediaan_FormClosing(object sender, FormClosingEventArgs e)
        {
            menuItem.Dispose();
        }

        /// <summary>
        /// Opens the input dialog for a new entry in the selected warehouse, passing false and "-1"
        /// where Edit passes true, the item index and the row's GENJURID. The grid is refreshed
        /// only when the dialog returns OK.
        /// </summary>
        private void btnBaru_Click(object sender, EventArgs e)
        {
            frm.InputSaldoAwalPersediaan = new frmInputSaldoAwalPersediaan();
            frm.InputSaldoAwalPersediaan.RunInputSaldoAwal(false, "-1", cbGudang.SelectedValue.ToString(), "-1");
            frm.InputSaldoAwalPersediaan.ShowDialog();
            if (frm.InputSaldoAwalPersediaan.DialogResult == DialogResult.OK)
            {
                LoadDataGridPersediaan(dgvSaldoAwalPersediaan, cbGudang.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Wired to cbGudang; the null check covers the moments while its data source is being
        /// replaced.
        /// </summary>
        private void txtGudang_SelectedValueChanged(object sender, EventArgs e)
        {
            if (KelompokSaldoAwal == 1)
                if (cbGudang.SelectedValue != null)
                    LoadDataGridPersediaan(dgvSaldoAwalPersediaan, cbGudang.SelectedValue.ToString());
        }

        /// <summary>
        /// Places lbNoData in the space left after the header, warehouse bar and button bar. With a
        /// height of 418, Top = (418 - 60 - 56 - 38) / 2 = 132. Left is half the width, so the
        /// label's left edge sits at the middle.
        /// </summary>
        private void frmSaldoAwalPersediaan_Layout(object sender, LayoutEventArgs e)
        {
            lbNoData.Top = (this.Height - panel20001.Height - pnlTop.Height - panel4.Height) / 2;
            lbNoData.Left = this.Width / 2;
        }

        /// <summary>
        /// Without a current row the NullReferenceException is caught and row 0 is used; RowCount
        /// guards the empty grid. The item index is looked up from the row's KODE and passed with
        /// its hidden GENJURID, and the grid reloads only on OK.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            int RowSelected = 0;
            try
            {
                RowSelected = dgvSaldoAwalPersediaan.CurrentRow.Index;
            }
            catch
            {
                RowSelected = 0;
            }

            if (dgvSaldoAwalPersediaan.RowCount > 0)
            {
                string NoIndex = FirebirdAccess.MyLookup("noindex", "inventory", "kode", dgvSaldoAwalPersediaan.Rows[RowSelected].Cells["KODE"].Value.ToString());
                frm.InputSaldoAwalPersediaan = new frmInputSaldoAwalPersediaan();
                frm.InputSaldoAwalPersediaan.RunInputSaldoAwal(true, NoIndex, cbGudang.SelectedValue.ToString(), dgvSaldoAwalPersediaan.Rows[RowSelected].Cells["GENJURID"].Value.ToString());
                if (frm.InputSaldoAwalPersediaan.ShowDialog() == DialogResult.OK)
                {
                    LoadDataGridPersediaan(dgvSaldoAwalPersediaan, cbGudang.SelectedValue.ToString());
                }
            }
        }

        /// <summary>
        /// Picks the row the same way as Edit, then deletes through HapusSaldoAwalPersediaan
        /// without asking and always reloads the grid.
        /// </summary>
        private void btnHapus_Click(object sender, EventArgs e)
        {
            int RowSelected = 0;
            try
            {
                RowSelected = dgvSaldoAwalPersediaan.CurrentRow.Index;
            }
            catch
            {
                RowSelected = 0;
            }

            if (dgvSaldoAwalPersediaan.RowCount > 0)
            {
                string NoIndex = FirebirdAccess.MyLookup("noindex", "inventory", "kode", dgvSaldoAwalPersediaan.Rows[RowSelected].Cells["KODE"].Value.ToString());
                frm.InputSaldoAwalPersediaan = new frmInputSaldoAwalPersediaan();
                frm.InputSaldoAwalPersediaan.HapusSaldoAwalPersediaan(NoIndex, cbGudang.SelectedValue.ToString(), dgvSaldoAwalPersediaan.Rows[RowSelected].Cells["GENJURID"].Value.ToString());
                LoadDataGridPersediaan(dgvSaldoAwalPersediaan, cbGudang.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// While the hint is shown, a click puts the caret at its start.
        /// </summary>
        private void txtItemScan_Click(object sender, EventArgs e)
        {
            if (txtItemScan.Text == defaulStr)
            {
                txtItemScan.SelectionStart = 0;
            }
        }

        private void txtItemScan_Enter(object sender, EventArgs e)
        {
            txtItemScan.SelectionStart = 0;
        }

        /// <summary>
        /// Up and Down are ignored, and Enter or Backspace on the hint keeps it. F2 opens the item
        /// search. Enter on real text resolves the item, then selects its row or offers to create
        /// the item or its stock, and finally restores the hint. Any other key while the hint shows
        /// clears the hint first.
        /// </summary>
        private void txtItemScan_KeyDown(object sender, KeyEventArgs e)
        {
            ColorConverter colorConverter = new ColorConverter();
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
            }
            else if ((e.KeyCode == Keys.Enter || e.KeyCode == Keys.Back) && txtItemScan.Text == defaulStr)
            {
                txtItemScan.Text = defaulStr;
            }
            else
            {
                if (e.KeyCode == Keys.F2)
                {
                    btnItemScan.PerformClick();
                }

                if (e.KeyCode == Keys.Enter && txtItemScan.Text != defaulStr)
                {
                    string code = "";
                    string barcode = "";
                    string idBarang;

                    // The text is tried as a kode and then as a Barcode, and an empty result
                    // counts as not found. A kode match wins when both match.
                    code = FirebirdAccess.MyLookup("noindex", "inventory", "kode", txtItemScan.Text).ToString();
                    barcode = FirebirdAccess.MyLookup("noindex", "inventory", "Barcode", txtItemScan.Text).ToString();

                    if (code != "") idBarang = code;
                    else idBarang = barcode;

                    if (code == "" && barcode == "")
                    {
                        if (MessageBox.Show("Barang tidak ditemukan, Buat Barang Baru ?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            frmDataPersediaanSimple frmAddBrgJasa = new frmDataPersediaanSimple();
                            // The scanned text is handed over through the static KodePersediaan,
                            // and the new item's index comes back through the static
                            // IndexPersediaan after OK.
                            frmDataPersediaanSimple.KodePersediaan = txtItemScan.Text;
                            frmAddBrgJasa.ShowDialog();
                            if (frmAddBrgJasa.DialogResult == DialogResult.OK)
                            {
                                frm.InputSaldoAwalPersediaan = new frmInputSaldoAwalPersediaan();
                                frm.InputSaldoAwalPersediaan.RunInputSaldoAwal(false, frmDataPersediaanSimple.IndexPersediaan, cbGudang.SelectedValue.ToString(), "-1");
                                frm.InputSaldoAwalPersediaan.ShowDialog();
                                if (frm.InputSaldoAwalPersediaan.DialogResult == DialogResult.OK)
                                {
                                    LoadDataGridPersediaan(dgvSaldoAwalPersediaan, cbGudang.SelectedValue.ToString());

                                }
                            }
                        }
                    }
                    else
                    {
                        Boolean exist = false;
                        // Only the rows loaded for the current warehouse are searched, comparing
                        // the hidden IDBARANG as text. A miss means the item has no opening stock
                        // here yet.
                        for (int i = 0; i < dgvSaldoAwalPersediaan.Rows.Count; i++)
                        {
                            if (dgvSaldoAwalPersediaan.Rows[i].Cells["IDBARANG"].Value.ToString() == idBarang)
                            {
                                dgvSaldoAwalPersediaan.Rows[i].Cells["KODE"].Selected = true;
                                exist = true;
                                break;
                            }
                            else
                                exist = false;
                        }

                        if (!exist)
                        {
                            if (MessageBox.Show("Stok Barang '" + txtItemScan.Text + "' di gudang '" + cbGudang.Text + "' masih kosong, Masukkan Stok?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                frm.InputSaldoAwalPersediaan = new frmInputSaldoAwalPersediaan();
                                frm.InputSaldoAwalPersediaan.RunInputSaldoAwal(false, idBarang, cbGudang.SelectedValue.ToString(), "-1");
                                frm.InputSaldoAwalPersediaan.ShowDialog();
                                if (frm.InputSaldoAwalPersediaan.DialogResult == DialogResult.OK)
                                {
                                    LoadDataGridPersediaan(dgvSaldoAwalPersediaan, cbGudang.SelectedValue.ToString());
                                }
                            }
                        }
                    }

                    // The hint and its colour come back after every Enter lookup, whatever branch
                    // ran.
                    txtItemScan.Text = defaulStr;
                    txtItemScan.Focus();
                    txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
                }
                else if (txtItemScan.Text == defaulStr)
                {
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// Leaving the box empty brings the hint back in the hint colour.
        /// </summary>
        private void txtItemScan_Leave(object sender, EventArgs e)
        {
            if (txtItemScan.Text == "")
            {
                ColorConverter colorConverter = new ColorConverter();
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
            }
        }

        /// <summary>
        /// Empty text in the normal colour becomes the hint, and the hint in the hint colour
        /// becomes empty. Any other real text is given the normal colour.
        /// </summary>
        private void txtItemScan_TextChanged(object sender, EventArgs e)
        {
            ColorConverter colorConverter = new ColorConverter();
            if (txtItemScan.Text == "" && txtItemScan.ForeColor == SystemColors.WindowText)
            {
                // Text is set before the colour. The TextChanged raised by this assignment still
                // sees the normal colour and changes nothing; in the opposite order, that nested
                // call would clear the hint straight away.
                txtItemScan.Text = defaulStr;
                txtItemScan.ForeColor = (Color)colorConverter.ConvertFromString("#A06D87");
            }
            else
            {
                if (txtItemScan.Text == defaulStr && txtItemScan.ForeColor == (Color)colorConverter.ConvertFromString("#A06D87"))
                {
                    txtItemScan.Text = "";
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }

                if (txtItemScan.Text != defaulStr)
                {
                    txtItemScan.ForeColor = SystemColors.WindowText;
                }
            }
        }

        /// <summary>
        /// The search popup is always run for Variables.DefaultGudang, not the warehouse chosen in
        /// cbGudang. The chosen item's kode is placed in the scan box, and pressing Enter then
        /// looks it up.
        /// </summary>
        private void btnItemScan_Click(object sender, EventArgs e)
        {
            string idgudang = Variables.DefaultGudang;
            frm.PopUpPersediaan = new frmPopUpPersediaan();
            frm.PopUpPersediaan.RunDataPersediaan(idgudang);
            frm.PopUpPersediaan.ShowDialog();
            if (frm.PopUpPersediaan.DialogResult == DialogResult.OK)
            {
                txtItemScan.Text = FirebirdAccess.MyLookup("kode", "inventory", "noindex", frmPopUpPersediaan.noindex.ToString());
                txtItemScan.Focus();
            }
        }

        private void txtKelompok_SelectedValueChanged(object sender, EventArgs e)
        {
            if (KelompokSaldoAwal == 1)
                if (cbGudang.SelectedValue != null)
                    LoadDataGridPersediaan(dgvSaldoAwalPersediaan, cbGudang.SelectedValue.ToString());
        }

        /// <summary>
        /// Releases the designer container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their handlers. The SetChildIndex calls leave the grid
        /// frontmost, so its Fill docking takes the space the docked panels leave. lbNoData ends up
        /// behind the grid and shows only while the grid is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            this.panel4 = new Panel();
            this.btnEdit = new Button();
            this.btnBaru = new Button();
            this.btnHapus = new Button();
            this.btnBatal = new Button();
            this.dgvSaldoAwalPersediaan = new DataGridView();
            this.ACC_NAME = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.satuan = new DataGridViewTextBoxColumn();
            this.SaldoAwal = new DataGridViewTextBoxColumn();
            this.HPP = new DataGridViewTextBoxColumn();
            this.Total = new DataGridViewTextBoxColumn();
            this.pnlTop = new Panel();
            this.btnItemScan = new ButtonImg();
            this.txtItemScan = new TextBox();
            this.btnGudang = new ButtonImg();
            this.cbGudang = new ComboBox();
            this.label3 = new Label();
            this.lbNoData = new Label();
            this.panel20001.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.dgvSaldoAwalPersediaan)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((ISupportInitialize)(this.btnItemScan)).BeginInit();
            ((ISupportInitialize)(this.btnGudang)).BeginInit();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new Size(727, 60);
            // 
            // panel10001
            // 
            this.panel10001.Size = new Size(687, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new Point(282, 14);
            this.lbInfoDataMaster.Size = new Size(162, 15);
            this.lbInfoDataMaster.Text = "Daftar Saldo Awal Persediaan";
            // 
            // panel4
            // 
            this.panel4.BackColor = Color.FromArgb(221, 221, 221);
            this.panel4.Controls.Add(this.btnEdit);
            this.panel4.Controls.Add(this.btnBaru);
            this.panel4.Controls.Add(this.btnHapus);
            this.panel4.Controls.Add(this.btnBatal);
            this.panel4.Dock = DockStyle.Bottom;
            this.panel4.Location = new Point(0, 380);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(727, 38);
            this.panel4.TabIndex = 91;
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new Point(67, 7);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(60, 25);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
            // 
            // btnBaru
            // 
            this.btnBaru.Location = new Point(4, 7);
            this.btnBaru.Name = "btnBaru";
            this.btnBaru.Size = new Size(60, 25);
            this.btnBaru.TabIndex = 8;
            this.btnBaru.Text = "&Baru";
            this.btnBaru.Click += new EventHandler(this.btnBaru_Click);
            // 
            // btnHapus
            // 
            this.btnHapus.Location = new Point(130, 7);
            this.btnHapus.Name = "btnHapus";
            this.btnHapus.Size = new Size(60, 25);
            this.btnHapus.TabIndex = 7;
            this.btnHapus.Text = "&Hapus";
            this.btnHapus.Click += new EventHandler(this.btnHapus_Click);
            // 
            // btnBatal
            // 
            this.btnBatal.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnBatal.Location = new Point(661, 7);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new Size(62, 25);
            this.btnBatal.TabIndex = 6;
            this.btnBatal.Text = "&Tutup";
            this.btnBatal.Click += new EventHandler(this.btnBatal_Click);
            // 
            // dgvSaldoAwalPersediaan
            // 
            this.dgvSaldoAwalPersediaan.AllowUserToAddRows = false;
            this.dgvSaldoAwalPersediaan.AllowUserToDeleteRows = false;
            this.dgvSaldoAwalPersediaan.AllowUserToResizeRows = false;
            this.dgvSaldoAwalPersediaan.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSaldoAwalPersediaan.BorderStyle = BorderStyle.None;
            this.dgvSaldoAwalPersediaan.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSaldoAwalPersediaan.Columns.AddRange(new DataGridViewColumn[] {
            this.ACC_NAME,
            this.Column1,
            this.satuan,
            this.SaldoAwal,
            this.HPP,
            this.Total});
            this.dgvSaldoAwalPersediaan.Dock = DockStyle.Fill;
            this.dgvSaldoAwalPersediaan.Location = new Point(0, 116);
            this.dgvSaldoAwalPersediaan.MultiSelect = false;
            this.dgvSaldoAwalPersediaan.Name = "dgvSaldoAwalPersediaan";
            this.dgvSaldoAwalPersediaan.ReadOnly = true;
            this.dgvSaldoAwalPersediaan.RowHeadersVisible = false;
            this.dgvSaldoAwalPersediaan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSaldoAwalPersediaan.Size = new Size(727, 264);
            this.dgvSaldoAwalPersediaan.TabIndex = 92;
            // 
            // ACC_NAME
            // 
            dataGridViewCellStyle1.Format = "#,0.";
            dataGridViewCellStyle1.NullValue = null;
            this.ACC_NAME.DefaultCellStyle = dataGridViewCellStyle1;
            this.ACC_NAME.HeaderText = "Kode";
            this.ACC_NAME.Name = "ACC_NAME";
            this.ACC_NAME.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 150F;
            this.Column1.HeaderText = "Nama";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // satuan
            // 
            this.satuan.HeaderText = "Satuan";
            this.satuan.Name = "satuan";
            this.satuan.ReadOnly = true;
            // 
            // SaldoAwal
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "#,0.";
            this.SaldoAwal.DefaultCellStyle = dataGridViewCellStyle2;
            this.SaldoAwal.HeaderText = "SaldoAwal";
            this.SaldoAwal.Name = "SaldoAwal";
            this.SaldoAwal.ReadOnly = true;
            // 
            // HPP
            // 
            this.HPP.HeaderText = "Harga Pokok";
            this.HPP.Name = "HPP";
            this.HPP.ReadOnly = true;
            // 
            // Total
            // 
            this.Total.HeaderText = "Harga Jual";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnItemScan);
            this.pnlTop.Controls.Add(this.txtItemScan);
            this.pnlTop.Controls.Add(this.btnGudang);
            this.pnlTop.Controls.Add(this.cbGudang);
            this.pnlTop.Controls.Add(this.label3);
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Location = new Point(0, 60);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new Size(727, 56);
            this.pnlTop.TabIndex = 0;
            // 
            // btnItemScan
            // 
            this.btnItemScan.Cursor = Cursors.Hand;
            this.btnItemScan.DialogResult = DialogResult.None;
            this.btnItemScan.DownImage = null;
            this.btnItemScan.Font = new Font("Segoe UI", 8.25F);
            this.btnItemScan.HoverImage = null;
            this.btnItemScan.Location = new Point(343, 30);
            this.btnItemScan.Name = "btnItemScan";
            this.btnItemScan.NormalImage = null;
            this.btnItemScan.Size = new Size(22, 22);
            this.btnItemScan.TabIndex = 129;
            this.btnItemScan.TabStop = false;
            this.btnItemScan.Tag = "600";
            this.btnItemScan.Text = "Cari";
            this.btnItemScan.Click += new EventHandler(this.btnItemScan_Click);
            // 
            // txtItemScan
            // 
            this.txtItemScan.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtItemScan.ForeColor = Color.FromArgb(160, 109, 135);
            this.txtItemScan.Location = new Point(3, 30);
            this.txtItemScan.Name = "txtItemScan";
            this.txtItemScan.Size = new Size(338, 22);
            this.txtItemScan.TabIndex = 0;
            this.txtItemScan.Text = "Barcode Scanner atau Masukkan Kode Barang / Jasa";
            this.txtItemScan.Click += new EventHandler(this.txtItemScan_Click);
            this.txtItemScan.TextChanged += new EventHandler(this.txtItemScan_TextChanged);
            this.txtItemScan.Enter += new EventHandler(this.txtItemScan_Enter);
            this.txtItemScan.KeyDown += new KeyEventHandler(this.txtItemScan_KeyDown);
            this.txtItemScan.Leave += new EventHandler(this.txtItemScan_Leave);
            // 
            // btnGudang
            // 
            this.btnGudang.Cursor = Cursors.Hand;
            this.btnGudang.DialogResult = DialogResult.None;
            this.btnGudang.DownImage = null;
            this.btnGudang.Font = new Font("Segoe UI", 8.25F);
            this.btnGudang.HoverImage = null;
            this.btnGudang.Location = new Point(276, 5);
            this.btnGudang.Name = "btnGudang";
            this.btnGudang.NormalImage = null;
            this.btnGudang.Size = new Size(22, 22);
            this.btnGudang.TabIndex = 123;
            this.btnGudang.TabStop = false;
            this.btnGudang.Tag = "600";
            this.btnGudang.Text = "Cari";
            this.btnGudang.Click += new EventHandler(this.btnGudangOpname_Click);
            // 
            // cbGudang
            // 
            this.cbGudang.AllowDrop = true;
            this.cbGudang.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbGudang.Location = new Point(60, 5);
            this.cbGudang.Name = "cbGudang";
            this.cbGudang.Size = new Size(214, 21);
            this.cbGudang.TabIndex = 121;
            this.cbGudang.ValueMember = "NOINDEX";
            this.cbGudang.SelectedValueChanged += new EventHandler(this.txtGudang_SelectedValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(2, 9);
            this.label3.Name = "label3";
            this.label3.Size = new Size(55, 13);
            this.label3.TabIndex = 120;
            this.label3.Text = "Gudang :";
            // 
            // lbNoData
            // 
            this.lbNoData.AutoSize = true;
            this.lbNoData.BackColor = Color.Transparent;
            this.lbNoData.Location = new Point(312, 220);
            this.lbNoData.Name = "lbNoData";
            this.lbNoData.Size = new Size(49, 13);
            this.lbNoData.TabIndex = 94;
            this.lbNoData.Text = "No Data";
            // 
            // frmDaftarSaldoAwalPersediaan
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(727, 418);
            this.Controls.Add(this.dgvSaldoAwalPersediaan);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.lbNoData);
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "frmDaftarSaldoAwalPersediaan";
            this.Text = "Saldo Awal Persediaan";
            this.FormClosing += new FormClosingEventHandler(this.frmSaldoAwalPersediaan_FormClosing);
            this.Load += new EventHandler(this.frmSaldoAwalPersediaan_Load);
            this.Layout += new LayoutEventHandler(this.frmSaldoAwalPersediaan_Layout);
            this.Controls.SetChildIndex(this.lbNoData, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.Controls.SetChildIndex(this.panel4, 0);
            this.Controls.SetChildIndex(this.pnlTop, 0);
            this.Controls.SetChildIndex(this.dgvSaldoAwalPersediaan, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvSaldoAwalPersediaan)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((ISupportInitialize)(this.btnItemScan)).EndInit();
            ((ISupportInitialize)(this.btnGudang)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
