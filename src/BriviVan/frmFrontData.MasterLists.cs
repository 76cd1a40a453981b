/*
 * These methods fill a DataGridView passed in by the caller with one master list at a time: the
 * chart of accounts, cash and bank accounts, inventory groups, units, inventory locations, stock
 * below minimum and warranties. Most share one path: reset ColumnFilter and the filter of
 * bsGridFrontData, read a DataTable through FirebirdAccess.GetDataTable, put it into dsFrontData
 * with DataTableToDataSet, bind member "Table1" through bsGridFrontData, hide every generated
 * column, then show, caption and weight the chosen ones. The account list instead builds unbound
 * columns and rows from one multi-query service call, with a header row for each account class.
 * NamaGrid is set to name the list now shown.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using static BriviVan.MyConvert;
using static BriviVan.ServiceFunction;
using static BriviVan.mjson;
using Newtonsoft.Json.Linq;
using System.Data;
using BriviVan;
using static System.Convert;

namespace BriviVan
{
    public partial class frmFrontData : Form
    {
        /// <summary>
        /// Builds the chart of accounts as unbound rows: one bold header row per class from
        /// ACC_CLASS, followed by that class's accounts, indented by level and styled as parent or
        /// child. Any exception is shown in a message box, and rows added before it stay in the
        /// grid.
        /// </summary>
        internal void RunDataAkun(DataGridView dgv)
        {
            try
            {
                // The add, edit and delete buttons only change visibility while the accounting
                // page is the selected page. On any other page they keep whatever state they had.
                if (UserAkses.DataMaster_Baru)
                {
                    if (multiPanel1.SelectedPage == pgAkuntansi)
                    {
                        imBtnAdd_Akun.Visible = true;
                        imBtnEdit_Akun.Visible = true;
                        imBtnHapus_Akun.Visible = true;
                        pnlSeparator_Akun.Visible = true;
                    }
                }
                else
                {
                    if (multiPanel1.SelectedPage == pgAkuntansi)
                    {
                        imBtnAdd_Akun.Visible = false;
                        imBtnEdit_Akun.Visible = false;
                        imBtnHapus_Akun.Visible = false;
                        pnlSeparator_Akun.Visible = false;
                    }
                }
                Text = "Daftar Akun";
                NamaGrid = "DaftarAkun";
                // The binding is dropped first because the rows below are added with Rows.Add,
                // which a data-bound grid refuses.
                dgv.DataSource = null;
                dgv.Columns.Clear();
                if (dgv.Rows.Count > 0)
                    dgv.Rows.Clear();


                // These column names are the keys used later by Cells[...] and Columns[...].
                // Renaming one here means renaming every lookup below.
                dgv.Columns.Add("ACC_CODE", "ACC_CODE");
                dgv.Columns.Add("ACC_NAME", "ACC_NAME");
                dgv.Columns.Add("SUBACC", "SUBACC");
                dgv.Columns.Add("DEPT", "DEPT");
                dgv.Columns.Add("LEVEL", "LEVEL");
                dgv.Columns.Add("NOURUT", "NOURUT");
                dgv.Columns["ACC_CODE"].HeaderText = "Kode";
                dgv.Columns["ACC_NAME"].HeaderText = "Nama";
                dgv.Columns["SUBACC"].HeaderText = "Kelompok";
                dgv.Columns["DEPT"].HeaderText = "Department";
                dgv.Columns["LEVEL"].HeaderText = "Akun Level";
                dgv.Columns["NOURUT"].HeaderText = "Urut";
                // Weights are relative: 100, 200, 100, 100, 50 and 50 add up to 600. So when the
                // columns fill the grid width, the name column gets a third of it and the level
                // and order columns a twelfth each.
                dgv.Columns["ACC_CODE"].FillWeight = 100;
                dgv.Columns["ACC_NAME"].FillWeight = 200;
                dgv.Columns["SUBACC"].FillWeight = 100;
                dgv.Columns["DEPT"].FillWeight = 100;
                dgv.Columns["LEVEL"].FillWeight = 50;
                dgv.Columns["NOURUT"].FillWeight = 50;
               
                // Sorting is turned off because the row order carries the structure: each class
                // header sits directly above its accounts, and a sort by any column would scatter
                // them.
                for (int i = 0; i < dgv.ColumnCount; i++)
                    dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                string cFontName = dgv.Font.Name;
                float cFontSize = dgv.Font.Size;
                // Three shared styles: class headers two points larger and bold, parent accounts
                // bold at grid size, and other accounts regular at grid size. All are built from
                // the grid's own font name and size.
                DataGridViewCellStyle dgvStyleGroups = new DataGridViewCellStyle();
                dgvStyleGroups.Font = new Font(cFontName, cFontSize + 2, FontStyle.Bold);

                DataGridViewCellStyle dgvStyleParent = new DataGridViewCellStyle();
                dgvStyleParent.Font = new Font(cFontName, cFontSize + 0, FontStyle.Bold);

                DataGridViewCellStyle dgvStyleChild = new DataGridViewCellStyle();
                dgvStyleChild.Font = new Font(cFontName, cFontSize + 0, FontStyle.Regular);

                int indexKlas = 0;

                // The base query puts leading spaces before code and name by level, from none at
                // level 1 to four at level 5, so the hierarchy also shows in the text. It
                // self-joins acc as kel on parentaccount to get the parent's name as the group.
                // Because both joins are inner joins, an account whose parent code or department
                // is not found is left out. A null NOURUT comes back as '-'.
                string strSQL = "select case acc.acc_level when 1 then acc.acc_code " +
                                "when 2 then ' ' || acc.acc_code when 3 then '  ' || acc.acc_code when 4 then '   ' || acc.acc_code " +
                                "when 5 then '    ' || acc.acc_code else acc.acc_code end as kode_akun, " +
                                "case acc.acc_level when 1 then acc.acc_name " +
                                "when 2 then ' ' || acc.acc_name when 3 then '  ' || acc.acc_name when 4 then '   ' || acc.acc_name " +
                                "when 5 then '    ' || acc.acc_name else acc.acc_name end as nama_akun, " +
                                "kel.acc_name as kelompok, d.deptname, " +
                                "acc.acc_level, acc.ISPARENT, IIF(ACC.NOURUT IS NULL, '-', ACC.NOURUT) AS NOURUT " +
                                "from acc inner join acc kel on acc.parentaccount = kel.acc_code " +
                                "inner join department d on acc.deptid = d.deptid ";

                // Nine queries share the base text and differ only in the ACC_CLASS value, one to
                // nine, each sorted by account code. All nine travel in a single request as the
                // named properties of this object.
                var objData = new
                {
                    qryKlas1 = strSQL + "where acc.ACC_CLASS = " + 1 + " order by acc.ACC_CLASS, acc.ACC_CODE ",
                    qryKlas2 = strSQL + "where acc.ACC_CLASS = " + 2 + " order by acc.ACC_CLASS, acc.ACC_CODE ",
                    qryKlas3 = strSQL + "where acc.ACC_CLASS = " + 3 + " order by acc.ACC_CLASS, acc.ACC_CODE ",
                    qryKlas4 = strSQL + "where acc.ACC_CLASS = " + 4 + " order by acc.ACC_CLASS, acc.ACC_CODE ",
                    qryKlas5 = strSQL + "where acc.ACC_CLASS = " + 5 + " order by acc.ACC_CLASS, acc.ACC_CODE ",
                    qryKlas6 = strSQL + "where acc.ACC_CLASS = " + 6 + " order by acc.ACC_CLASS, acc.ACC_CODE ",
                    qryKlas7 = strSQL + "where acc.ACC_CLASS = " + 7 + " order by acc.ACC_CLASS, acc.ACC_CODE ",
                    qryKlas8 = strSQL + "where acc.ACC_CLASS = " + 8 + " order by acc.ACC_CLASS, acc.ACC_CODE ",
                    qryKlas9 = strSQL + "where acc.ACC_CLASS = " + 9 + " order by acc.ACC_CLASS, acc.ACC_CODE ",
                };

                // One POST to the getmultiquery service runs all nine queries. The reply's "data"
                // object is then read under lowercase keys. If a key is absent, ToString on the
                // null token throws and the catch below reports it.
                JObject dicData = JObject.Parse(callServicePost(JsonConvert.SerializeObject(objData), "getmultiquery"));
                DataTable dtllistKlas1 = mjson.toDataTable(dicData["data"]["qryklas1"].ToString());
                DataTable dtllistKlas2 = mjson.toDataTable(dicData["data"]["qryklas2"].ToString());
                DataTable dtllistKlas3 = mjson.toDataTable(dicData["data"]["qryklas3"].ToString());
                DataTable dtllistKlas4 = mjson.toDataTable(dicData["data"]["qryklas4"].ToString());
                DataTable dtllistKlas5 = mjson.toDataTable(dicData["data"]["qryklas5"].ToString());
                DataTable dtllistKlas6 = mjson.toDataTable(dicData["data"]["qryklas6"].ToString());
                DataTable dtllistKlas7 = mjson.toDataTable(dicData["data"]["qryklas7"].ToString());
                DataTable dtllistKlas8 = mjson.toDataTable(dicData["data"]["qryklas8"].ToString());
                DataTable dtllistKlas9 = mjson.toDataTable(dicData["data"]["qryklas9"].ToString());
                

                // The class list itself is read straight from the database, not through the
                // service. Header rows therefore appear in the order that query returns them.
                DataTable dtKlasification = FirebirdAccess.GetDataTable("select * from ACC_CLASS");
                foreach (DataRow row in dtKlasification.Rows)
                {
                    // Each class header fills only the code and name cells. Its row index is taken
                    // as the last row right after adding.
                    dgv.Rows.Add();
                    indexKlas = dgv.Rows.Count - 1;
                    dgv.Rows[indexKlas].Cells["ACC_CODE"].Value = row["ACC_CLASS_ID"].ToString();
                    dgv.Rows[indexKlas].Cells["ACC_NAME"].Value = row["ACC_CLASS_NAME"].ToString();
                    dgv.Rows[indexKlas].DefaultCellStyle = dgvStyleGroups;
                    // DefaultCellStyle here is the shared dgvStyleGroups object, so this padding
                    // applies to every header row at once, and setting it again for each class
                    // changes nothing further.
                    dgv.Rows[indexKlas].DefaultCellStyle.Padding = new Padding(0, 0, 0, 0);

                    DataTable currentDT = null;
                    // The class id selects that class's result table. An id outside one to nine
                    // leaves currentDT null, so the foreach below throws and the whole fill ends
                    // in the catch with a message.
                    switch (MyConvert.ToInt32(row["ACC_CLASS_ID"]))
                    {
                        case 1: currentDT = dtllistKlas1; break;
                        case 2: currentDT = dtllistKlas2; break;
                        case 3: currentDT = dtllistKlas3; break;
                        case 4: currentDT = dtllistKlas4; break;
                        case 5: currentDT = dtllistKlas5; break;
                        case 6: currentDT = dtllistKlas6; break;
                        case 7: currentDT = dtllistKlas7; break;
                        case 8: currentDT = dtllistKlas8; break;
                        case 9: currentDT = dtllistKlas9; break;
                        default: break;
                    }

                    int i = 0;
                    // Accounts go in directly under their class header, in the order the query
                    // returned them (by code).
                    foreach (DataRow dr in currentDT.Rows)
                    {
                        dgv.Rows.Add();
                        i = dgv.Rows.Count - 1;
                        dgv.Rows[i].Cells["ACC_CODE"].Value = dr["kode_akun"].ToString();
                        dgv.Rows[i].Cells["ACC_NAME"].Value = dr["nama_akun"].ToString();
                        dgv.Rows[i].Cells["SUBACC"].Value = dr["kelompok"].ToString();
                        dgv.Rows[i].Cells["DEPT"].Value = dr["deptname"].ToString();
                        dgv.Rows[i].Cells["LEVEL"].Value = dr["acc_level"].ToString();
                        dgv.Rows[i].Cells["NOURUT"].Value = dr["NOURUT"].ToString();

                        // Parents get left padding of 3, 8, 13 and 18 pixels for levels 2 to 5,
                        // and other accounts get 5, 10, 15 and 20. At the same level a child
                        // therefore sits two pixels further right than a parent. Level 1 and
                        // levels above 5 get no padding. For example, a level 3 child gets 10
                        // pixels plus the two spaces the query added.
                        if (MyConvert.ToInt32(dr["ISPARENT"]) == 1)
                        {
                            // The level is read back from the cell just written, as a string from
                            // acc_level, and converted with MyConvert.ToInt32.
                            switch (MyConvert.ToInt32(dgv[dgv.Columns["LEVEL"].Index, i].Value))
                            {
                                case 2:
                                    dgv[dgv.Columns["ACC_CODE"].Index, i].Style.Padding = new Padding(3, 0, 0, 0);
                                    dgv[dgv.Columns["ACC_NAME"].Index, i].Style.Padding = new Padding(3, 0, 0, 0);
                                    break;
                                case 3:
                                    dgv[dgv.Columns["ACC_CODE"].Index, i].Style.Padding = new Padding(8, 0, 0, 0);
                                    dgv[dgv.Columns["ACC_NAME"].Index, i].Style.Padding = new Padding(8, 0, 0, 0);
                                    break;
                                case 4:
                                    dgv[dgv.Columns["ACC_CODE"].Index, i].Style.Padding = new Padding(13, 0, 0, 0);
                                    dgv[dgv.Columns["ACC_NAME"].Index, i].Style.Padding = new Padding(13, 0, 0, 0);
                                    break;
                                case 5:
                                    dgv[dgv.Columns["ACC_CODE"].Index, i].Style.Padding = new Padding(18, 0, 0, 0);
                                    dgv[dgv.Columns["ACC_NAME"].Index, i].Style.Padding = new Padding(18, 0, 0, 0);
                                    break;
                            }
                            // The row style is set after the cell padding. Each cell's own Style
                            // takes precedence over the row default, so the bold or regular font
                            // comes from the row and the indent from the cell.
                            dgv.Rows[i].DefaultCellStyle = dgvStyleParent;
                        }
                        else
                        {
                            switch (MyConvert.ToInt32(dgv[dgv.Columns["LEVEL"].Index, i].Value))
                            {
                                case 2:
                                    dgv[dgv.Columns["ACC_CODE"].Index, i].Style.Padding = new Padding(5, 0, 0, 0);
                                    dgv[dgv.Columns["ACC_NAME"].Index, i].Style.Padding = new Padding(5, 0, 0, 0);
                                    break;
                                case 3:
                                    dgv[dgv.Columns["ACC_CODE"].Index, i].Style.Padding = new Padding(10, 0, 0, 0);
                                    dgv[dgv.Columns["ACC_NAME"].Index, i].Style.Padding = new Padding(10, 0, 0, 0);
                                    break;
                                case 4:
                                    dgv[dgv.Columns["ACC_CODE"].Index, i].Style.Padding = new Padding(15, 0, 0, 0);
                                    dgv[dgv.Columns["ACC_NAME"].Index, i].Style.Padding = new Padding(15, 0, 0, 0);
                                    break;
                                case 5:
                                    dgv[dgv.Columns["ACC_CODE"].Index, i].Style.Padding = new Padding(20, 0, 0, 0);
                                    dgv[dgv.Columns["ACC_NAME"].Index, i].Style.Padding = new Padding(20, 0, 0, 0);
                                    break;
                            }
                            dgv.Rows[i].DefaultCellStyle = dgvStyleChild;
                        }
                    }
                }

                // Both the level header and its cells are centred, since the column holds short
                // numbers only.
                dgv.Columns["LEVEL"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgv.Columns["LEVEL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Shows cash and bank accounts with currency, account number, holder name and balance for
        /// the current accounting period, bound through bsGridFrontData. Users without the
        /// master-data right get an empty grid.
        /// </summary>
        internal void RunDataKasBank(DataGridView dgv)
        {
            try
            {
                // Without DataMaster_Baru the buttons are hidden (when the cash and bank page is
                // selected), the columns are cleared and the method returns before any data is
                // loaded.
                if (UserAkses.DataMaster_Baru)
                {
                    if (multiPanel1.SelectedPage == pgKasBank)
                    {
                        imBtnAdd_KasBank.Visible = true;
                        imBtnEdit_KasBank.Visible = true;
                        imBtnHapus_KasBank.Visible = true;
                        pnlSeparator_KasBank.Visible = true;
                    }
                }
                else
                {
                    if (multiPanel1.SelectedPage == pgKasBank)
                    {
                        imBtnAdd_KasBank.Visible = false;
                        imBtnEdit_KasBank.Visible = false;
                        imBtnHapus_KasBank.Visible = false;
                        pnlSeparator_KasBank.Visible = false;
                    }

                    dgv.Columns.Clear();
                    return;

                }
                dgv.Columns.Clear();
                NamaGrid = "DaftarKasBank";
                // The context menu is removed so that no menu left from an earlier list stays
                // attached to this one.
                dgv.ContextMenuStrip = null;
                dgv.DataSource = null;


                // The filter is cleared before the source changes, because a filter left from the
                // previous list could name columns this table does not have.
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // The period key comes from Accounting.GetTahunBulan with the accounting year and
                // month, and goes to qryDataKasBank. DataMember "Table1" must match the name
                // DataTableToDataSet gives the table inside dsFrontData.
                bsGridFrontData.DataSource = (FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDataKasBank(Accounting.GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc))), dsFrontData));
                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;
                bsGridFrontData.Filter = ColumnFilter;


                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                // When MizanViaService is set and nothing came back, the method stops here with
                // all columns hidden and before any column is looked up by name.
                if (MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;

                dgv.Columns["ACC_CODE"].Visible = true;
                dgv.Columns["ACC_NAME"].Visible = true;
                dgv.Columns["MATAUANG"].Visible = true;
                dgv.Columns["NOMOR_REKENING_BANK"].Visible = true;
                dgv.Columns["ATAS_NAMA_REKENING"].Visible = true;
                dgv.Columns["SALDO"].Visible = true;


                dgv.Columns["ACC_CODE"].HeaderText = "Kode";
                dgv.Columns["ACC_NAME"].HeaderText = "Nama";
                dgv.Columns["MATAUANG"].HeaderText = "Mata Uang";
                dgv.Columns["NOMOR_REKENING_BANK"].HeaderText = "No. Rekening";
                dgv.Columns["ATAS_NAMA_REKENING"].HeaderText = "Atas Nama";
                dgv.Columns["SALDO"].HeaderText = "Saldo";
                dgv.Columns["ACC_CODE"].FillWeight = 100;
                dgv.Columns["ACC_NAME"].FillWeight = 200;
                dgv.Columns["MATAUANG"].FillWeight = 200;
                dgv.Columns["NOMOR_REKENING_BANK"].FillWeight = 200;
                dgv.Columns["ATAS_NAMA_REKENING"].FillWeight = 200;
                dgv.Columns["SALDO"].FillWeight = 100;

                // Sorting is turned off for every column, hidden ones included, so rows keep the
                // order the query returned.
                for (int i = 0; i < dgv.ColumnCount; i++)
                    dgv.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgv.Columns["SALDO"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["SALDO"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The balance is right-aligned and displayed with the format string from
                // MyFunction.FormatCurr. Only the display changes; the bound value stays as it is.
                dgv.Columns["SALDO"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Lists inventory groups with code, name, category and unit. It first switches the
        /// inventory page to its editing layout: stock-opname panels hidden, edit buttons shown,
        /// search box emptied and focused.
        /// </summary>
        internal void RunDataKelompokPersediaan(DataGridView dgv)
        {
            try
            {
                // Old columns are cleared before rebinding, so the grid takes its columns from the
                // new table alone.
                dgv.Columns.Clear();
                NamaGrid = "DaftarKelompokPersediaan";
                pnlStockOpname.Visible = false;
                pnlStockOpnameTop.Visible = false;
                pnlEditButtonPersediaan.Visible = true;
                txtCariPersediaan.ForeColor = SystemColors.WindowText;
                txtCariPersediaan.Text = "";
                txtCariPersediaan.SelectionStart = 0;
                txtCariPersediaan.Focus();


                // Unbound first: Mono rebinding the source a grid already shows makes no columns.
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // The group query from sqlFrontData runs directly on the database. The result goes
                // through dsFrontData, and "Table1" is bound the same way as the other lists.
                bsGridFrontData.DataSource = (FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryInventoryGroup()), dsFrontData));
                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;


                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                // The same early return as the other bound lists: in service mode, an empty result
                // leaves every column hidden.
                if (MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;
                dgv.Columns["KODE"].Visible = true;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["KATEGORI"].Visible = true;
                dgv.Columns["NAMASATUAN"].Visible = true;

                dgv.Columns["KODE"].HeaderText = "Kode";
                dgv.Columns["NAMA"].HeaderText = "Nama";
                dgv.Columns["KATEGORI"].HeaderText = "Kategori";
                dgv.Columns["NAMASATUAN"].HeaderText = "Satuan";
                dgv.Columns["KODE"].FillWeight = 100;
                dgv.Columns["NAMA"].FillWeight = 200;
                dgv.Columns["KATEGORI"].FillWeight = 150;
                dgv.Columns["NAMASATUAN"].FillWeight = 100;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Lists units of measure with code and name only, on the same inventory page layout and
        /// binding path as the inventory group list.
        /// </summary>
        internal void RunDataSatuan(DataGridView dgv)
        {
            try
            {
                dgv.Columns.Clear();
                NamaGrid = "DaftarDataSatuan";
                pnlStockOpname.Visible = false;
                pnlStockOpnameTop.Visible = false;
                pnlEditButtonPersediaan.Visible = true;
                txtCariPersediaan.ForeColor = SystemColors.WindowText;
                txtCariPersediaan.Text = "";
                txtCariPersediaan.SelectionStart = 0;
                txtCariPersediaan.Focus();

                // Unbound first: Mono rebinding the source a grid already shows makes no columns.
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                // The unit list comes from qryDaftarSatuan. Only KODE and NAMA are shown below, so
                // any other columns it returns stay hidden.
                bsGridFrontData.DataSource = (FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarSatuan()), dsFrontData));
                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;


                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                if (MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;
                dgv.Columns["KODE"].Visible = true;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["KODE"].HeaderText = "Kode";
                dgv.Columns["NAMA"].HeaderText = "Nama";
                dgv.Columns["KODE"].FillWeight = 100;
                dgv.Columns["NAMA"].FillWeight = 200;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Lists inventory locations and fills in each location's responsible person's name. The
        /// name is looked up row by row after binding.
        /// </summary>
        internal void RunDataLokasiPersediaan(DataGridView dgv)
        {
            try
            {
                dgv.Columns.Clear();
                NamaGrid = "DaftarDataLokasiPersediaan";
                pnlStockOpname.Visible = false;
                pnlStockOpnameTop.Visible = false;
                pnlEditButtonPersediaan.Visible = true;
                txtCariPersediaan.ForeColor = SystemColors.WindowText;
                txtCariPersediaan.Text = "";
                txtCariPersediaan.SelectionStart = 0;
                txtCariPersediaan.Focus();
                // The binding is dropped before the source is replaced, as in the two lists above.
                dgv.DataSource = null;

                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;
                bsGridFrontData.DataSource = (FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryLokasiPersediaan()), dsFrontData));
                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;


                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                // In service mode with no rows the method ends here, so the name lookup loop below
                // does not run.
                if (MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;
                dgv.Columns["KODELOKASI"].Visible = true;
                dgv.Columns["NAMALOKASI"].Visible = true;
                dgv.Columns["NAMAPENANGGUNGJAWAB"].Visible = true;

                dgv.Columns["KODELOKASI"].HeaderText = "Kode";
                dgv.Columns["NAMALOKASI"].HeaderText = "Nama";
                dgv.Columns["NAMAPENANGGUNGJAWAB"].HeaderText = "Penanggung Jawab";
                dgv.Columns["KODELOKASI"].FillWeight = 100;
                dgv.Columns["NAMALOKASI"].FillWeight = 200;
                dgv.Columns["NAMAPENANGGUNGJAWAB"].FillWeight = 150;

                // For each bound row, MyLookup reads nama from cards where noindex equals the
                // row's penanggungjawab, and writes it into NAMAPENANGGUNGJAWAB. That column must
                // already exist in the query result. Every row costs one lookup, so 20 locations
                // mean 20 queries. The value is written only into the in-memory DataTable.
                for (int i = 0; i < bsGridFrontData.Count; i++)
                {
                    (bsGridFrontData[i] as DataRowView)["NAMAPENANGGUNGJAWAB"] = FirebirdAccess.MyLookup("nama", "cards", "noindex", (bsGridFrontData[i] as DataRowView)["penanggungjawab"].ToString());
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Lists items with their stock, stock minimum and order quantity. The grid is left
        /// editable, but only the order quantity column can be typed into. Unlike most of the lists
        /// here, it sets neither NamaGrid nor the form text.
        /// </summary>
        internal void RunStockMinimum(DataGridView dgv)
        {
            try
            {
                // RowHeaderSelect together with ReadOnly false lets single cells be edited, while
                // clicking a row header still selects the whole row.
                dgv.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                dgv.ReadOnly = false;

                dgv.Columns.Clear();
                dgv.DataSource = null;
                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                // Stock-minimum rows come from qryDaftarStockMinimum and are bound through
                // bsGridFrontData like the other lists. So edits to QTYORDER go into the DataTable
                // in dsFrontData.
                bsGridFrontData.DataSource = (FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarStockMinimum()), dsFrontData));
                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;
                       
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                if (MizanEdition.MizanViaService) if (dgv.Rows.Count == 0) return;
                // NOINDEX stays bound but hidden, so it can still be read from the row without
                // being shown.
                dgv.Columns["NOINDEX"].Visible = false;
                dgv.Columns["KODE"].Visible = true;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["SATUAN"].Visible = true;
                dgv.Columns["NAMA_SUPPLIER"].Visible = true;
                dgv.Columns["STOCK"].Visible = true;
                dgv.Columns["STOCKMINIMUM"].Visible = true;
                dgv.Columns["QTYORDER"].Visible = true;

                // The grid-wide ReadOnly is false, so each shown column is locked one by one.
                // QTYORDER is the only column left open for input.
                dgv.Columns["KODE"].ReadOnly = true;
                dgv.Columns["NAMA"].ReadOnly = true;
                dgv.Columns["SATUAN"].ReadOnly = true;
                dgv.Columns["NAMA_SUPPLIER"].ReadOnly = true;
                dgv.Columns["STOCK"].ReadOnly = true;
                dgv.Columns["STOCKMINIMUM"].ReadOnly = true;
                dgv.Columns["QTYORDER"].ReadOnly = false ;

                dgv.Columns["KODE"].HeaderText = "Kode";
                dgv.Columns["NAMA"].HeaderText = "Nama";
                dgv.Columns["SATUAN"].HeaderText = "Satuan";
                dgv.Columns["NAMA_SUPPLIER"].HeaderText = "Suplier";
                dgv.Columns["STOCK"].HeaderText = "Stok";
                dgv.Columns["STOCKMINIMUM"].HeaderText = "Stok Minimum";
                dgv.Columns["QTYORDER"].HeaderText = "Jumlah Order";


                dgv.Columns["KODE"].FillWeight = 100;
                dgv.Columns["NAMA"].FillWeight = 150;
                dgv.Columns["SATUAN"].FillWeight = 100;
                dgv.Columns["NAMA_SUPPLIER"].FillWeight = 150;
                dgv.Columns["STOCK"].FillWeight = 100;
                dgv.Columns["STOCKMINIMUM"].FillWeight = 100;
                dgv.Columns["QTYORDER"].FillWeight = 100;

                // Stock, minimum and order quantity are right-aligned and formatted with
                // FormatCurr, the same format string used for money in the cash and bank list.
                dgv.Columns["STOCK"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["STOCK"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["STOCK"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgv.Columns["STOCKMINIMUM"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["STOCKMINIMUM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["STOCKMINIMUM"].DefaultCellStyle.Format = MyFunction.FormatCurr();

                dgv.Columns["QTYORDER"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["QTYORDER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgv.Columns["QTYORDER"].DefaultCellStyle.Format = MyFunction.FormatCurr();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        internal void RunDaftarHargaJual(DataGridView dgv)
        {
            MessageBox.Show("Fungsi RunDaftarHargaJual Belum di Migrasi");

        }
        /// <summary>
        /// Lists warranties issued in the current accounting month and rewrites the two warranty
        /// date columns as short date text. Any exception ends the method through an empty catch,
        /// so no message is shown.
        /// </summary>
        internal void RunDataGaransi(DataGridView dgv)
        {
            try
            {
                dgv.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgv.ReadOnly = true;
                dgv.ContextMenuStrip = null;

                dgv.Columns.Clear();
                this.Text = "Daftar - Garansi";
                NamaGrid = "DaftarGaransi";

                // The add button stays visible either way. Only edit, delete and the separator
                // depend on DataMaster_Baru.
                if (UserAkses.DataMaster_Baru)
                {
                    imBtnAdd_Sales.Visible = true;
                    imBtnEdit_Sales.Visible = true;
                    imBtnHapus_Sales.Visible = true;
                    pnlSeparator_Sales.Visible = true;
                }
                else
                {
                    imBtnAdd_Sales.Visible = true;
                    imBtnEdit_Sales.Visible = false;
                    imBtnHapus_Sales.Visible = false;
                    pnlSeparator_Sales.Visible = false;
                }

                // The search box is emptied and focused so that typing goes straight into it.
                textBox1.ForeColor = SystemColors.WindowText;
                textBox1.Text = "";
                textBox1.SelectionStart = 0;
                textBox1.Focus();


                dgv.DataSource = null;

                ColumnFilter = "";
                bsGridFrontData.Filter = ColumnFilter;

                // The range runs from day 1 to the month's last day. GetTanggalAkhirBulan takes
                // the month first and the year second. For a month whose last day is 30, the range
                // covers days 1 to 30.
                DateTime dtDari = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, 1);
                DateTime dtHingga = new DateTime(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc, Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc));
                // The warranty query is given both dates and bound through bsGridFrontData the
                // same way as the other lists.
                bsGridFrontData.DataSource = (FirebirdAccess.DataTableToDataSet(FirebirdAccess.GetDataTable(sqlFrontData.qryDaftarGaransi(dtDari, dtHingga)), dsFrontData));
                bsGridFrontData.DataMember = "Table1";
                dgv.DataSource = bsGridFrontData;

                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    dgv.Columns[i].Visible = false;
                }

                // This list has no early return for an empty service result, so these lookups run
                // even when no rows came back.
                dgv.Columns["TANGGAL"].Visible = true;
                dgv.Columns["NOREF"].Visible = true;
                dgv.Columns["NAMA"].Visible = true;
                dgv.Columns["NOGARANSI"].Visible = true;
                dgv.Columns["NOSERI"].Visible = true;
                dgv.Columns["GARANSI_DARI"].Visible = true;
                dgv.Columns["GARANSI_HINGGA"].Visible = true;
                dgv.Columns["USERNAME"].Visible = true;

                dgv.Columns["TANGGAL"].HeaderText = "Tanggal";
                dgv.Columns["NOREF"].HeaderText = "No. Transaksi";
                dgv.Columns["NAMA"].HeaderText = "Pelanggan";
                dgv.Columns["NOGARANSI"].HeaderText = "No. Garansi";
                dgv.Columns["NOSERI"].HeaderText = "No. Seri";
                dgv.Columns["GARANSI_DARI"].HeaderText = "Garansi Dari";
                dgv.Columns["GARANSI_HINGGA"].HeaderText = "Garansi Hingga";
                dgv.Columns["USERNAME"].HeaderText = "Bag. Penjualan";
                dgv.Columns["TANGGAL"].FillWeight = 100;
                dgv.Columns["NOREF"].FillWeight = 100;
                dgv.Columns["NAMA"].FillWeight = 100;
                dgv.Columns["NOGARANSI"].FillWeight = 100;
                dgv.Columns["NOSERI"].FillWeight = 100;
                dgv.Columns["GARANSI_DARI"].FillWeight = 100;
                dgv.Columns["GARANSI_HINGGA"].FillWeight = 100;
                dgv.Columns["KETERANGAN"].FillWeight = 150;
                dgv.Columns["USERNAME"].FillWeight = 100;

                // Each bound row's warranty dates are replaced with text in
                // Variables.ShortDateFormat. The value is read from grid row i and written to
                // binding item i, which match because the filter is empty and sorting is not used.
                // The lowercase names still find the columns, since the grid's column lookup by
                // name ignores case.
                for (int i = 0; i < bsGridFrontData.Count; i++)
                {                    
                    (bsGridFrontData[i] as DataRowView)["GARANSI_DARI"] = string.Format("{0:" + Variables.ShortDateFormat + "}", MyConvert.ToDate(dgv.Rows[i].Cells["garansi_dari"].Value.ToString()));
                    (bsGridFrontData[i] as DataRowView)["GARANSI_HINGGA"] = string.Format("{0:" + Variables.ShortDateFormat + "}", MyConvert.ToDate(dgv.Rows[i].Cells["garansi_hingga"].Value.ToString()));
                }
            }
            catch
            {
            }

        }



    }
}
