/*
 * Edits one row of the GOLONGAN table, a group record used for customers, suppliers or employees,
 * in a modal dialog. A caller invokes Run with the group type, an edit flag and the group's
 * noindex. Run adapts the tabs and labels to the type, fills the fields from the database when
 * editing, and then shows the dialog. Ticking the sales-limit checkbox adds a tab whose grid lists
 * inventory groups with a Y/blank permission that the user toggles by clicking. Saving writes the
 * group and rewrites its GOLONGAN_LIMIT_INVG rows in one script, reloads both tables into
 * PublicTableAdapter through the service, then closes; HapusDataGolongan deletes a group only when
 * no card or selling price refers to it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace BriviVan.Data_Master
{
    public partial class frmDataGolongan : frmStandar
    {
        /// <summary>
        /// Group type set by Run: 0, 1 and 2 are titled customer, supplier and employee there. It
        /// is saved into the tipe column, so one table holds all three kinds, and it picks which
        /// tabs and fields Run keeps.
        /// </summary>
        private int _typeCard;
        /// <summary>
        /// True when Run was given an existing group to load; on save it keeps _golId instead of
        /// drawing a new noindex.
        /// </summary>
        private bool _isEdited;
        /// <summary>
        /// digunakan sebagai noindex Golongan untuk edit.
        /// </summary>
        private string _golId;

        /// <summary>
        /// InitializeComponent must run first because the theme image and the grid setup below act
        /// on controls it creates.
        /// </summary>
        public frmDataGolongan()
        {
            InitializeComponent();
            this.panel10001.BackgroundImage = new Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");
            ComponentConfig.DataGridView_List(dgvLimitJualInvg);
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal: null becomes an empty string and each
        /// apostrophe is doubled, so a'b is written as a''b and the statement still parses. Every
        /// value this form puts inside quotes in SQL passes through it.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Runs two reference checks before deleting: if any CARDS row or any HARGAJUAL row has
        /// this GOLONGAN, it names the blocking table and returns without asking. Otherwise it asks
        /// for confirmation and deletes only on Yes. The name is read first only for use in the
        /// messages.
        /// </summary>
        internal void HapusDataGolongan(string idGolongan)
        {
            string namaGol = FirebirdAccess.GetFieldResult("select nama_gol from golongan where noindex = '" + SqlText(idGolongan) + "'", "nama_gol");

            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("SELECT COUNT(*) AS JUMLAH FROM CARDS WHERE GOLONGAN='" + SqlText(idGolongan) + "'", "JUMLAH")) > 0)
            {
                MessageBox.Show("Anda Tidak Dapat Menghapus Data Golongan '" + namaGol + "'.\n\rKarena Telah di Gunakan di Data Nama.");
                return;
            }
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("SELECT COUNT(*) AS JUMLAH FROM HARGAJUAL WHERE GOLONGAN='" + SqlText(idGolongan) + "'", "JUMLAH")) > 0)
            {
                MessageBox.Show("Anda Tidak Dapat Menghapus Data Golongan '" + namaGol + "'.\n\rKarena Telah di Gunakan di Data Harga Jual.");
                return;
            }

            if (MessageBox.Show("Apakah Anda Yakin Menghapus data " + namaGol + "??", "Informasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.Yes)
            {
                string qry = "delete from GOLONGAN where NOINDEX = '" + SqlText(idGolongan) + "'";
                FirebirdAccess.RunQuery(qry);
            }
        }

        /// <summary>
        /// Stores the type, edit flag and id that saving depends on, so the form is meant to be
        /// opened through this method. The limit tab is removed on every call and comes back only
        /// through ckLimitJualInvg_CheckedChanged.
        /// </summary>
        public void Run(int typeCard, bool isEdit, string golId)
        {
            this._typeCard = typeCard;
            this._isEdited = isEdit;
            this._golId = golId;

            tabControl1.TabPages.Remove(tpLimitJualInvg);

            // Customers keep the price tab and hide the prescription price row unless
            // Fitur.isPOSApotek; suppliers and employees lose the price tab, and suppliers also
            // get the discount field disabled. Any other value matches no case, leaving the
            // designer labels and every tab except the limit tab.
            switch (_typeCard)
            {
                case 0:
                    this.Text = "Golongan Pelanggan";
                    lbInfoDataMaster.Text = "Masukkan Data Golongan Pelanggan";
                    this.lbDiskon.Text = "Diskon Penjualan :";
                    if (!Fitur.isPOSApotek)
                    {
                        lbResepHarga.Visible = false;
                        lbResepPersen.Visible = false;
                        nmHargaResep.Visible = false;
                    }
                    break;
                case 1:
                    this.Text = "Golongan Supplier";
                    lbInfoDataMaster.Text = "Masukkan Data Golongan Supplier";
                    this.lbDiskon.Text = "Disc :";
                    tabControl1.TabPages.Remove(tpHargaJual);
                    lbDiskon.Enabled = false;
                    txtDisc.Enabled = false;
                    break;
                case 2:
                    this.Text = "Golongan Karyawan";
                    lbInfoDataMaster.Text = "Masukkan Data Golongan Karyawan";
                    this.lbDiskon.Text = "Komisi Penjualan:";
                    tabControl1.TabPages.Remove(tpHargaJual);
                    break;
            }

            // Defaults for a new group: department from Variables.DefaultDept, basis index 0 (the
            // '-- Pilih --' entry), limit off. Setting SelectedIndex raises
            // cbHitungBerdasar_SelectedIndexChanged, so the percent labels are refreshed here as
            // well.
            txtDept.Tag = Variables.DefaultDept;
            cbHitungBerdasar.SelectedIndex = 0;

            ckLimitJualInvg.Checked = false;

            // Copies the stored row into the controls. Setting ckLimitJualInvg.Checked to true
            // raises ckLimitJualInvg_CheckedChanged, which queries limits by _golId, so _golId has
            // to be stored before this point. The two NumericUpDowns keep the default range 0 to
            // 100, so assigning a stored price percentage outside it throws.
            if (_isEdited)
            {
                DataTable dt12 = FirebirdAccess.GetDataTable("select * from GOLONGAN where noindex = '" + SqlText(golId) + "'");
                foreach (DataRow rGol in dt12.Rows)
                {
                    txtKode.Text = rGol["KODE_GOL"].ToString();
                    txtNama.Text = rGol["NAMA_GOL"].ToString();
                    txtDisc.Text = MyFunction.FormatCurr(MyConvert.ToDouble(rGol["DISCOUNT"]), 2);
                    txtKet.Text = rGol["KETERANGAN"].ToString();
                    txtDept.Tag = rGol["DEPTID"].ToString();
                    nmHargaJual.Value = (decimal)MyConvert.ToDouble(rGol["HARGAJUAL"]);
                    nmHargaResep.Value = (decimal)MyConvert.ToDouble(rGol["HARGAJUALRESEP"]);
                    cbHitungBerdasar.SelectedIndex = MyConvert.ToInt32(rGol["HARGAJUALBERDASAR"]);
                    if (MyConvert.ToInt32(rGol["LIMIT_JUAL_INVG"]) == 1)
                        ckLimitJualInvg.Checked = true;
                }
            }
            // ShowDialog blocks, so Run returns only after the dialog shown here has closed.
            frm.DataGolongan.ShowDialog(frm.MainForm);
        }

        /// <summary>
        /// Load runs when the form is first shown and sets the prescription row's visibility for
        /// every type. Without the apotek feature it also moves the basis label and combo up into
        /// the freed prescription row. The price group box is disabled unless the user holds both
        /// price-change rights.
        /// </summary>
        private void frmDataGolongan_Load(object sender, EventArgs e)
        {
            if (Fitur.isPOSApotek)
            {
                lbResepHarga.Visible = true;
                lbResepPersen.Visible = true;
                nmHargaResep.Visible = true;
            }
            else
            {
                lbResepHarga.Visible = false;
                lbResepPersen.Visible = false;
                nmHargaResep.Visible = false;
                lbBerdasar.Top = lbResepPersen.Top;
                cbHitungBerdasar.Top = nmHargaResep.Top;
            }
            if (!UserAkses.Penjualan_RubahHargaJual || !UserAkses.Persediaan_RubahHargaJual) this.gbHargaJual.Enabled = false;
        }

        /// <summary>
        /// Code and name must be non-empty. A price needs a basis: with Harga Jual 10 and the basis
        /// still at index 0 the save is refused, but with both prices at 0 the basis may stay
        /// unselected.
        /// </summary>
        private void btnSimpan_Click(object sender, EventArgs e)
        {
            if (txtKode.Text == "")
            {
                MessageBox.Show("Kode Tidak Boleh Kosong");
                txtKode.Focus();
                return;
            }
            if (txtNama.Text == "")
            {
                MessageBox.Show("Nama Tidak Boleh Kosong");
                txtNama.Focus();
                return;
            }
            if ((nmHargaJual.Value > 0) || (nmHargaResep.Value > 0))
            {
                if (cbHitungBerdasar.SelectedIndex == 0)
                {
                    MessageBox.Show("Harga Berdasar Belum di Tentukan.");
                    cbHitungBerdasar.Focus();
                    return;
                }
            }
            try
            {
                // A new group gets its noindex here, so the upsert and the limit rows below use
                // the same id.
                if (!_isEdited)
                {
                    _golId = FirebirdAccess.GetTableNoindex("GOLONGAN");
                }

                int limitJualInvg = 0;
                if (ckLimitJualInvg.Checked) limitJualInvg = 1;

                // Builds a Firebird UPDATE OR INSERT matched on noindex, so one statement serves
                // both new and edited groups. Numeric values and the department tag are written
                // unquoted.
                List<string> sql = new List<string>();
                sql.Add("update or insert into golongan(");
                sql.Add("noindex, kode_gol, nama_gol, tipe, DISCOUNT, ");
                sql.Add("KETERANGAN, DEPTID, HARGAJUAL, HARGAJUALRESEP, HARGAJUALBERDASAR, LIMIT_JUAL_INVG ");
                sql.Add(") values (");
                sql.Add("'" + SqlText(_golId) + "', '" + SqlText(txtKode.Text) + "', '" + SqlText(txtNama.Text) + "', " + _typeCard.ToString() + ", " + MyConvert.ToDouble(txtDisc.Text).ToString() + ", ");
                sql.Add("'" + SqlText(txtKet.Text) + "', " + txtDept.Tag.ToString() + ", " + nmHargaJual.Value.ToString() + ", " + nmHargaResep.Value.ToString() + ", " + cbHitungBerdasar.SelectedIndex.ToString() + ", " + limitJualInvg.ToString());
                sql.Add(") matching (noindex); ");

                string strSQL = "";
                foreach (string st12 in sql)
                    strSQL += st12;

                // The group's existing limit rows are always deleted first, and rows are
                // reinserted only while the checkbox is ticked, so unticking it and saving clears
                // the group's limits. Each grid row becomes one insert: 'Y' maps to izinkan 1 and
                // blank to 0, so rows Y and blank give inserts with 1 and 0.
                string strSQLLimit = "delete from GOLONGAN_LIMIT_INVG where idgolongan = '" + SqlText(_golId) + "'; ";
                if (limitJualInvg == 1)
                {
                    for (int i = 0; i < dgvLimitJualInvg.Rows.Count; i++)
                    {
                        string idInvg = dgvLimitJualInvg.Rows[i].Cells["IDINVG"].Value.ToString();
                        string izinkan = dgvLimitJualInvg.Rows[i].Cells["IZINKAN"].Value.ToString();
                        int intIzinkan = 0;
                        if (izinkan == "Y") intIzinkan = 1;
                        strSQLLimit += "insert into GOLONGAN_LIMIT_INVG (idgolongan, idinventory_group, izinkan ) values ( '" + SqlText(_golId) + "', '" + SqlText(idInvg) + "', " + intIzinkan.ToString() + " ); ";
                    }
                }

                // On success both cached tables are reloaded through the getmultiquery service and
                // replaced in PublicTableAdapter before the form closes. If the script returns
                // false, the form stays open with no message.
                if (FirebirdAccess.RunSQLScript(strSQL + strSQLLimit))
                {
                    var nMultiQueryColumnName = new { qrygolongan = "select * from golongan ", qrygolonganlimitinvg = "select linvg.noindex, linvg.indextable, linvg.idgolongan, g.kode_gol as kode_golongan, g.nama_gol as nama_golongan, linvg.idinventory_group, invg.kode, invg.nama, linvg.izinkan from GOLONGAN_LIMIT_INVG linvg inner join golongan g on linvg.idgolongan = g.noindex inner join inventory_group invg on linvg.idinventory_group = invg.noindex " };

                    JObject jBody = JObject.Parse(ServiceFunction.callServicePost(JsonConvert.SerializeObject(nMultiQueryColumnName), "getmultiquery"));
                    DataTable dtMulti1 = mjson.toDataTable(jBody["data"]["qrygolongan"].ToString());
                    DataTable dtMulti2 = mjson.toDataTable(jBody["data"]["qrygolonganlimitinvg"].ToString());

                    PublicTableAdapter.dtGolongan = dtMulti1;
                    PublicTableAdapter.dtGolonganLimitInvg = dtMulti2;

                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btnBatal_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmDataGolongan_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Escape acts as the Batal button.
        /// </summary>
        private void frmDataGolongan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) btnBatal.PerformClick();
        }

        /// <summary>
        /// Keeps both percent labels naming the chosen basis; for example, choosing 'Harga Beli
        /// Terakhir' shows '% Dari Harga Beli Terakhir' on both rows.
        /// </summary>
        private void cbHitungBerdasar_SelectedIndexChanged(object sender, EventArgs e)
        {
            lbPersenHarga.Text = "% Dari " + cbHitungBerdasar.Text;
            lbResepPersen.Text = lbPersenHarga.Text;
        }

        /// <summary>
        /// Ticking adds the limit tab and fills its grid from the saved limits of _golId; unticking
        /// only removes the tab, and save then ignores the grid. Any error here is swallowed.
        /// </summary>
        private void ckLimitJualInvg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ckLimitJualInvg.Checked)
                {
                    tabControl1.TabPages.Add(tpLimitJualInvg);
                    DataTable dt = FirebirdAccess.GetDataTable("select linvg.idgolongan, linvg.idinventory_group, linvg.izinkan, invg.kode, invg.nama from GOLONGAN_LIMIT_INVG linvg inner join inventory_group invg on linvg.idinventory_group = invg.noindex where IDGOLONGAN = '" + SqlText(_golId) + "'");

                    LoadLimitJualInvg(dt);
                }
                else
                {
                    tabControl1.TabPages.Remove(tpLimitJualInvg);
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the grid from scratch, replacing the designer columns with IDINVG (hidden),
        /// KODE, NAMA and IZINKAN, all unsortable. With no saved limits it lists every group in
        /// PublicTableAdapter.dtInvg with IZINKAN blank. Otherwise it lists only the saved rows,
        /// showing izinkan '1' as 'Y' and anything else as blank.
        /// </summary>
        private void LoadLimitJualInvg(DataTable dt)
        {
            try
            {
                if (!ckLimitJualInvg.Checked) return;

                #region // Grid Matrix
                dgvLimitJualInvg.Columns.Clear();
                dgvLimitJualInvg.DataSource = null;
                dgvLimitJualInvg.Columns.Add("IDINVG", "IDINVG");
                dgvLimitJualInvg.Columns.Add("KODE", "KODE");
                dgvLimitJualInvg.Columns.Add("NAMA", "NAMA");
                dgvLimitJualInvg.Columns.Add("IZINKAN", "IZINKAN");
                dgvLimitJualInvg.Columns["IDINVG"].Visible = false;
                dgvLimitJualInvg.Columns["KODE"].HeaderText = "Kode";
                dgvLimitJualInvg.Columns["NAMA"].HeaderText = "Nama";
                dgvLimitJualInvg.Columns["IZINKAN"].HeaderText = "Izinkan?";
                dgvLimitJualInvg.Columns["KODE"].FillWeight = 150;
                dgvLimitJualInvg.Columns["NAMA"].FillWeight = 200;
                dgvLimitJualInvg.Columns["IZINKAN"].FillWeight = 75;
                dgvLimitJualInvg.Columns["IZINKAN"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvLimitJualInvg.Columns["IZINKAN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                foreach (DataGridViewColumn col in dgvLimitJualInvg.Columns)
                {
                    col.SortMode = DataGridViewColumnSortMode.NotSortable;
                }

                if (dt.Rows.Count == 0)
                {
                    int intAt1 = 0;
                    foreach (DataRow drInvg in PublicTableAdapter.dtInvg.Rows)
                    {
                        string strIzinkan = "";

                        dgvLimitJualInvg.Rows.Add();
                        dgvLimitJualInvg.Rows[intAt1].Cells["IDINVG"].Value = drInvg["NOINDEX"].ToString();
                        dgvLimitJualInvg.Rows[intAt1].Cells["KODE"].Value = drInvg["KODE"].ToString();
                        dgvLimitJualInvg.Rows[intAt1].Cells["NAMA"].Value = drInvg["NAMA"].ToString();
                        dgvLimitJualInvg.Rows[intAt1].Cells["IZINKAN"].Value = strIzinkan;
                        intAt1 = intAt1 + 1;
                    }
                }
                else
                {
                    int intAt1 = 0;

                    foreach (DataRow drIzin in dt.Rows)
                    {
                        string izinkan = drIzin["IZINKAN"].ToString();
                        string strIzinkan = "";
                        if (izinkan == "1") strIzinkan = "Y";
                        dgvLimitJualInvg.Rows.Add();
                        dgvLimitJualInvg.Rows[intAt1].Cells["IDINVG"].Value = drIzin["IDINVENTORY_GROUP"].ToString();
                        dgvLimitJualInvg.Rows[intAt1].Cells["KODE"].Value = drIzin["KODE"].ToString();
                        dgvLimitJualInvg.Rows[intAt1].Cells["NAMA"].Value = drIzin["NAMA"].ToString();
                        dgvLimitJualInvg.Rows[intAt1].Cells["IZINKAN"].Value = strIzinkan;
                        intAt1 = intAt1 + 1;
                    }
                }
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// Clicking an IZINKAN cell toggles the current row between 'Y' and blank; clicks in other
        /// columns change nothing. This is how the user edits permissions, because the grid is
        /// read-only.
        /// </summary>
        private void dgvLimitJualInvg_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int intRowIndex = 0;
                try
                {
                    intRowIndex = dgvLimitJualInvg.CurrentRow.Index;
                }
                catch
                {
                    intRowIndex = 0;
                }

                if (!(dgvLimitJualInvg.RowCount > 0)) return;

                if (e.ColumnIndex == dgvLimitJualInvg.Columns["IZINKAN"].Index)
                {
                    if (MyConvert.ToStr(dgvLimitJualInvg.Rows[dgvLimitJualInvg.CurrentRow.Index].Cells["IZINKAN"].Value) == "")
                    {
                        dgvLimitJualInvg.Rows[dgvLimitJualInvg.CurrentRow.Index].Cells["IZINKAN"].Value = "Y";
                    }
                    else
                    {
                        dgvLimitJualInvg.Rows[dgvLimitJualInvg.CurrentRow.Index].Cells["IZINKAN"].Value = "";
                    }
                }
            }
            catch { }
        }
    }
}
