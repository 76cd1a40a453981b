/*
 * Edits the selling prices of one inventory item: its single sale price, purchase price, master
 * price, markup and the per-group tiered price list shown in the grid. A caller passes the item
 * and prices to RunRubahHargaJual, which builds the grid columns, fills the header fields from the
 * inventory row and opens the form as a modal dialog, but only if that row exists. The form's Load
 * event then fills the grid from the hargajual table. Double-clicking or pressing Enter on the
 * group or unit cell opens lookup popups that fill the row. Saving rewrites the inventory row and
 * replaces every hargajual row of the item in one SQL script, then closes with DialogResult.Yes.
 */
using FastReport;
using FastReport.Data;
using BriviVan.Components;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmRubahHargaJual : frmStandar
    {
        /// <summary>
        /// idBarang is the inventory noindex of the item being edited; every query and the saved
        /// rows are keyed on it.
        /// </summary>
        private string idBarang = "", idSatuan = "", idSatuan2 = "";
        /// <summary>
        /// hargabeli holds the purchase price per base unit (the caller's price divided by
        /// qtypengali); hargajual is the caller's sale price, where zero means use the stored one.
        /// </summary>
        private double qtypengali, hargabeli, hargajual;

        private BindingSource bsHargaJual = new BindingSource();
        private DataSet dsHargaJual = new DataSet();

        /// <summary>
        /// Loads the themed divider image from the application theme folder and applies the shared
        /// list styling to the grid before any columns are built.
        /// </summary>
        public frmRubahHargaJual()
        {
            InitializeComponent();
            panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + @"\DataPopup\garis-popUp.png");

            ComponentConfig.DataGridView_List(dgvHargaJual);
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, so "it's"
        /// becomes "it''s"; null becomes an empty string. All string values put into this form's
        /// SQL text pass through here.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Entry point for callers. The grid columns are built before the inventory row is read,
        /// because checking cbHargaJualPersen below runs its handler, which hides and shows grid
        /// columns by name.
        /// </summary>
        public void RunRubahHargaJual(string _idBarang, double _qtypengali, double _hargaBeli, double _hargaJual)
        {
            idBarang = _idBarang;
            qtypengali = _qtypengali;
            // Turns the caller's price into a per-base-unit price, for example 120000 for a pack
            // with a multiplier of 12 gives 10000.
            hargabeli = _hargaBeli / qtypengali;
            hargajual = _hargaJual;

            LoadDataHargaJual();

            // At most the first matching row is expected; if no inventory row matches, nothing is
            // filled and the dialog is never shown.
            DataTable dtbl = FirebirdAccess.GetDataTable("select * from inventory where noindex='" + EscapeSql(_idBarang) + "'");
            foreach (DataRow dr in dtbl.Rows)
            {
                idSatuan = dr["satuan"].ToString();
                idSatuan2 = dr["satuan2"].ToString();

                lbKodeBarang.Text = dr["kode"].ToString();
                lbNamaBarang.Text = dr["nama"].ToString();

                // The markup is set before the purchase price, and both fire TextChanged handlers
                // that recompute txtHargaMaster; the stored master price written a few lines down
                // then replaces that computed value.
                txtMarkup.Text = dr["PERSEN_HJ"].ToString();

                // A nonzero price from the caller wins over the stored one; the caller's value is
                // shown without currency formatting until the box is validated.
                if (hargajual != 0) txtHargaJual.Text = hargajual.ToString();
                else txtHargaJual.Text = MyFunction.FormatCurr(MyConvert.ToDouble(dr["HargaJual"].ToString()));

                if (hargabeli != 0) txtHargaBeli.Text = hargabeli.ToString();
                else txtHargaBeli.Text = MyFunction.FormatCurr(MyConvert.ToDouble(dr["HARGABELI"].ToString()));

                txtHargaMaster.Text = MyFunction.FormatCurr(MyConvert.ToDouble(dr["HARGAMASTER"].ToString()));

                // Checking the box runs cbHargaJualPersen_CheckedChanged, which picks a basis
                // index of its own; the next line then sets the index straight from the stored
                // HARGAJUALBERDASAR value.
                if (MyConvert.ToInt32(dr["ISHARGAJUALPERSEN"]) == 1)
                {
                    this.cbHargaJualPersen.Checked = true;
                    this.cbHitungBerdasar.SelectedIndex = MyConvert.ToInt32(dr["HARGAJUALBERDASAR"]);
                }
            }

            // The tiered price group box is shown only when the multi-price feature is on. The
            // sizes set here are replaced by the size the Load event sets, since Load runs inside
            // ShowDialog.
            if (dtbl.Rows.Count > 0)
            {
                if (!Fitur.UseMultiHargaJual)
                {
                    this.Size = new Size(467, 231);
                    this.groupBox2.Visible = false;
                }
                else
                {
                    this.Size = new Size(467, 372);
                    this.groupBox2.Visible = true;
                }

                ShowDialog(frm.MainForm);
            }
        }

        /// <summary>
        /// Removes the current grid row after a Yes confirmation. Rows whose Gol. cell is empty,
        /// such as the grid's blank row for new entries, are left alone; the removal only affects
        /// the grid until the form is saved.
        /// </summary>
        private void hapusBarisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int rowIndex = dgvHargaJual.CurrentRow?.Index ?? 0;
            if (dgvHargaJual.Rows.Count <= 0) return;
            if (dgvHargaJual.Rows[rowIndex].Cells["KODE_GOL"].Value == null ||
                dgvHargaJual.Rows[rowIndex].Cells["KODE_GOL"].Value.ToString() == "") return;

            if (MessageBox.Show("Apakah anda yakin menghapus baris '" +
                dgvHargaJual.Rows[rowIndex].Cells["KODE_GOL"].Value.ToString() + "' ??",
                "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                dgvHargaJual.Rows.RemoveAt(rowIndex);
            }
        }

        /// <summary>
        /// Replaces the designer's grid columns with unbound columns named after the hargajual
        /// fields. Id columns stay hidden and the other methods read and write cells by these
        /// names, so a renamed column has to be renamed everywhere. Any error here is swallowed and
        /// leaves the grid as far as it got.
        /// </summary>
        private void LoadDataHargaJual()
        {
            try
            {
                dgvHargaJual.Columns.Clear();
                dgvHargaJual.DataSource = null;

                dgvHargaJual.Columns.Add("NOINDEX", "NOINDEX");
                dgvHargaJual.Columns.Add("GOLONGAN", "GOLONGAN");
                dgvHargaJual.Columns.Add("KODE_GOL", "KODE_GOL");
                dgvHargaJual.Columns.Add("DARI", "DARI");
                dgvHargaJual.Columns.Add("HINGGA", "HINGGA");
                dgvHargaJual.Columns.Add("SATUAN", "SATUAN");
                dgvHargaJual.Columns.Add("KODESATUAN", "KODESATUAN");
                dgvHargaJual.Columns.Add("HARGAJUAL", "HARGAJUAL");
                dgvHargaJual.Columns.Add("KODEBARANG", "KODEBARANG");
                dgvHargaJual.Columns.Add("IDSATUANPENGALI", "IDSATUANPENGALI");
                dgvHargaJual.Columns.Add("QTYSATUANPENGALI", "QTYSATUANPENGALI");
                dgvHargaJual.Columns.Add("HARGAJUALRESEP", "HARGAJUALRESEP");
                dgvHargaJual.Columns.Add("LASTUPDATE", "LASTUPDATE");
                dgvHargaJual.Columns.Add("PERSENHARGAJUAL", "PERSENHARGAJUAL");
                dgvHargaJual.Columns.Add("PERSENHARGAJUALRESEP", "PERSENHARGAJUALRESEP");

                for (int i = 0; i < dgvHargaJual.Columns.Count; i++)
                {
                    dgvHargaJual.Columns[i].Visible = false;
                }

                dgvHargaJual.Columns["KODE_GOL"].Visible = true;
                dgvHargaJual.Columns["DARI"].Visible = true;
                dgvHargaJual.Columns["HINGGA"].Visible = true;
                dgvHargaJual.Columns["KODESATUAN"].Visible = true;
                dgvHargaJual.Columns["HARGAJUAL"].Visible = true;
                dgvHargaJual.Columns["KODE_GOL"].ReadOnly = true;
                dgvHargaJual.Columns["KODESATUAN"].ReadOnly = true;

                // The prescription price column is only offered in the pharmacy edition.
                if (MFitur._POSEdition == "APOTEK")
                {
                    dgvHargaJual.Columns["HARGAJUALRESEP"].Visible = true;
                }

                dgvHargaJual.Columns["KODE_GOL"].HeaderText = "Gol.";
                dgvHargaJual.Columns["DARI"].HeaderText = "Dari";
                dgvHargaJual.Columns["HINGGA"].HeaderText = "Hingga";
                dgvHargaJual.Columns["KODESATUAN"].HeaderText = "Satuan";
                dgvHargaJual.Columns["HARGAJUAL"].HeaderText = "Harga Jual";
                dgvHargaJual.Columns["HARGAJUALRESEP"].HeaderText = "Harga Resep";
                dgvHargaJual.Columns["PERSENHARGAJUAL"].HeaderText = "Harga Jual (%)";
                dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].HeaderText = "Harga Resep (%)";

                dgvHargaJual.Columns["KODE_GOL"].FillWeight = 100;
                dgvHargaJual.Columns["DARI"].FillWeight = 70;
                dgvHargaJual.Columns["HINGGA"].FillWeight = 70;
                dgvHargaJual.Columns["KODESATUAN"].FillWeight = 70;
                dgvHargaJual.Columns["HARGAJUAL"].FillWeight = 100;
                dgvHargaJual.Columns["HARGAJUALRESEP"].FillWeight = 100;
                dgvHargaJual.Columns["PERSENHARGAJUAL"].FillWeight = 100;
                dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].FillWeight = 100;

                dgvHargaJual.Columns["DARI"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["DARI"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // All numeric columns, the percentage ones included, use the shared currency
                // display format.
                dgvHargaJual.Columns["DARI"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvHargaJual.Columns["HINGGA"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HINGGA"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HINGGA"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvHargaJual.Columns["HARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvHargaJual.Columns["HARGAJUALRESEP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HARGAJUALRESEP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["HARGAJUALRESEP"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgvHargaJual.Columns["PERSENHARGAJUAL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["PERSENHARGAJUAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["PERSENHARGAJUAL"].DefaultCellStyle.Format = MyFunction.FormatCurr();
                dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                // Sorting is turned off so row positions stay as loaded, grouped by golongan and
                // then price.
                foreach (DataGridViewColumn c in dgvHargaJual.Columns)
                {
                    c.SortMode = DataGridViewColumnSortMode.NotSortable;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fills the grid with the item's stored tiered prices, translating the group and unit ids
        /// into their display codes through lookups. Called from Load, so the columns from
        /// LoadDataHargaJual already exist.
        /// </summary>
        private void SetDefaultHargaJual()
        {
            try
            {
                btnSimpan.Enabled = true;
                int j = 0;
                DataTable dtbl = FirebirdAccess.GetDataTable("select * from hargajual where kodebarang='" + EscapeSql(idBarang) + "' order by GOLONGAN, HARGAJUAL ");
                foreach (DataRow dr in dtbl.Rows)
                {
                    // Rows.Add appends each row ahead of the grid's blank new-entry row, so index
                    // j addresses the row just added.
                    dgvHargaJual.Rows.Add();
                    dgvHargaJual.Rows[j].Cells["GOLONGAN"].Value = dr["GOLONGAN"].ToString();
                    dgvHargaJual.Rows[j].Cells["KODE_GOL"].Value = FirebirdAccess.MyLookup("KODE_GOL", "GOLONGAN", "noindex", dr["GOLONGAN"].ToString());
                    dgvHargaJual.Rows[j].Cells["DARI"].Value = MyConvert.ToDouble(dr["DARI"].ToString());
                    dgvHargaJual.Rows[j].Cells["HINGGA"].Value = MyConvert.ToDouble(dr["HINGGA"].ToString());
                    dgvHargaJual.Rows[j].Cells["SATUAN"].Value = dr["SATUAN"].ToString();
                    dgvHargaJual.Rows[j].Cells["KODESATUAN"].Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", dr["SATUAN"].ToString());
                    dgvHargaJual.Rows[j].Cells["HARGAJUAL"].Value = MyConvert.ToDouble(dr["HARGAJUAL"].ToString());
                    dgvHargaJual.Rows[j].Cells["KODEBARANG"].Value = dr["KODEBARANG"].ToString();
                    dgvHargaJual.Rows[j].Cells["IDSATUANPENGALI"].Value = dr["IDSATUANPENGALI"].ToString();
                    dgvHargaJual.Rows[j].Cells["QTYSATUANPENGALI"].Value = MyConvert.ToDouble(dr["QTYSATUANPENGALI"].ToString());
                    dgvHargaJual.Rows[j].Cells["HARGAJUALRESEP"].Value = MyConvert.ToDouble(dr["HARGAJUALRESEP"].ToString());
                    dgvHargaJual.Rows[j].Cells["PERSENHARGAJUAL"].Value = MyConvert.ToDouble(dr["PERSENHARGAJUAL"].ToString());
                    dgvHargaJual.Rows[j].Cells["PERSENHARGAJUALRESEP"].Value = MyConvert.ToDouble(dr["PERSENHARGAJUALRESEP"].ToString());

                    j++;
                }
            }
            catch (Exception we)
            {
                dgvHargaJual.Rows.Clear();
                btnSimpan.Enabled = false;
                MessageBox.Show(we.Message);
            }

        }

        /// <summary>
        /// Runs when ShowDialog first displays the form. The master price field only appears when a
        /// UseHargaMaster.dll file sits in the application folder.
        /// </summary>
        private void frmRubahHargaJual_Load(object sender, EventArgs e)
        {
            SetDefaultHargaJual();

            if (File.Exists(Variables.appPath + "\\UseHargaMaster.dll"))
            {
                lbHargaMaster.Visible = true;
                txtHargaMaster.Visible = true;
            }

            this.Size = new Size(525, 450);
        }

        /// <summary>
        /// Builds one SQL script that updates the inventory row and then deletes and reinserts all
        /// tiered prices of the item, and runs it in a single call. The script is only run after
        /// every row has been read, so a failure while building it leaves the database unchanged
        /// and only shows the message.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            try
            {
                DateTime d = DateTime.Now;
                // The timestamp is built from unpadded parts, so single-digit months, days, hours,
                // minutes and seconds are written with one digit.
                string dt = d.Year.ToString() + "-" + d.Month.ToString() + "-" + d.Day.ToString() + " " +
                    d.Hour.ToString() + ":" + d.Minute.ToString() + ":" + d.Second.ToString();

                int isHargaJualPersen = 0;
                int typeHargaJualPersen = 0;

                // The price basis is saved only in percentage mode; otherwise both flags are
                // written as 0.
                if (this.cbHargaJualPersen.Checked)
                {
                    isHargaJualPersen = 1;
                    typeHargaJualPersen = this.cbHitungBerdasar.SelectedIndex;
                }

                // Numbers are formatted with the invariant culture so the SQL text always uses a
                // dot as decimal separator, whatever the user's regional settings.
                string s = "Update inventory set lastupdate = '" + dt +
                    "', hargajual=" + MyConvert.ToDouble(txtHargaJual.Text).ToString(CultureInfo.InvariantCulture) + ", hargabeli=" + MyConvert.ToDouble(txtHargaBeli.Text).ToString(CultureInfo.InvariantCulture) +
                    ", hargamaster=" + MyConvert.ToDouble(txtHargaMaster.Text).ToString(CultureInfo.InvariantCulture) +
                    ", PERSEN_HJ = " + MyConvert.ToDouble(txtMarkup.Text).ToString(CultureInfo.InvariantCulture) + ", ISHARGAJUALPERSEN=" + isHargaJualPersen.ToString() + ", HARGAJUALBERDASAR=" + typeHargaJualPersen.ToString() +
                    " where noindex ='" + EscapeSql(idBarang) + "'; ";

                // Stored tiers are deleted first, so the item ends up with exactly the rows left
                // in the grid, including none when the grid is empty.
                string k = "delete from hargajual where kodebarang = '" + EscapeSql(idBarang) + "'; ";
                // The loop stops one row short of the end to skip the grid's blank new-entry row.
                // A cell that is still null makes Value.ToString() throw, which lands in the catch
                // below.
                for (int i = 0; i < dgvHargaJual.Rows.Count - 1; i++)
                {
                    string GOLONGAN = dgvHargaJual["GOLONGAN", i].Value.ToString();
                    double DARI = MyConvert.ToDouble(dgvHargaJual["DARI", i].Value.ToString());
                    double HINGGA = MyConvert.ToDouble(dgvHargaJual["HINGGA", i].Value.ToString());
                    string SATUAN = dgvHargaJual["SATUAN", i].Value.ToString();
                    double HARGAJUAL = MyConvert.ToDouble(dgvHargaJual["HARGAJUAL", i].Value.ToString());
                    // Every inserted row is keyed to the item being edited, not to the KODEBARANG
                    // value held in the grid row.
                    string KODEBARANG = idBarang;
                    string IDSATUANPENGALI = dgvHargaJual["IDSATUANPENGALI", i].Value.ToString();
                    double QTYSATUANPENGALI = MyConvert.ToDouble(dgvHargaJual["QTYSATUANPENGALI", i].Value.ToString());
                    double HARGAJUALRESEP = MyConvert.ToDouble(dgvHargaJual["HARGAJUALRESEP", i].Value.ToString());
                    double hjPersen = MyConvert.ToDouble(dgvHargaJual["PERSENHARGAJUAL", i].Value.ToString());
                    double hjrPersen = MyConvert.ToDouble(dgvHargaJual["PERSENHARGAJUALRESEP", i].Value.ToString());

                    List<string> q = new List<string>();
                    q.Add("INSERT INTO HARGAJUAL (");
                    q.Add("GOLONGAN, DARI, HINGGA, SATUAN, HARGAJUAL, KODEBARANG, IDSATUANPENGALI, QTYSATUANPENGALI, HARGAJUALRESEP, PERSENHARGAJUAL, PERSENHARGAJUALRESEP");
                    q.Add(") VALUES (");
                    q.Add("'" + EscapeSql(GOLONGAN) + "', " + DARI.ToString(CultureInfo.InvariantCulture) + ", " + HINGGA.ToString(CultureInfo.InvariantCulture) + ", '" + EscapeSql(SATUAN) + "', " + HARGAJUAL.ToString(CultureInfo.InvariantCulture) +
                        ", '" + EscapeSql(KODEBARANG) + "', '" + EscapeSql(IDSATUANPENGALI) + "', " + QTYSATUANPENGALI.ToString(CultureInfo.InvariantCulture) + ", " + HARGAJUALRESEP.ToString(CultureInfo.InvariantCulture) + ", " + hjPersen.ToString(CultureInfo.InvariantCulture) + ", " + hjrPersen.ToString(CultureInfo.InvariantCulture));
                    q.Add("); ");

                    foreach (string l in q)
                    {
                        k += l;
                    }
                }

                FirebirdAccess.RunSQLScript(s + k);
                // Setting DialogResult closes the modal dialog and tells the caller the data was
                // saved.
                DialogResult = DialogResult.Yes;
            }
            catch (Exception we)
            {
                MessageBox.Show(we.Message);
            }
        }

        /// <summary>
        /// Handles edits that need a lookup, chosen by the column of the current cell: Gol. opens a
        /// group picker and Satuan opens a unit picker. Other columns are edited in place.
        /// </summary>
        private void DoubleClickHargaJual()
        {
            if (dgvHargaJual.CurrentCell.OwningColumn.Name == "KODE_GOL")
            {
                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataGol(0);
                frm.DataPopUp.ShowDialog(this);

                // A newly picked group resets the row to defaults: the item's base unit with
                // multiplier 1, quantity range 1 to 9999 and all prices and percentages 0.
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    string satuanAwal = FirebirdAccess.GetFieldResult("SELECT SATUAN FROM INVENTORY WHERE NOINDEX='" + EscapeSql(idBarang) + "'", "SATUAN");
                    double qtySatuanAwal = 1;

                    // Committing any pending cell edit first keeps the grid from writing the
                    // edited text back over the values set below.
                    dgvHargaJual.EndEdit();

                    // The visible cell gets the group code while the hidden GOLONGAN cell keeps
                    // the group noindex that is saved.
                    dgvHargaJual.CurrentCell.Value = FirebirdAccess.MyLookup("KODE_GOL", "GOLONGAN", "noindex", frmDataPopUp.resultKey);
                    dgvHargaJual["GOLONGAN", dgvHargaJual.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                    dgvHargaJual["KODESATUAN", dgvHargaJual.CurrentRow.Index].Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", satuanAwal);
                    dgvHargaJual["SATUAN", dgvHargaJual.CurrentRow.Index].Value = satuanAwal;
                    dgvHargaJual["DARI", dgvHargaJual.CurrentRow.Index].Value = 1;
                    dgvHargaJual["HINGGA", dgvHargaJual.CurrentRow.Index].Value = 9999;
                    dgvHargaJual["HARGAJUAL", dgvHargaJual.CurrentRow.Index].Value = 0;
                    dgvHargaJual["HARGAJUALRESEP", dgvHargaJual.CurrentRow.Index].Value = 0;
                    dgvHargaJual["IDSATUANPENGALI", dgvHargaJual.CurrentRow.Index].Value = satuanAwal;
                    dgvHargaJual["QTYSATUANPENGALI", dgvHargaJual.CurrentRow.Index].Value = qtySatuanAwal;
                    dgvHargaJual["HARGAJUALRESEP", dgvHargaJual.CurrentRow.Index].Value = 0;
                    dgvHargaJual["PERSENHARGAJUAL", dgvHargaJual.CurrentRow.Index].Value = 0;
                    dgvHargaJual["PERSENHARGAJUALRESEP", dgvHargaJual.CurrentRow.Index].Value = 0;
                }
            }
            // Offers only units that belong to this item. With multi-unit on, the filter lists the
            // item's extra units and then its base unit.
            if (dgvHargaJual.CurrentCell.OwningColumn.Name == "KODESATUAN")
            {
                string satuanAwal = FirebirdAccess.GetFieldResult("select satuan from inventory where noindex='" + EscapeSql(idBarang) + "'", "satuan");
                string filterSatuan = "";
                if (Fitur.UseMultiSatuan)
                {
                    DataTable dtblSatuan = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + EscapeSql(idBarang) + "'");
                    foreach (DataRow dr in dtblSatuan.Rows)
                    {
                        if (dr["idsatuan"].ToString() != satuanAwal)
                            filterSatuan += " or noindex='" + EscapeSql(dr["idsatuan"].ToString()) + "'";
                    }
                    if (filterSatuan != "")
                    {
                        // Strips the leading " or " (four characters). With base unit A and extra
                        // units B and C, the text becomes noindex='B' or noindex='C' OR
                        // NOINDEX='A'.
                        filterSatuan = filterSatuan.Remove(0, 4);
                        filterSatuan += " OR NOINDEX='" + EscapeSql(satuanAwal) + "'";
                    }
                    else
                        filterSatuan = "NOINDEX='" + EscapeSql(satuanAwal) + "'";
                }
                else filterSatuan = "NOINDEX='" + EscapeSql(satuanAwal) + "'";

                frm.DataPopUp = new frmDataPopUp();
                frm.DataPopUp.RunDataSatuan(filterSatuan);
                frm.DataPopUp.ShowDialog(this);

                // The unit, its code and multiplier are copied from the item's UOM_MULTI row for
                // the chosen unit; if no such row exists, the grid row is left unchanged.
                if (frm.DataPopUp.DialogResult == DialogResult.OK)
                {
                    DataTable dtblSatuan = FirebirdAccess.GetDataTable("select * from UOM_MULTI where " +
                        "IDBARANG='" + EscapeSql(idBarang) + "' and IDSATUAN='" + EscapeSql(frmDataPopUp.resultKey) + "'");

                    foreach (DataRow dr in dtblSatuan.Rows)
                    {
                        dgvHargaJual["SATUAN", dgvHargaJual.CurrentRow.Index].Value = frmDataPopUp.resultKey;
                        dgvHargaJual.CurrentCell.Value = FirebirdAccess.MyLookup("KODE", "UOM", "NOINDEX", frmDataPopUp.resultKey);
                        dgvHargaJual["IDSATUANPENGALI", dgvHargaJual.CurrentRow.Index].Value = dr["IDSATUANPENGALI"].ToString();
                        dgvHargaJual["QTYSATUANPENGALI", dgvHargaJual.CurrentRow.Index].Value = MyConvert.ToDouble(dr["QTYSATUANPENGALI"].ToString());
                    }
                }
            }
        }

        private void dgvHargaJual_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            DoubleClickHargaJual();
        }

        private void txtHargaJual_Validating(object sender, CancelEventArgs e)
        {
            txtHargaJual.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtHargaJual.Text));
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Enter on the grid acts like a double-click, and the key press is suppressed so the grid
        /// does not also move to the next row.
        /// </summary>
        private void dgvHargaJual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                DoubleClickHargaJual();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Enter in the sale price box saves the form directly.
        /// </summary>
        private void txtHargaJual_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnSimpan.PerformClick();
        }

        /// <summary>
        /// Rewrites the purchase price in currency format when focus leaves the box.
        /// </summary>
        private void txtHargaBeli_Validating(object sender, CancelEventArgs e)
        {
            txtHargaBeli.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtHargaBeli.Text));
        }

        private void txtHargaMaster_Validating(object sender, CancelEventArgs e)
        {
            txtHargaMaster.Text = MyFunction.FormatCurr(MyConvert.ToDouble(txtHargaMaster.Text));
        }

        /// <summary>
        /// Recomputes the master price as purchase price plus markup percent of it, for example
        /// 10000 with markup 25 gives 12500. The purchase price handler below does the same sum, so
        /// editing either box updates it.
        /// </summary>
        private void txtMarkup_TextChanged(object sender, EventArgs e)
        {
            double hms = 0;
            double hbl = MyConvert.ToDouble(txtHargaBeli.Text);

            hms = hbl + (MyConvert.ToDouble(txtMarkup.Text) / 100 * hbl);

            txtHargaMaster.Text = MyFunction.FormatCurr(hms);
        }

        private void txtHargaBeli_TextChanged(object sender, EventArgs e)
        {
            double hms = 0;
            double hbl = MyConvert.ToDouble(txtHargaBeli.Text);

            hms = hbl + MyConvert.ToDouble(txtMarkup.Text) / 100 * hbl;

            txtHargaMaster.Text = MyFunction.FormatCurr(hms);
        }

        /// <summary>
        /// Switches the grid between absolute and percentage price columns. When turned on, the
        /// basis list is set from the stored HARGAJUALBERDASAR value: 0 and 1 map to the same index
        /// and any other value maps to index 2.
        /// </summary>
        private void cbHargaJualPersen_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cbHargaJualPersen.Checked)
            {
                var typeHitung = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select HARGAJUALBERDASAR from inventory where noindex='" + EscapeSql(idBarang) + "'", "HARGAJUALBERDASAR"));
                if (typeHitung == 0) this.cbHitungBerdasar.SelectedIndex = 0;
                else if (typeHitung == 1) this.cbHitungBerdasar.SelectedIndex = 1;
                else this.cbHitungBerdasar.SelectedIndex = 2;

                this.lbBerdasar.Visible = true;
                this.cbHitungBerdasar.Visible = true;
                this.dgvHargaJual.Columns["PERSENHARGAJUAL"].Visible = true;
                this.dgvHargaJual.Columns["HARGAJUAL"].Visible = false;

                // The prescription price columns are swapped the same way, but only in the
                // pharmacy edition, where they are shown at all.
                if(MFitur._POSEdition == "APOTEK")
                {
                    this.dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].Visible = true;
                    this.dgvHargaJual.Columns["HARGAJUALRESEP"].Visible = false;
                }
            }
            else
            {
                this.lbBerdasar.Visible = false;
                this.cbHitungBerdasar.Visible = false;
                this.dgvHargaJual.Columns["PERSENHARGAJUAL"].Visible = false;
                this.dgvHargaJual.Columns["HARGAJUAL"].Visible = true;

                if (MFitur._POSEdition == "APOTEK")
                {
                    this.dgvHargaJual.Columns["PERSENHARGAJUALRESEP"].Visible = false;
                    this.dgvHargaJual.Columns["HARGAJUALRESEP"].Visible = true;
                }
            }
        }
    }
}
