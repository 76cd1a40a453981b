/*
 * Loads and saves the access-right template for the user level chosen in cbLevelAkses. Each
 * checkbox is paired with one column code (AC1, AC2 and so on) of the Users_Position row whose
 * noindex equals the selected level. Loading reads those flags from the in-memory dtUsersPosition
 * table. Saving sends one UPDATE per checkbox straight to Firebird, and it also rebuilds the
 * level's warehouse and department limit rows from two grids. The CheckedChanged handlers keep the
 * sub-permission boxes under a parent box enabled only while the parent is checked, and they clear
 * them otherwise. This code never refreshes dtUsersPosition after a save.
 */
using FastReport.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BriviVan.Data_Master
{
    public partial class frmTemplateHakAkses : Form
    {
        #region Template
        /// <summary>
        /// Sets every permission checkbox from the template row of the currently selected level,
        /// then hands that same level value to the two limit loaders. The box-to-code pairs here
        /// must match those in SaveTemplateHakAkses exactly. A box added to only one of the two
        /// lists would be shown but never stored, or stored but never shown. A box listed under
        /// different codes in the two lists would load from one column and save to another.
        /// </summary>
        private void LoadTemplateHakAkses()
        {
            // An exception anywhere in the list ends loading at that call with no message. Boxes
            // already set keep their new state, and every later box keeps whatever it showed
            // before. For example, if cbLevelAkses.SelectedValue is null, the first ToString
            // throws, and no box changes.
            try
            {
                //Mengatur Data Master Baru
                LoadTemplateHakAkses(cbDataMasterBaru, "AC5", cbLevelAkses.SelectedValue.ToString());

                //Mengatur Data Saldo Awal
                LoadTemplateHakAkses(cbDataMaster_SaldoAwalPersediaan, "AC76", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbDataMaster_SaldoAwalHutang, "AC77", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbDataMaster_SaldoAwalPiutang, "AC78", cbLevelAkses.SelectedValue.ToString());

                //Mengatur Data Master
                LoadTemplateHakAkses(cbDataMaster_LimitGudang, "AC7", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbDataMaster_LimitDept, "AC8", cbLevelAkses.SelectedValue.ToString());

                // The four system boxes take codes AC1 to AC4. Codes are not assigned in screen
                // order, so always check the pairing rather than assuming the next number.
                LoadTemplateHakAkses(cbSistemSetupProgram, "AC1", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbSistemBackupData, "AC2", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbSistemSettingPengguna, "AC3", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbSistemSQLScript, "AC4", cbLevelAkses.SelectedValue.ToString());

                // Both loaders run after the two limit checkboxes (AC7, AC8) have been set. Each
                // receives the selected level as its only argument.
                LoadLimitasiDept(cbLevelAkses.SelectedValue.ToString());
                LoadLimitasiGudang(cbLevelAkses.SelectedValue.ToString());

                //Mengatur Penjualan
                LoadTemplateHakAkses(cbPenjualan_OrderInput, "AC10", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPenjualan_OrderEdit, "AC11", cbLevelAkses.SelectedValue.ToString());

                LoadTemplateHakAkses(cbPenjualan_FakturPenjualanInput, "AC13", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPenjualan_FakturPenjualanEdit, "AC14", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPenjualan_FakturPenjualanTarikOrder, "AC16", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPenjualan_FakturPenjualanKredit, "AC17", cbLevelAkses.SelectedValue.ToString());
                // This price-change box belongs to the sales group but uses code AC6. It is
                // separate from cbPersediaan_RubahHargaJual, which uses AC59.
                LoadTemplateHakAkses(cbPenjualan_RubahHargaJual, "AC6", cbLevelAkses.SelectedValue.ToString());

                LoadTemplateHakAkses(cbPenjualan_ReturInput, "AC18", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPenjualan_ReturEdit, "AC19", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPenjualan_ReturKredit, "AC21", cbLevelAkses.SelectedValue.ToString());

                LoadTemplateHakAkses(cbPenjualan_PiutangInput, "AC22", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPenjualan_PiutangEdit, "AC23", cbLevelAkses.SelectedValue.ToString());

                LoadTemplateHakAkses(cbPenjualan_OrderPenjualan, "AC40", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPenjualan_FakturPenjualan, "AC41", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPenjualan_ReturPenjualan, "AC42", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPenjualan_PiutangUsaha, "AC43", cbLevelAkses.SelectedValue.ToString());
                // The receivable write-off box uses AC12, even though it sits with the receivable
                // boxes that use AC22, AC23 and AC43.
                LoadTemplateHakAkses(cbWriteOffPiutang, "AC12", cbLevelAkses.SelectedValue.ToString());

                //Mengatur Pembelian
                LoadTemplateHakAkses(cbPembelian_OrderInput, "AC25", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPembelian_OrderEdit, "AC26", cbLevelAkses.SelectedValue.ToString());

                LoadTemplateHakAkses(cbPembelian_FakturPembelianInput, "AC28", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPembelian_FakturPembelianEdit, "AC29", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPembelian_FakturPembelianTarikOrder, "AC31", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPembelian_FakturPembelianKredit, "AC32", cbLevelAkses.SelectedValue.ToString());

                LoadTemplateHakAkses(cbPembelian_ReturInput, "AC33", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPembelian_ReturEdit, "AC34", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPembelian_ReturKredit, "AC36", cbLevelAkses.SelectedValue.ToString());

                LoadTemplateHakAkses(cbPembelian_HutangInput, "AC37", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPembelian_HutangEdit, "AC38", cbLevelAkses.SelectedValue.ToString());

                LoadTemplateHakAkses(cbPembelian_OrderPembelian, "AC44", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPembelian_FakturPembelian, "AC45", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPembelian_ReturPembelian, "AC46", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPembelian_HutangUsaha, "AC47", cbLevelAkses.SelectedValue.ToString());
                // The payable write-off box uses AC20 and is grouped with the payable boxes AC37,
                // AC38 and AC47.
                LoadTemplateHakAkses(cbWriteOffHutang, "AC20", cbLevelAkses.SelectedValue.ToString());

                //Mengatur Persediaan
                LoadTemplateHakAkses(cbPersediaan_TampilkanHargaPokok, "AC50", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPersediaan_StockOpname, "AC51", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPersediaan_Perakitan, "AC52", cbLevelAkses.SelectedValue.ToString());
                
                LoadTemplateHakAkses(cbPersediaan_PenyesuaianPersediaan, "AC53", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPersediaan_PenyesuaianEdit, "AC54", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPersediaan_PenyesuaianInput, "AC55", cbLevelAkses.SelectedValue.ToString());
                
                LoadTemplateHakAkses(cbPersediaan_TransferBarang, "AC56", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPersediaan_TransferBarangEdit, "AC57", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPersediaan_TransferBarangInput, "AC58", cbLevelAkses.SelectedValue.ToString());

                // The inventory price-change right is stored in AC59, apart from the sales
                // price-change right in AC6.
                LoadTemplateHakAkses(cbPersediaan_RubahHargaJual, "AC59", cbLevelAkses.SelectedValue.ToString());

                //Mengatur Perbankan
                LoadTemplateHakAkses(cbPerbankan_KasMasuk, "AC60", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPerbankan_KasMasukInput, "AC61", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPerbankan_KasMasukEdit, "AC62", cbLevelAkses.SelectedValue.ToString());

                LoadTemplateHakAkses(cbPerbankan_KasKeluar, "AC63", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPerbankan_KasKeluarInput, "AC64", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbPerbankan_KasKeluarEdit, "AC65", cbLevelAkses.SelectedValue.ToString());

                //Mengatur Akuntansi
                LoadTemplateHakAkses(cbAkuntansi_JurnalUmum, "AC66", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbAkuntansi_JurnalUmumInput, "AC67", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbAkuntansi_JurnalUmumEdit, "AC68", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbAkuntansi_BukuBesar, "AC69", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbAkuntansi_SaldoAwalAkun, "AC70", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbAkuntansi_AkunPenting, "AC71", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbAkuntansi_TutupBuku, "AC72", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbAkuntansi_HitungUlangSaldoAkun, "AC73", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbAkuntansi_RePosting, "AC74", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbAkuntansi_PeriodeAkuntansi, "AC75", cbLevelAkses.SelectedValue.ToString());

                //Mengatur Report
                LoadTemplateHakAkses(cbLaporan_Keuangan, "AC80", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbLaporan_BukuBesar, "AC81", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbLaporan_Pembelian, "AC82", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbLaporan_Penjualan, "AC83", cbLevelAkses.SelectedValue.ToString());
                LoadTemplateHakAkses(cbLaporan_Persediaan, "AC84", cbLevelAkses.SelectedValue.ToString());
            }
            catch
            {

            }
        }

        /// <summary>
        /// Sets one checkbox from the template. It looks up the value in column HakAkses for the
        /// dtUsersPosition row whose "noindex" equals TemplateName, converts it to an integer and
        /// checks the box only when that integer is exactly 1. For example, a stored 1 checks the
        /// box, while a stored 0 or 2 clears it.
        /// </summary>
        private void LoadTemplateHakAkses(CheckBox cb, string HakAkses, string TemplateName)
        {
            // The box is always assigned on both branches, so a value left over from a previously
            // shown level is overwritten rather than kept.
            if (MyConvert.ToInt32(MyFunction.FilterDataTableString(dtUsersPosition, "noindex", TemplateName, HakAkses)) == 1)
                cb.Checked = true;
            else
                cb.Checked = false;
        }

        /// <summary>
        /// Writes every permission checkbox back to the selected level's Users_Position row and
        /// rebuilds its limit detail rows. There is no try block here, so an exception goes to the
        /// caller. Any queries RunQuery has already run by that point are not undone by this
        /// method.
        /// </summary>
        private void SaveTemplateHakAkses()
        {
            //Menyimpan Data Master Baru
            SaveTemplateHakAkses(cbDataMasterBaru, "AC5", cbLevelAkses.SelectedValue.ToString());

            //Menyimpan Data Saldo Awal
            SaveTemplateHakAkses(cbDataMaster_SaldoAwalPersediaan, "AC76", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbDataMaster_SaldoAwalHutang, "AC77", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbDataMaster_SaldoAwalPiutang, "AC78", cbLevelAkses.SelectedValue.ToString());

            //Menyimpan Data Master
            SaveTemplateHakAkses(cbSistemSetupProgram, "AC1", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbSistemBackupData, "AC2", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbSistemSettingPengguna, "AC3", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbSistemSQLScript, "AC4", cbLevelAkses.SelectedValue.ToString());

            // The two limit flags are written before the detail tables are emptied and refilled
            // below.
            SaveTemplateHakAkses(cbDataMaster_LimitGudang, "AC7", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbDataMaster_LimitDept, "AC8", cbLevelAkses.SelectedValue.ToString());

            // The selected level's rows in both limit tables are removed first so the inserts
            // below can rebuild them from the grids. While a limit is unchecked, no rows are
            // inserted into its table.
            FirebirdAccess.RunQuery("delete from LIMITGUDANG_POSITION where IDUSERPOSITION='" + cbLevelAkses.SelectedValue.ToString().Replace("'", "''") + "'");
            FirebirdAccess.RunQuery("delete from LIMITDEPT_POSITION where IDUSERPOSITION='" + cbLevelAkses.SelectedValue.ToString().Replace("'", "''") + "'");

            //Menyimpan Detail Limitasi Gudang
            if(cbDataMaster_LimitGudang.Checked)
            {
                // One insert is made per grid row. For example, three warehouses in
                // dgvLimitasiGudang give three GetTableNoindex calls and three inserts, each key
                // fetched just before its own insert.
                for (int i = 0; i < dgvLimitasiGudang.Rows.Count; i++)
                {
                    string strNoindex = FirebirdAccess.GetTableNoindex("LIMITGUDANG_POSITION");
                    string strIDUSERPOSITION = cbLevelAkses.SelectedValue.ToString();
                    // The grid must have a column named "ID". If a row's ID cell Value is null,
                    // the ToString call throws and the rest of the save stops.
                    string strIDGUDANG = dgvLimitasiGudang.Rows[i].Cells["ID"].Value.ToString();

                    // Each value is wrapped in single quotes, with any single quote inside it
                    // doubled so the SQL literal stays intact. For example, an ID of A'1 is
                    // written as 'A''1'.
                    FirebirdAccess.RunQuery("insert into LIMITGUDANG_POSITION(noindex, IDUSERPOSITION, IDGUDANG) values ('"
                        + strNoindex.Replace("'", "''") + "', '"
                        + strIDUSERPOSITION.Replace("'", "''") + "', '"
                        + strIDGUDANG.Replace("'", "''") + "')");
                }
            }

            //Menyimpan Detail Limitasi Dept
            if(cbDataMaster_LimitDept.Checked)
            {
                // This loop mirrors the warehouse loop, but it reads dgvLimitasiDept and writes to
                // LIMITDEPT_POSITION.
                for (int i = 0; i < dgvLimitasiDept.Rows.Count; i++)
                {
                    string strNoindex = FirebirdAccess.GetTableNoindex("LIMITDEPT_POSITION");
                    string strIDUSERPOSITION = cbLevelAkses.SelectedValue.ToString();
                    string strIDDEPT = dgvLimitasiDept.Rows[i].Cells["ID"].Value.ToString();

                    // Unlike the warehouse insert, the department ID is placed into the SQL
                    // without quotes or doubling. The ID text is read by the database as a literal
                    // exactly as it stands. For example, an ID of 12 produces values ('…', '…',
                    // 12).
                    FirebirdAccess.RunQuery("insert into LIMITDEPT_POSITION(noindex, IDUSERPOSITION, IDDEPT) values ('"
                        + strNoindex.Replace("'", "''") + "', '"
                        + strIDUSERPOSITION.Replace("'", "''") + "', "
                        + strIDDEPT + ")");
                }
            }

            //Mengatur Penjualan
            SaveTemplateHakAkses(cbPenjualan_OrderInput, "AC10", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_OrderEdit, "AC11", cbLevelAkses.SelectedValue.ToString());
            
            SaveTemplateHakAkses(cbPenjualan_FakturPenjualanInput, "AC13", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_FakturPenjualanEdit, "AC14", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_FakturPenjualanTarikOrder, "AC16", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_FakturPenjualanKredit, "AC17", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_RubahHargaJual, "AC6", cbLevelAkses.SelectedValue.ToString());
            
            SaveTemplateHakAkses(cbPenjualan_ReturInput, "AC18", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_ReturEdit, "AC19", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_ReturKredit, "AC21", cbLevelAkses.SelectedValue.ToString());
            
            SaveTemplateHakAkses(cbPenjualan_PiutangInput, "AC22", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_PiutangEdit, "AC23", cbLevelAkses.SelectedValue.ToString());

            SaveTemplateHakAkses(cbPenjualan_OrderPenjualan, "AC40", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_FakturPenjualan, "AC41", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_ReturPenjualan, "AC42", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPenjualan_PiutangUsaha, "AC43", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbWriteOffPiutang, "AC12", cbLevelAkses.SelectedValue.ToString());

            //Mengatur Pembelian
            SaveTemplateHakAkses(cbPembelian_OrderInput, "AC25", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPembelian_OrderEdit, "AC26", cbLevelAkses.SelectedValue.ToString());
            
            SaveTemplateHakAkses(cbPembelian_FakturPembelianInput, "AC28", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPembelian_FakturPembelianEdit, "AC29", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPembelian_FakturPembelianTarikOrder, "AC31", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPembelian_FakturPembelianKredit, "AC32", cbLevelAkses.SelectedValue.ToString());
            
            SaveTemplateHakAkses(cbPembelian_ReturInput, "AC33", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPembelian_ReturEdit, "AC34", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPembelian_ReturKredit, "AC36", cbLevelAkses.SelectedValue.ToString());
            
            SaveTemplateHakAkses(cbPembelian_HutangInput, "AC37", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPembelian_HutangEdit, "AC38", cbLevelAkses.SelectedValue.ToString());

            SaveTemplateHakAkses(cbPembelian_OrderPembelian, "AC44", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPembelian_FakturPembelian, "AC45", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPembelian_ReturPembelian, "AC46", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPembelian_HutangUsaha, "AC47", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbWriteOffHutang, "AC20", cbLevelAkses.SelectedValue.ToString());

            //Mengatur Persediaan
            SaveTemplateHakAkses(cbPersediaan_TampilkanHargaPokok, "AC50", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPersediaan_StockOpname, "AC51", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPersediaan_Perakitan, "AC52", cbLevelAkses.SelectedValue.ToString());
            
            SaveTemplateHakAkses(cbPersediaan_PenyesuaianPersediaan, "AC53", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPersediaan_PenyesuaianEdit, "AC54", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPersediaan_PenyesuaianInput, "AC55", cbLevelAkses.SelectedValue.ToString());
            
            SaveTemplateHakAkses(cbPersediaan_TransferBarang, "AC56", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPersediaan_TransferBarangEdit, "AC57", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPersediaan_TransferBarangInput, "AC58", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPersediaan_RubahHargaJual, "AC59", cbLevelAkses.SelectedValue.ToString());

            //Menambah Perbankan
            SaveTemplateHakAkses(cbPerbankan_KasMasuk, "AC60", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPerbankan_KasMasukInput, "AC61", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPerbankan_KasMasukEdit, "AC62", cbLevelAkses.SelectedValue.ToString());

            SaveTemplateHakAkses(cbPerbankan_KasKeluar, "AC63", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPerbankan_KasKeluarInput, "AC64", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbPerbankan_KasKeluarEdit, "AC65", cbLevelAkses.SelectedValue.ToString());

            //Mengatur Akuntansi
            SaveTemplateHakAkses(cbAkuntansi_JurnalUmum, "AC66", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbAkuntansi_JurnalUmumInput, "AC67", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbAkuntansi_JurnalUmumEdit, "AC68", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbAkuntansi_BukuBesar, "AC69", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbAkuntansi_SaldoAwalAkun, "AC70", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbAkuntansi_AkunPenting, "AC71", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbAkuntansi_TutupBuku, "AC72", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbAkuntansi_HitungUlangSaldoAkun, "AC73", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbAkuntansi_RePosting, "AC74", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbAkuntansi_PeriodeAkuntansi, "AC75", cbLevelAkses.SelectedValue.ToString());

            //Mengatur Report
            SaveTemplateHakAkses(cbLaporan_Keuangan, "AC80", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbLaporan_BukuBesar, "AC81", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbLaporan_Pembelian, "AC82", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbLaporan_Penjualan, "AC83", cbLevelAkses.SelectedValue.ToString());
            SaveTemplateHakAkses(cbLaporan_Persediaan, "AC84", cbLevelAkses.SelectedValue.ToString());
        }

        /// <summary>
        /// Saves one checkbox as 1 when checked and 0 when not, in the Users_Position column named
        /// by HakAkses, for the row whose noindex is TemplateName. Only TemplateName gets its
        /// quotes doubled. HakAkses is pasted into the statement as a column name, so it must
        /// exactly name an existing column. For example, a checked cbPenjualan_OrderInput for level
        /// X runs: Update Users_Position Set AC10=1 where noindex='X'.
        /// </summary>
        private void SaveTemplateHakAkses(CheckBox cb, string HakAkses, string TemplateName)
        {
            if (cb.Checked)
                FirebirdAccess.RunQuery("Update Users_Position Set " + HakAkses + "=1 where noindex='" + TemplateName.Replace("'", "''") + "'");
            else
                FirebirdAccess.RunQuery("Update Users_Position Set " + HakAkses + "=0 where noindex='" + TemplateName.Replace("'", "''") + "'");
        }
        #endregion

        private void cbLevelAkses_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Enables the purchase-order input and edit boxes only while cbPembelian_OrderPembelian
        /// (AC44) is checked. When that box is cleared, the two children are also unchecked.
        /// Because saving writes each box's Checked value, disabled children are then stored as 0
        /// instead of keeping a grant the user can no longer see changing.
        /// </summary>
        private void cbPembelian_OrderAkses_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPembelian_OrderPembelian.Checked)
            {
                cbPembelian_OrderEdit.Enabled = true;
                cbPembelian_OrderInput.Enabled = true;
            }
            else
            {
                // The children are disabled before they are cleared. Both steps are needed:
                // disabling alone would leave a checked child that still saves as 1.
                cbPembelian_OrderEdit.Enabled = false;
                cbPembelian_OrderInput.Enabled = false;
                cbPembelian_OrderEdit.Checked = false;
                cbPembelian_OrderInput.Checked = false;
            }
        }

        /// <summary>
        /// Ties the four purchase-invoice sub-rights (input, edit, pull order, credit) to
        /// cbPembelian_FakturPembelian (AC45). They are enabled while it is checked, and all four
        /// are disabled and unchecked when it is cleared.
        /// </summary>
        private void cbPembelian_FakturPembelian_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPembelian_FakturPembelian.Checked)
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
        /// Ties the purchase-return input, edit and credit boxes to cbPembelian_ReturPembelian
        /// (AC46). Clearing the parent disables all three and sets them to unchecked, so the next
        /// save writes 0 to AC33, AC34 and AC36.
        /// </summary>
        private void cbPembelian_ReturPembelian_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPembelian_ReturPembelian.Checked)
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
        /// The payable parent, cbPembelian_HutangUsaha (AC47), controls its input and edit boxes
        /// and also the payable write-off box (AC20). Clearing it therefore also clears the
        /// write-off right.
        /// </summary>
        private void cbPembelian_HutangUsaha_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPembelian_HutangUsaha.Checked)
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
        /// Ties the sales-order input and edit boxes (AC10, AC11) to cbPenjualan_OrderPenjualan
        /// (AC40). It uses the same enable-or-clear rule as the purchase-order handler.
        /// </summary>
        private void cbPenjualan_OrderPenjualan_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPenjualan_OrderPenjualan.Checked)
            {
                cbPenjualan_OrderEdit.Enabled = true;
                cbPenjualan_OrderInput.Enabled = true;
            }
            else
            {
                cbPenjualan_OrderEdit.Enabled = false;
                cbPenjualan_OrderInput.Enabled = false;
                cbPenjualan_OrderEdit.Checked = false;
                cbPenjualan_OrderInput.Checked = false;
            }
        }

        /// <summary>
        /// The sales-invoice parent (AC41) controls five boxes, including the sales price-change
        /// box (AC6). Clearing the invoice right therefore also removes the right to change selling
        /// prices.
        /// </summary>
        private void cbPenjualan_FakturPenjualan_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPenjualan_FakturPenjualan.Checked)
            {
                cbPenjualan_FakturPenjualanEdit.Enabled = true;
                cbPenjualan_FakturPenjualanInput.Enabled = true;
                cbPenjualan_FakturPenjualanKredit.Enabled = true;
                cbPenjualan_FakturPenjualanTarikOrder.Enabled = true;
                cbPenjualan_RubahHargaJual.Enabled = true;
            }
            else
            {
                // All five children are disabled and then unchecked. None can stay checked under a
                // cleared parent, so each saves as 0.
                cbPenjualan_FakturPenjualanEdit.Enabled = false;
                cbPenjualan_FakturPenjualanInput.Enabled = false;
                cbPenjualan_FakturPenjualanKredit.Enabled = false;
                cbPenjualan_FakturPenjualanTarikOrder.Enabled = false;
                cbPenjualan_RubahHargaJual.Enabled = false;
                cbPenjualan_FakturPenjualanEdit.Checked = false;
                cbPenjualan_FakturPenjualanInput.Checked = false;
                cbPenjualan_FakturPenjualanKredit.Checked = false;
                cbPenjualan_FakturPenjualanTarikOrder.Checked = false;
                cbPenjualan_RubahHargaJual.Checked = false;
            }
        }

        /// <summary>
        /// Ties the sales-return input, edit and credit boxes (AC18, AC19, AC21) to
        /// cbPenjualan_ReturPenjualan (AC42).
        /// </summary>
        private void cbPenjualan_ReturPenjualan_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPenjualan_ReturPenjualan.Checked)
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
        /// The receivable parent (AC43) controls the receivable input and edit boxes and the
        /// receivable write-off box (AC12). Clearing it disables and unchecks all three.
        /// </summary>
        private void cbPenjualan_PiutangUsaha_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPenjualan_PiutangUsaha.Checked)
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
        /// Ties the stock-adjustment edit and input boxes (AC54, AC55) to
        /// cbPersediaan_PenyesuaianPersediaan (AC53).
        /// </summary>
        private void cbPersediaan_PenyesuaianPersediaan_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPersediaan_PenyesuaianPersediaan.Checked)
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

        /// <summary>
        /// Ties the goods-transfer edit and input boxes (AC57, AC58) to cbPersediaan_TransferBarang
        /// (AC56).
        /// </summary>
        private void cbPersediaan_TransferBarang_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPersediaan_TransferBarang.Checked)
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

        /// <summary>
        /// Ties the cash-in input and edit boxes (AC61, AC62) to cbPerbankan_KasMasuk (AC60).
        /// </summary>
        private void cbPerbankan_KasMasuk_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPerbankan_KasMasuk.Checked)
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

        /// <summary>
        /// Ties the cash-out input and edit boxes (AC64, AC65) to cbPerbankan_KasKeluar (AC63).
        /// </summary>
        private void cbPerbankan_KasKeluar_CheckedChanged(object sender, EventArgs e)
        {
            if(cbPerbankan_KasKeluar.Checked)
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
        /// Ties the general-journal input and edit boxes (AC67, AC68) to cbAkuntansi_JurnalUmum
        /// (AC66). Clearing the parent leaves both unchecked, so they save as 0.
        /// </summary>
        private void cbAkuntansi_JurnalUmum_CheckedChanged(object sender, EventArgs e)
        {
            if(cbAkuntansi_JurnalUmum.Checked)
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
        /// Shows the warehouse limit panel while cbDataMaster_LimitGudang is checked. It also sizes
        /// gbGudangDept, which must be tall enough for whichever limit list is in use.
        /// </summary>
        private void cbDataMaster_LimitGudang_CheckedChanged(object sender, EventArgs e)
        {
            if(cbDataMaster_LimitGudang.Checked)
            {
                pnlLimitasiGudang.Visible = true;
                // 205 is the expanded height used whenever a limit list is shown, and 45 is the
                // collapsed height.
                gbGudangDept.Height = 205;
            }
            else
            {
                pnlLimitasiGudang.Visible = false;
                // When the warehouse limit is cleared, the group stays at 205 if the department
                // limit is still checked and collapses to 45 only when both are cleared. For
                // example, Gudang cleared with Dept checked gives 205, and both cleared gives 45.
                if(cbDataMaster_LimitDept.Checked)
                    gbGudangDept.Height = 205;
                else
                    gbGudangDept.Height = 45;
            }
        }
    }
}
