/*
 * Routes edit, delete, refresh and filter actions on the front-data grids to the matching
 * data-entry or filter dialogs, and opens purchase and sales entry forms. The master-data methods
 * switch on NamaGrid. Edit and delete read the record key from the first cell of the current row,
 * open or call a form held in the shared frm holder, and then usually call a RunData... loader to
 * reload the grid. Filter methods read the choices a filter dialog leaves in its static members
 * and join them into a condition string whose leading " AND " is cut off. That string is either
 * stored in ColumnFilter before a reload or passed straight to the list loader. The purchase and
 * sales entry methods reuse an open MDI child when MyFunction.AssignedForm finds one, and freeze
 * painting of the main form with LockWindowUpdate while the child is created or activated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan;

public partial class frmFrontData : Form
{
    /// <summary>
    /// Doubles each single quote so a value can sit inside a quoted SQL-style literal built below;
    /// for example a'b becomes a''b. A null value gives null through ?., and string concatenation
    /// treats that as empty, so the literal becomes ''.
    /// </summary>
    private static string EscapeQuote(string value)
    {
        return value?.Replace("'", "''");
    }

    /// <summary>
    /// Opens the edit form for the selected record of the grid named by NamaGrid, using the first
    /// cell's text as the key, and reloads the grid for most cases. For the card grids, the first
    /// Run argument follows the case: DaftarPelanggan 0, DaftarSupplier 1, DaftarKaryawan 2,
    /// DaftarLainnya 3. The group grids use the same codes, 0 for customers and 2 for employees.
    /// </summary>
    internal void EditDataMaster(DataGridView dgv)
    {
        // Falls back to row 0 when the grid has no current row. The RowCount check that follows
        // returns before any row is indexed on an empty grid.
        int currentIndex = dgv.CurrentRow?.Index ?? 0;
        if (dgv.RowCount <= 0)
        {
            return;
        }
        switch (NamaGrid)
        {
            case "GolPelanggan":
                frm.DataGolongan = new BriviVan.Data_Master.frmDataGolongan();
                frm.DataGolongan.Run(0, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                break;
            case "GolKaryawan":
                frm.DataGolongan = new BriviVan.Data_Master.frmDataGolongan();
                frm.DataGolongan.Run(2, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                break;
            case "DaftarAkun":
                frm.DataAkun = new BriviVan.Data_Master.frmDataAkun();
                frm.DataAkun.Run(true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                // The account grid is reloaded and repositioned only when the dialog was not
                // cancelled. The other reloading cases reload whatever the dialog result.
                if (frm.DataAkun.DialogResult != DialogResult.Cancel)
                {
                    RunDataAkun(dgv);
                    // After the reload, the grid may have fewer rows than currentIndex, and the
                    // Rows indexer then throws. The empty catch leaves the freshly loaded grid as
                    // it is, without a selected cell.
                    try
                    {
                        dgv.Focus();
                        dgv.CurrentCell = dgv.Rows[currentIndex].Cells[0];
                        dgv.CurrentCell.Selected = true;
                        // Puts the reselected first cell into edit mode with its text selected, so
                        // the user lands back on the same row they edited.
                        dgv.BeginEdit(selectAll: true);
                    }
                    catch
                    {
                    }
                }
                break;
            case "DaftarKasBank":
                // The cash/bank list holds accounts, so it is edited through the same account form
                // as DaftarAkun but reloaded with its own loader.
                frm.DataAkun = new BriviVan.Data_Master.frmDataAkun();
                frm.DataAkun.Run(true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataKasBank(dgv);
                break;
            case "DaftarKelompokPersediaan":
                frm.DataKelompokPersediaan = new BriviVan.Data_Master.frmDataKelompokPersediaan();
                frm.DataKelompokPersediaan.Run(isEdited: true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataKelompokPersediaan(dgv);
                break;
            case "DaftarDataSatuan":
                frm.DataSatuan = new BriviVan.Data_Master.frmDataSatuan();
                frm.DataSatuan.Run(isEdit: true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataSatuan(dgv);
                break;
            case "DaftarPelanggan":
                // The Global_FormDataNama setting picks the form: 0 opens the simple card form and
                // 1 opens the complete one. Any other value opens no form, but the grid below is
                // still reloaded.
                if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                {
                    frm.DataCards = new BriviVan.Data_Master.frmDataCards();
                    frm.DataCards.Run(0, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                }
                else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                {
                    frm.DataCardsComplete = new BriviVan.Data_Master.frmDataCardsComplete();
                    frm.DataCardsComplete.Run(0, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                }
                RunDataCards(0, dgv);
                break;
            case "DaftarSupplier":
                if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                {
                    frm.DataCards = new BriviVan.Data_Master.frmDataCards();
                    frm.DataCards.Run(1, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                }
                else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                {
                    frm.DataCardsComplete = new BriviVan.Data_Master.frmDataCardsComplete();
                    frm.DataCardsComplete.Run(1, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                }
                RunDataCards(1, dgv);
                break;
            case "DaftarKaryawan":
                if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                {
                    frm.DataCards = new BriviVan.Data_Master.frmDataCards();
                    frm.DataCards.Run(2, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                }
                else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                {
                    frm.DataCardsComplete = new BriviVan.Data_Master.frmDataCardsComplete();
                    frm.DataCardsComplete.Run(2, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                }
                RunDataCards(2, dgv);
                break;
            case "DaftarLainnya":
                if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                {
                    frm.DataCards = new BriviVan.Data_Master.frmDataCards();
                    frm.DataCards.Run(3, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                }
                else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                {
                    frm.DataCardsComplete = new BriviVan.Data_Master.frmDataCardsComplete();
                    frm.DataCardsComplete.Run(3, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                }
                RunDataCards(3, dgv);
                break;
            case "DaftarDataGudang":
                // Without the multi-warehouse feature, this break leaves the switch, so no form
                // opens.
                if (!Fitur.MultiGudang)
                {
                    break;
                }
                frm.DataGudang = new BriviVan.Data_Master.frmDataGudang();
                frm.DataGudang.Run(isEdited: true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                break;
            case "DaftarDataDepartemen":
                frm.DataDept = new BriviVan.Data_Master.frmDataDept();
                // The department key is converted to an integer through MyConvert before it is
                // passed, unlike the string keys used elsewhere.
                frm.DataDept.Run(isEdited: true, MyConvert.ToInt32(dgv.Rows[currentIndex].Cells[0].Value.ToString()));
                break;
            case "DaftarDataPajak":
                frm.DataPajak = new BriviVan.Data_Master.frmDataPajak();
                frm.DataPajak.Run(isEdited: true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                break;
            case "DaftarDataPersediaan":
                frm.DataPersediaan = new BriviVan.Data_Master.frmDataPersediaan();
                frm.DataPersediaan.Run(isEdited: true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                // The inventory grid is reloaded only when the form closed with Yes and the
                // Persediaan_UpdateAfterEdit setting is on. The 1 passed to RunDataPersediaan is
                // the same one used by the delete and refresh paths.
                if (frm.DataPersediaan.DialogResult == DialogResult.Yes && SetupProgram.GetBoolValueSetupProgram("Persediaan_UpdateAfterEdit"))
                {
                    RunDataPersediaan(dgv, 1);
                }
                break;
            case "DaftarDataKurs":
                frm.DataMataUang = new BriviVan.Data_Master.frmDataMataUang();
                frm.DataMataUang.Run(true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                break;
            case "DaftarDataLokasiPersediaan":
                frm.LokasiPersediaan = new BriviVan.Data_Master.frmDataLokasiPersediaan();
                frm.LokasiPersediaan.Run(true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataLokasiPersediaan(dgv);
                break;
            case "DaftarGaransi":
                frm.Garansi = new BriviVan.Data_Master.frmGaransi();
                frm.Garansi.Run(isEdited: true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataGaransi(dgv);
                break;
            case "DaftarService":
                frm.Service = new BriviVan.Data_Master.frmService();
                frm.Service.Run(isEdited: true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataService(dgv);
                break;
        }
    }

    /// <summary>
    /// Removes the selected record through the owning form's Hapus... method and then reloads the
    /// grid. The grids GolPelanggan, GolKaryawan, DaftarDataGudang, DaftarDataDepartemen,
    /// DaftarDataPajak and DaftarDataKurs instead open the same edit form as EditDataMaster. As
    /// there, an empty grid returns before any row is read.
    /// </summary>
    internal void HapusDataMaster(DataGridView dgv)
    {
        int currentIndex = dgv.CurrentRow?.Index ?? 0;
        if (dgv.RowCount <= 0)
        {
            return;
        }
        switch (NamaGrid)
        {
            case "GolPelanggan":
                frm.DataGolongan = new BriviVan.Data_Master.frmDataGolongan();
                frm.DataGolongan.Run(0, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                break;
            case "GolKaryawan":
                frm.DataGolongan = new BriviVan.Data_Master.frmDataGolongan();
                frm.DataGolongan.Run(2, true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                break;
            case "DaftarAkun":
                frm.DataAkun = new BriviVan.Data_Master.frmDataAkun();
                // After deletion and reload, the code tries to reselect the same index. When the
                // last row was removed, that index is one past the end, and the catch below
                // absorbs the resulting exception.
                frm.DataAkun.HapusDataAkun(dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataAkun(dgv);
                try
                {
                    dgv.Focus();
                    dgv.CurrentCell = dgv.Rows[currentIndex].Cells[0];
                    dgv.CurrentCell.Selected = true;
                    dgv.BeginEdit(selectAll: true);
                }
                catch
                {
                }
                break;
            case "DaftarKasBank":
                frm.DataAkun = new BriviVan.Data_Master.frmDataAkun();
                // Cash/bank rows are accounts, so they are deleted through the account form's
                // HapusDataAkun.
                frm.DataAkun.HapusDataAkun(dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataKasBank(dgv);
                break;
            case "DaftarKelompokPersediaan":
                frm.DataKelompokPersediaan = new BriviVan.Data_Master.frmDataKelompokPersediaan();
                frm.DataKelompokPersediaan.HapusDataKelompokPersediaan(dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataKelompokPersediaan(dgv);
                break;
            case "DaftarDataSatuan":
                frm.DataSatuan = new BriviVan.Data_Master.frmDataSatuan();
                frm.DataSatuan.HapusDataSatuan(dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataSatuan(dgv);
                break;
            case "DaftarPelanggan":
                // Uses the same setting switch as editing, so the delete goes through whichever
                // card form type is configured. The reload runs even when neither form matched.
                if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                {
                    frm.DataCards = new BriviVan.Data_Master.frmDataCards();
                    frm.DataCards.HapusDataCards(0, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                }
                else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                {
                    frm.DataCardsComplete = new BriviVan.Data_Master.frmDataCardsComplete();
                    frm.DataCardsComplete.HapusDataCards(0, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                }
                RunDataCards(0, dgv);
                break;
            case "DaftarSupplier":
                {
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new BriviVan.Data_Master.frmDataCards();
                        frm.DataCards.HapusDataCards(1, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new BriviVan.Data_Master.frmDataCardsComplete();
                        frm.DataCardsComplete.HapusDataCards(1, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                    }
                    RunDataCards(1, dgv);
                    break;
                }
            case "DaftarKaryawan":
                {
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new BriviVan.Data_Master.frmDataCards();
                        frm.DataCards.HapusDataCards(2, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new BriviVan.Data_Master.frmDataCardsComplete();
                        frm.DataCardsComplete.HapusDataCards(2, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                    }
                    RunDataCards(2, dgv);
                    break;
                }
            case "DaftarLainnya":
                {
                    if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 0)
                    {
                        frm.DataCards = new BriviVan.Data_Master.frmDataCards();
                        frm.DataCards.HapusDataCards(3, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                    }
                    else if (SetupProgram.GetIntValueSetupProgram("Global_FormDataNama") == 1)
                    {
                        frm.DataCardsComplete = new BriviVan.Data_Master.frmDataCardsComplete();
                        frm.DataCardsComplete.HapusDataCards(3, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                    }
                    RunDataCards(3, dgv);
                    break;
                }
            case "DaftarDataGudang":
                {
                    if (!Fitur.MultiGudang)
                    {
                        break;
                    }
                    frm.DataGudang = new BriviVan.Data_Master.frmDataGudang();
                    frm.DataGudang.Run(isEdited: true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                    break;
                }
            case "DaftarDataDepartemen":
                frm.DataDept = new BriviVan.Data_Master.frmDataDept();
                frm.DataDept.Run(isEdited: true, MyConvert.ToInt32(dgv.Rows[currentIndex].Cells[0].Value.ToString()));
                break;
            case "DaftarDataPajak":
                frm.DataPajak = new BriviVan.Data_Master.frmDataPajak();
                frm.DataPajak.Run(isEdited: true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                break;
            case "DaftarDataPersediaan":
                frm.DataPersediaan = new BriviVan.Data_Master.frmDataPersediaan();
                frm.DataPersediaan.HapusDataPersediaan(dgv.Rows[currentIndex].Cells[0].Value.ToString());
                // Unlike the edit path, this reload depends only on the Persediaan_UpdateAfterEdit
                // setting, not on a dialog result.
                if (SetupProgram.GetBoolValueSetupProgram("Persediaan_UpdateAfterEdit"))
                {
                    RunDataPersediaan(dgv, 1);
                }
                break;
            case "DaftarDataKurs":
                frm.DataMataUang = new BriviVan.Data_Master.frmDataMataUang();
                frm.DataMataUang.Run(true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
                break;
            case "DaftarDataLokasiPersediaan":
                frm.LokasiPersediaan = new BriviVan.Data_Master.frmDataLokasiPersediaan();
                frm.LokasiPersediaan.HapusDataLokasiPersediaan(dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataLokasiPersediaan(dgv);
                break;
            case "DaftarGaransi":
                frm.Garansi = new BriviVan.Data_Master.frmGaransi();
                frm.Garansi.HapusDataGaransi(dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataGaransi(dgv);
                break;
            case "DaftarService":
                frm.Service = new BriviVan.Data_Master.frmService();
                frm.Service.HapusDataService(dgv.Rows[currentIndex].Cells[0].Value.ToString());
                RunDataService(dgv);
                break;
        }
    }

    /// <summary>
    /// Reloads the current grid without any dialog. Names listed with a bare break do nothing here.
    /// </summary>
    internal void UpdateDataMaster(DataGridView dgv)
    {
        switch (NamaGrid)
        {
            case "GolPelanggan":
            case "GolKaryawan":
                break;
            case "DaftarAkun":
                RunDataAkun(dgv);
                break;
            case "DaftarKasBank":
                RunDataKasBank(dgv);
                break;
            case "DaftarKelompokPersediaan":
                RunDataKelompokPersediaan(dgv);
                break;
            case "DaftarDataSatuan":
                RunDataSatuan(dgv);
                break;
            case "DaftarPelanggan":
                // Each card grid resets ColumnFilter to active records only before reloading, so a
                // filter chosen earlier through FilterDataMaster is replaced on refresh.
                ColumnFilter = "ISAKTIF = 1";
                RunDataCards(0, dgv);
                break;
            case "DaftarSupplier":
                ColumnFilter = "ISAKTIF = 1";
                RunDataCards(1, dgv);
                break;
            case "DaftarKaryawan":
                ColumnFilter = "ISAKTIF = 1";
                RunDataCards(2, dgv);
                break;
            case "DaftarLainnya":
                ColumnFilter = "ISAKTIF = 1";
                RunDataCards(3, dgv);
                break;
            case "DaftarDataGudang":
            case "DaftarDataDepartemen":
            case "DaftarDataPajak":
                break;
            case "DaftarDataPersediaan":
                // Shows a loading window while RunDataPersediaan runs on the UI thread. The
                // explicit Refresh calls paint the labels and image straight away, because the
                // message loop does not run until the load returns.
                frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                frm.Loading2.Show();
                if (frm.Loading2 != null)
                {
                    frm.Loading2.lbHeader.Text = "Update Data Persediaan";
                    frm.Loading2.lbDetail.Text = "Update Data Persediaan";
                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.imloading.Refresh();
                }
                RunDataPersediaan(dgv, 1);
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    // The loading window is closed and disposed once the reload returns, so a new
                    // instance is created on each refresh.
                    frm.Loading2.Dispose();
                }
                break;
            case "DaftarDataKurs":
                break;
            case "DaftarDataLokasiPersediaan":
                RunDataLokasiPersediaan(dgv);
                break;
            case "DaftarGaransi":
                RunDataGaransi(dgv);
                break;
            case "DaftarService":
                RunDataService(dgv);
                break;
        }
    }

    /// <summary>
    /// Lets the user narrow the current grid through a filter dialog where one exists, and
    /// otherwise simply reloads or does nothing.
    /// </summary>
    internal void FilterDataMaster(DataGridView dgv)
    {
        switch (NamaGrid)
        {
            case "GolPelanggan":
                break;
            case "GolKaryawan":
                break;
            case "DaftarAkun":
                {
                    BriviVan.Data_Master.Data_Filter.frmFilterAkun frmFilterAkun = new BriviVan.Data_Master.Data_Filter.frmFilterAkun();
                    // The account list is reloaded only when the filter dialog returns OK. The
                    // filter choices themselves are held by the dialog, not passed here.
                    if (frmFilterAkun.ShowDialog(this) == DialogResult.OK)
                    {
                        RunDataAkun(dgv);
                    }
                    break;
                }
            case "DaftarKasBank":
                RunDataKasBank(dgv);
                break;
            case "DaftarKelompokPersediaan":
                RunDataKelompokPersediaan(dgv);
                break;
            case "DaftarDataSatuan":
                RunDataSatuan(dgv);
                break;
            case "DaftarPelanggan":
                {
                    // Card filter: IDKlas "-1" means no classification is chosen. isAktive 1 keeps
                    // active records, 2 keeps inactive ones, and any other value adds no
                    // condition.
                    frm.FilterDataNama = new BriviVan.Data_Master.Data_Filter.frmFilterDataNama();
                    frm.FilterDataNama.ShowDialog();
                    if (frm.FilterDataNama.DialogResult == DialogResult.OK)
                    {
                        string CariFilter = "";
                        if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.IDKlas != "-1")
                        {
                            CariFilter = CariFilter + " AND KLASIFIKASI = '" + EscapeQuote(BriviVan.Data_Master.Data_Filter.frmFilterDataNama.IDKlas) + "'";
                        }
                        if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.isAktive == 1)
                        {
                            CariFilter += " AND ISAKTIF = 1";
                        }
                        else if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.isAktive == 2)
                        {
                            CariFilter += " AND ISAKTIF = 0";
                        }
                        if (CariFilter != "")
                        {
                            // Remove(0, 5) cuts the leading " AND " (five characters). For
                            // example, IDKlas A with isAktive 1 builds " AND KLASIFIKASI = 'A' AND
                            // ISAKTIF = 1", which becomes "KLASIFIKASI = 'A' AND ISAKTIF = 1".
                            CariFilter = CariFilter.Remove(0, 5);
                        }
                        if (CariFilter != "")
                        {
                            // An empty result leaves ColumnFilter as it was, and so does
                            // cancelling the dialog. The reload below runs in both cases with the
                            // previous filter.
                            ColumnFilter = CariFilter;
                        }
                    }
                    RunDataCards(0, dgv);
                    break;
                }
            case "DaftarSupplier":
                {
                    frm.FilterDataNama = new BriviVan.Data_Master.Data_Filter.frmFilterDataNama();
                    frm.FilterDataNama.ShowDialog();
                    if (frm.FilterDataNama.DialogResult == DialogResult.OK)
                    {
                        string CariFilter = "";
                        if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.IDKlas != "-1")
                        {
                            CariFilter = CariFilter + " AND KLASIFIKASI = '" + EscapeQuote(BriviVan.Data_Master.Data_Filter.frmFilterDataNama.IDKlas) + "'";
                        }
                        if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.isAktive == 1)
                        {
                            CariFilter += " AND ISAKTIF = 1";
                        }
                        else if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.isAktive == 2)
                        {
                            CariFilter += " AND ISAKTIF = 0";
                        }
                        if (CariFilter != "")
                        {
                            CariFilter = CariFilter.Remove(0, 5);
                        }
                        if (CariFilter != "")
                        {
                            ColumnFilter = CariFilter;
                        }
                    }
                    RunDataCards(1, dgv);
                    break;
                }
            case "DaftarKaryawan":
                {
                    frm.FilterDataNama = new BriviVan.Data_Master.Data_Filter.frmFilterDataNama();
                    frm.FilterDataNama.ShowDialog();
                    if (frm.FilterDataNama.DialogResult == DialogResult.OK)
                    {
                        string CariFilter = "";
                        if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.IDKlas != "-1")
                        {
                            CariFilter = CariFilter + " AND KLASIFIKASI = '" + EscapeQuote(BriviVan.Data_Master.Data_Filter.frmFilterDataNama.IDKlas) + "'";
                        }
                        if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.isAktive == 1)
                        {
                            CariFilter += " AND ISAKTIF = 1";
                        }
                        else if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.isAktive == 2)
                        {
                            CariFilter += " AND ISAKTIF = 0";
                        }
                        if (CariFilter != "")
                        {
                            CariFilter = CariFilter.Remove(0, 5);
                        }
                        if (CariFilter != "")
                        {
                            ColumnFilter = CariFilter;
                        }
                    }
                    RunDataCards(2, dgv);
                    break;
                }
            case "DaftarLainnya":
                {
                    frm.FilterDataNama = new BriviVan.Data_Master.Data_Filter.frmFilterDataNama();
                    frm.FilterDataNama.ShowDialog();
                    if (frm.FilterDataNama.DialogResult == DialogResult.OK)
                    {
                        string CariFilter = "";
                        if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.IDKlas != "-1")
                        {
                            CariFilter = CariFilter + " AND KLASIFIKASI = '" + EscapeQuote(BriviVan.Data_Master.Data_Filter.frmFilterDataNama.IDKlas) + "'";
                        }
                        if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.isAktive == 1)
                        {
                            CariFilter += " AND ISAKTIF = 1";
                        }
                        else if (BriviVan.Data_Master.Data_Filter.frmFilterDataNama.isAktive == 2)
                        {
                            CariFilter += " AND ISAKTIF = 0";
                        }
                        if (CariFilter != "")
                        {
                            CariFilter = CariFilter.Remove(0, 5);
                        }
                        if (CariFilter != "")
                        {
                            ColumnFilter = CariFilter;
                        }
                    }
                    RunDataCards(3, dgv);
                    break;
                }
            case "DaftarDataGudang":
            case "DaftarDataDepartemen":
            case "DaftarDataPajak":
                break;
            case "DaftarDataPersediaan":
            case "DaftarHargaJual":
                {
                    // Shared by the inventory and selling-price grids. Conditions are qualified
                    // with INVENTORY and STOCKPERGUDANG, so the loader's query must join both
                    // tables. Each ID of "-1" means that criterion was left open.
                    frm.FilterPersediaan = new BriviVan.Data_Filter.frmFilterPersediaan();
                    frm.FilterPersediaan.ShowDialog();
                    if (frm.FilterPersediaan.DialogResult == DialogResult.OK)
                    {
                        string CariFilter = "";
                        if (BriviVan.Data_Filter.frmFilterPersediaan.IDKelompok != "-1")
                        {
                            CariFilter = CariFilter + " AND INVENTORY.KELOMPOK = '" + EscapeQuote(BriviVan.Data_Filter.frmFilterPersediaan.IDKelompok) + "'";
                        }
                        // With no warehouse chosen, the default warehouse is read from
                        // SetupApp.ini into Variables.DefaultGudang. When a warehouse is chosen,
                        // DefaultGudang keeps its earlier value, and that value is what the
                        // stock-limit subquery below uses.
                        if (BriviVan.Data_Filter.frmFilterPersediaan.IDGudang == "-1")
                        {
                            IniFile iniFile = new IniFile(Variables.appPath + "\\SetupApp.ini");
                            CariFilter = CariFilter ?? "";
                            Variables.DefaultGudang = iniFile.IniReadValue("SETUPUMUM", "Setting_GudangDefault");
                        }
                        else
                        {
                            CariFilter = CariFilter + " AND STOCKPERGUDANG.GUDANG = '" + EscapeQuote(BriviVan.Data_Filter.frmFilterPersediaan.IDGudang) + "'";
                        }
                        if (BriviVan.Data_Filter.frmFilterPersediaan.IDSupplier != "-1")
                        {
                            CariFilter = CariFilter + " AND INVENTORY.SUPPLIERUTAMA = '" + EscapeQuote(BriviVan.Data_Filter.frmFilterPersediaan.IDSupplier) + "' ";
                        }
                        if (BriviVan.Data_Filter.frmFilterPersediaan.StokLimit == 1)
                        {
                            // Stock limit keeps items whose minimum stock (null counted as 0) is
                            // at least the total stock in the default warehouse. For example, a
                            // minimum of 10 against 4 + 3 = 7 in stock keeps the item. An item
                            // with no rows in that warehouse gets a NULL sum, so the comparison is
                            // not true and the item is excluded.
                            CariFilter = CariFilter + " AND COALESCE(INVENTORY.STOCKMINIMUM, 0) >= (SELECT SUM(STOCK) FROM STOCKPERGUDANG WHERE KODEBARANG = INVENTORY.NOINDEX AND GUDANG = '" + EscapeQuote(Variables.DefaultGudang) + "') ";
                        }
                        if (BriviVan.Data_Filter.frmFilterPersediaan.IDMerek != "-1")
                        {
                            CariFilter = CariFilter + " AND INVENTORY.IDMEREK = '" + EscapeQuote(BriviVan.Data_Filter.frmFilterPersediaan.IDMerek) + "' ";
                        }
                        if (BriviVan.Data_Filter.frmFilterPersediaan.IDLokasi != "-1")
                        {
                            CariFilter = CariFilter + " AND INVENTORY.LOCATION = '" + EscapeQuote(BriviVan.Data_Filter.frmFilterPersediaan.IDLokasi) + "'";
                        }
                        if (BriviVan.Data_Filter.frmFilterPersediaan.isAktive == 1)
                        {
                            CariFilter += " AND INVENTORY.ISACTIVE = 1";
                        }
                        else if (BriviVan.Data_Filter.frmFilterPersediaan.isAktive == 2)
                        {
                            CariFilter += " AND INVENTORY.ISACTIVE = 0";
                        }
                        // Tipe 1 keeps stock items and Tipe 2 keeps service items. Other values
                        // add no condition.
                        if (BriviVan.Data_Filter.frmFilterPersediaan.Tipe == 1)
                        {
                            CariFilter += " AND INVENTORY.ISPERSEDIAAN = 1";
                        }
                        else if (BriviVan.Data_Filter.frmFilterPersediaan.Tipe == 2)
                        {
                            CariFilter += " AND INVENTORY.ISJASA = 1";
                        }
                        if (CariFilter != "")
                        {
                            CariFilter = CariFilter.Remove(0, 5);
                        }
                        if (CariFilter != "")
                        {
                            ColumnFilter = CariFilter;
                        }
                    }
                    // The selling-price grid reloads by clicking its search button. The inventory
                    // grid runs CariPersediaan and then calls MyFunction.SettingDefaultGudang when
                    // DefaultGudang is still "-1".
                    if (NamaGrid == "DaftarHargaJual")
                    {
                        btnCariHargaJual.PerformClick();
                    }
                    else if (NamaGrid == "DaftarDataPersediaan")
                    {
                        if (dgvInventory2.Rows.Count < 0)
                        {
                            break;
                        }
                        CariPersediaan();
                        if (Variables.DefaultGudang == "-1")
                        {
                            MyFunction.SettingDefaultGudang();
                        }
                    }
                    break;
                }
            case "DaftarDataKurs":
                break;
            case "DaftarDataLokasiPersediaan":
                RunDataLokasiPersediaan(dgv);
                break;
        }
    }

    /// <summary>
    /// Opens a new purchase entry form of the given type as a maximized MDI child of the main form.
    /// The "-1" key marks a new record. If a purchase form is already open, it is only activated,
    /// and PurchaseType is not applied to it.
    /// </summary>
    internal void AddNewPurchase(int PurchaseType, DataGridView dgv)
    {
        // LockWindowUpdate freezes drawing of the main form so the child does not flicker while it
        // is created and maximized. Passing IntPtr.Zero at the end releases the lock, so every
        // path through the method must reach that call.
        LockWindowUpdate(frm.MainForm.Handle);
        frm.Pembelian = null;
        if ((frm.Pembelian = (BriviVan.Transaction.frmPembelian)MyFunction.AssignedForm(typeof(BriviVan.Transaction.frmPembelian))) == null)
        {
            frm.Pembelian = new BriviVan.Transaction.frmPembelian();
            frm.Pembelian.MdiParent = frm.MainForm;
            frm.Pembelian.WindowState = FormWindowState.Maximized;
            frm.Pembelian.RunPembelian(PurchaseType, isEdit: false, "-1");
        }
        else
        {
            frm.Pembelian.Activate();
        }
        Refresh();
        LockWindowUpdate(IntPtr.Zero);
    }

    internal void EditPurchase(int PurchaseType, DataGridView dgv)
    {
        int currentIndex = dgv.CurrentRow?.Index ?? 0;
        if (dgv.RowCount <= 0)
        {
            return;
        }
        LockWindowUpdate(frm.MainForm.Handle);
        frm.Pembelian = null;
        if ((frm.Pembelian = (BriviVan.Transaction.frmPembelian)MyFunction.AssignedForm(typeof(BriviVan.Transaction.frmPembelian))) == null)
        {
            // The transaction type for editing comes from a FirebirdAccess.MyLookup call keyed by
            // the selected row, not from the PurchaseType argument. This lets a list opened with
            // one type still edit a row of another type correctly.
            int purchaseType = MyConvert.ToInt32(FirebirdAccess.MyLookup("keltrans", "genjur", "noindex", dgv.Rows[currentIndex].Cells[0].Value.ToString()));
            frm.Pembelian = new BriviVan.Transaction.frmPembelian();
            frm.Pembelian.MdiParent = frm.MainForm;
            frm.Pembelian.WindowState = FormWindowState.Maximized;
            frm.Pembelian.RunPembelian(purchaseType, isEdit: true, dgv.Rows[currentIndex].Cells[0].Value.ToString());
        }
        else
        {
            frm.Pembelian.Activate();
        }
        Refresh();
        LockWindowUpdate(IntPtr.Zero);
    }

    /// <summary>
    /// Deletes the selected purchase through JualBeli.HapusPembelian and then reloads the list for
    /// the current accounting month and year held in varAcc. An empty grid skips both steps.
    /// </summary>
    internal void HapusPurchase(int PurchaseType, DataGridView dgv)
    {
        int currentIndex = dgv.CurrentRow?.Index ?? 0;
        if (dgv.RowCount > 0)
        {
            JualBeli.HapusPembelian(PurchaseType, dgv.Rows[currentIndex].Cells[0].Value.ToString());
            RunDaftarPembelian(PurchaseType, dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
        }
    }

    /// <summary>
    /// Reloads the purchase list for the accounting period in varAcc, which drops any date range
    /// applied by FilterPurchase.
    /// </summary>
    internal void UpdatePurchase(int PurchaseType, DataGridView dgv)
    {
        RunDaftarPembelian(PurchaseType, dgv, varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc);
    }

    /// <summary>
    /// Filters purchases by supplier and date range. The filter dialog is primed with the purchase
    /// type before it is shown, and nothing is reloaded unless it returns OK.
    /// </summary>
    internal void FilterPurchase(int PurchaseType, DataGridView dgv)
    {
        frm.FilterPenjualan = new BriviVan.Data_Filter.frmFilterPenjualan();
        frm.FilterPenjualan.RunFilterPenjualan(PurchaseType);
        frm.FilterPenjualan.ShowDialog();
        if (frm.FilterPenjualan.DialogResult == DialogResult.OK)
        {
            string CariFilter = "";
            if (BriviVan.Data_Filter.frmFilterPenjualan.IDCards != "-1")
            {
                CariFilter = CariFilter + " AND IDSUPPLIER = '" + EscapeQuote(BriviVan.Data_Filter.frmFilterPenjualan.IDCards) + "'";
            }
            // .Date strips the time of day, so the range passed on covers whole days from tglDari
            // to tglHingga.
            DateTime tglDari = BriviVan.Data_Filter.frmFilterPenjualan.tglDari.Date;
            DateTime tglHingga = BriviVan.Data_Filter.frmFilterPenjualan.tglHingga.Date;
            if (CariFilter != "")
            {
                CariFilter = CariFilter.Remove(0, 5);
            }
            // This overload takes the filter text and the date range instead of the accounting
            // period. When no supplier is chosen, the filter text is the empty string.
            RunDaftarPembelian(PurchaseType, dgv, CariFilter, tglDari, tglHingga);
        }
    }

    /// <summary>
    /// Filters the payables or receivables list by remaining balance: TampilkanHutPi 1 keeps rows
    /// with Sisa_Hutang = 0, and 2 keeps rows with a nonzero balance. KelHutPi 1 reloads
    /// dgvPurchase2 with 1 and KelHutPi 2 reloads dgvSales2 with 0. The values 11, 21 and any other
    /// value reload nothing.
    /// </summary>
    internal void FilterHutangPiutang(int KelHutPi)
    {
        frm.FilterHutangPiutang = new BriviVan.Data_Filter.frmFilterHutangPiutang();
        frm.FilterHutangPiutang.RunFilterHutangPiutang(KelHutPi);
        frm.FilterHutangPiutang.ShowDialog();
        if (frm.FilterHutangPiutang.DialogResult == DialogResult.OK)
        {
            string CariFilter = "";
            if (BriviVan.Data_Filter.frmFilterHutangPiutang.TampilkanHutPi == 1)
            {
                CariFilter += " AND Sisa_Hutang = 0";
            }
            else if (BriviVan.Data_Filter.frmFilterHutangPiutang.TampilkanHutPi == 2)
            {
                CariFilter += " AND Sisa_Hutang <> 0";
            }
            if (CariFilter != "")
            {
                CariFilter = CariFilter.Remove(0, 5);
            }
            switch (KelHutPi)
            {
                case 1:
                    RunDaftarHutang(dgvPurchase2, 1, CariFilter);
                    break;
                case 2:
                    RunDaftarHutang(dgvSales2, 0, CariFilter);
                    break;
                case 11:
                case 21:
                    break;
            }
        }
    }

    /// <summary>
    /// Sales counterpart of AddNewPurchase. It opens a new maximized frmPenjualan with key "-1", or
    /// activates the one already open without applying SalesType, and holds LockWindowUpdate on the
    /// main form for the duration.
    /// </summary>
    internal void AddNewPenjualan(int SalesType, DataGridView dgv)
    {
        LockWindowUpdate(frm.MainForm.Handle);
        frm.Penjualan = null;
        if ((frm.Penjualan = (BriviVan.Transaction.frmPenjualan)MyFunction.AssignedForm(typeof(BriviVan.Transaction.frmPenjualan))) == null)
        {
            frm.Penjualan = new BriviVan.Transaction.frmPenjualan();
            frm.Penjualan.MdiParent = frm.MainForm;
            frm.Penjualan.WindowState = FormWindowState.Maximized;
            frm.Penjualan.RunPenjualan(SalesType, isEdit: false, "-1");
        }
        else
        {
            frm.Penjualan.Activate();
        }
        Refresh();
        LockWindowUpdate(IntPtr.Zero);
    }
}
