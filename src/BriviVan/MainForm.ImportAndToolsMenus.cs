/*
 * Sets which main-menu items a user may see and handles the clicks of the import, tools and setup
 * menus on the main form. Most import and tool items open a maximized MDI child form.
 * MyFunction.AssignedForm is asked for an already open form of that type, and the result goes into
 * the matching frm slot. If none is open, a new form is built, parented, maximized, prepared by
 * its Run method and shown; otherwise the open one is only activated. Other items open modal
 * dialogs, embed the calculator in the main window, or reset Firebird index statistics and
 * sequence values while the frm.Loading2 progress form is on screen. The handlers share state
 * through the frm slots, the UserAkses flags and the database.
 */
using Aspose.Words;
using BriviVan.Components;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Management;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace BriviVan
{
    public partial class MainForm : Form
    {
        
        #region UI_Tambahan 29-11-2023

        /// <summary>
        /// Copies the current UserAkses flags onto menu visibility. Each item named here is set
        /// explicitly to true or false, so calling this again after the flags change can both
        /// reveal and hide items. Menu items not named here keep whatever visibility they already
        /// had.
        /// </summary>
        public void LoadHakAksesUser()
        {
            // One flag, DataMaster_Baru, governs these five master-data menus together, so a user
            // gets all five or none of them.
            if (UserAkses.DataMaster_Baru)
            {
                this.dataAkunToolStripMenuItem.Visible = true;
                this.dataNamaAlamatToolStripMenuItem.Visible = true;
                this.dataPajakToolStripMenuItem.Visible = true;
                this.dataGudangToolStripMenuItem.Visible = true;
                this.persediaanToolStripMenuItem.Visible = true;
            }
            else
            {
                this.dataAkunToolStripMenuItem.Visible = false;
                this.dataNamaAlamatToolStripMenuItem.Visible = false;
                this.dataPajakToolStripMenuItem.Visible = false;
                this.dataGudangToolStripMenuItem.Visible = false;
                this.persediaanToolStripMenuItem.Visible = false;
            }

            // Each opening-balance menu follows its own flag; the account opening balance depends
            // on an accounting flag rather than a master-data one.
            this.saldoAwalPersediaanToolStripMenuItem.Visible = UserAkses.DataMaster_SaldoAwalPersediaan;
            this.saldoAwalHutangToolStripMenuItem.Visible = UserAkses.DataMaster_SaldoAwalHutang;
            this.saldoAwalPiutangUsahaToolStripMenuItem.Visible = UserAkses.DataMaster_SaldoAwalPiutang;
            this.saldoAwalAkunToolStripMenuItem.Visible = UserAkses.Akuntansi_SaldoAwalAkun;

            this.setupProgramToolStripMenuItem.Visible = UserAkses.Sistem_SetupProgram;
            this.backupDataToolStripMenuItem.Visible = UserAkses.Sistem_BackupData;
            // The access-rights menu and the user setup menu both depend on
            // Sistem_SettingPengguna, so a user sees both of them or neither.
            this.hakAksesToolStripMenuItem.Visible = UserAkses.Sistem_SettingPengguna;
            this.setupUserToolStripMenuItem.Visible = UserAkses.Sistem_SettingPengguna;
            this.toolsToolStripMenuItem1.Visible = UserAkses.Sistem_SQLScript;

            this.hitungUlangSaldoAkunToolStripMenuItem.Visible = UserAkses.Akuntansi_HitungUlangSaldoAkun;
            this.tutupBukuToolStripMenuItem.Visible = UserAkses.Akuntansi_TutupBuku;
            this.periodeAkuntansiToolStripMenuItem.Visible = UserAkses.Akuntansi_PeriodeAkuntansi;
            this.rePostingTransactionToolStripMenuItem.Visible = UserAkses.Akuntansi_RePosting;
            this.setupAkunPentingToolStripMenuItem.Visible = UserAkses.Akuntansi_AkunPenting;
        }

        #endregion



        private void kalkulatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // MainWindowHandle stays IntPtr.Zero until the started process has created its main
            // window. WaitForInputIdle waits until the calculator is ready for input before its
            // handle is read; if the process has exited or has no window, nothing is moved.
            MasukkanJendela(Process.Start("calc"));
        }

        // SetParent moves the started program's window inside the main form's window, once the
        // program is ready for input.
        private void MasukkanJendela(Process proc)
        {
            // WaitForInputIdle throws InvalidOperationException when the process has no graphical
            // interface or has already exited. The empty catch keeps that exception from leaving
            // the menu click, and the window stays where it opened.
            try
            {
                proc.WaitForInputIdle();
                if (proc.MainWindowHandle != IntPtr.Zero)
                    SetParent(proc.MainWindowHandle, frm.MainForm.Handle);
            }
            catch (InvalidOperationException)
            {
            }
        }

        private void historySerialPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // LockWindowUpdate freezes painting of the main window while the child is created and
            // maximized, so the user does not see it draw in stages. The Refresh and the unlock
            // with IntPtr.Zero at the end of the method lift the freeze.
            LockWindowUpdate(Handle);
            // Clearing the slot first means that, when AssignedForm finds no open form, the slot
            // holds null and the new-form branch runs; when one is found, the slot points at that
            // open form.
            frm.HistorySerial = null;
            if ((frm.HistorySerial = (Data_Master.frmHistorySerial)MyFunction.AssignedForm(typeof(Data_Master.frmHistorySerial))) == null)
            {
                frm.HistorySerial = new Data_Master.frmHistorySerial();
                frm.HistorySerial.MdiParent = this;
                frm.HistorySerial.WindowState = FormWindowState.Maximized;
                frm.HistorySerial.Show();
            }
            else
            {
                frm.HistorySerial.Activate();

            }
            Refresh(); LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Same open-or-activate pattern as the serial history form, but without the paint lock.
        /// RunImportSaldoAwalPersediaan is called before Show, so the form is prepared before it
        /// appears. When the form is already open it is only activated, and its Run method is not
        /// called a second time.
        /// </summary>
        private void saldoAwalPersediaanToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frm.ImportSaldoAwalPersediaan = null;
            if ((frm.ImportSaldoAwalPersediaan = (Data_Master.Import.frmImportSaldoAwalPersediaan)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportSaldoAwalPersediaan))) == null)
            {
                frm.ImportSaldoAwalPersediaan = new Data_Master.Import.frmImportSaldoAwalPersediaan();
                frm.ImportSaldoAwalPersediaan.MdiParent = frm.MainForm;
                frm.ImportSaldoAwalPersediaan.WindowState = FormWindowState.Maximized;
                frm.ImportSaldoAwalPersediaan.RunImportSaldoAwalPersediaan();
                frm.ImportSaldoAwalPersediaan.Show();
            }
            else
            {
                frm.ImportSaldoAwalPersediaan.Activate();
            }

        }

        /// <summary>
        /// Same pattern for the barcode import: a second click only brings the open form to the
        /// front and does not prepare it again.
        /// </summary>
        private void importBarcodePersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ImportBarcode = null;
            if ((frm.ImportBarcode = (Data_Master.Import.frmImportBarcode)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportBarcode))) == null)
            {
                frm.ImportBarcode = new Data_Master.Import.frmImportBarcode();
                frm.ImportBarcode.MdiParent = frm.MainForm;
                frm.ImportBarcode.WindowState = FormWindowState.Maximized;
                frm.ImportBarcode.RunImportBarcode();
                frm.ImportBarcode.Show();
            }
            else
            {
                frm.ImportBarcode.Activate();
            }
        }

        private void importDataPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ImportDataPersediaan = null;
            if ((frm.ImportDataPersediaan = (Data_Master.Import.frmImportDataPersediaan)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportDataPersediaan))) == null)
            {
                frm.ImportDataPersediaan = new Data_Master.Import.frmImportDataPersediaan();
                frm.ImportDataPersediaan.MdiParent = frm.MainForm;
                frm.ImportDataPersediaan.WindowState = FormWindowState.Maximized;
                frm.ImportDataPersediaan.RunImportPersediaan();
                frm.ImportDataPersediaan.Show();
            }
            else
            {
                frm.ImportDataPersediaan.Activate();
            }
        }

        private void importDataNamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ImportDataNama = null;
            if ((frm.ImportDataNama = (Data_Master.Import.frmImportDataNama)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportDataNama))) == null)
            {
                frm.ImportDataNama = new Data_Master.Import.frmImportDataNama();
                frm.ImportDataNama.MdiParent = frm.MainForm;
                frm.ImportDataNama.WindowState = FormWindowState.Maximized;
                frm.ImportDataNama.RunImportDataNama();
                frm.ImportDataNama.Show();
            }
            else
            {
                frm.ImportDataNama.Activate();
            }
        }

        private void importDataKonversiSatuanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ImportKonversiSatuan = null;
            if ((frm.ImportKonversiSatuan = (Data_Master.Import.frmImportKonversiSatuan)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportKonversiSatuan))) == null)
            {
                frm.ImportKonversiSatuan = new Data_Master.Import.frmImportKonversiSatuan();
                frm.ImportKonversiSatuan.MdiParent = frm.MainForm;
                frm.ImportKonversiSatuan.WindowState = FormWindowState.Maximized;
                frm.ImportKonversiSatuan.RunImportKonversiSatuan();
                frm.ImportKonversiSatuan.Show();
            }
            else
            {
                frm.ImportKonversiSatuan.Activate();
            }
        }

        /// <summary>
        /// The loading form is created, labelled, repainted, then closed and disposed within this
        /// one handler, with no other step in between.
        /// </summary>
        private void updateDataPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.Loading2 = new Data_Master.frmLoading2();
            frm.Loading2.Show();
            if (frm.Loading2 != null)
            {
                frm.Loading2.lbHeader.Text = "Update Data Persediaan";
                frm.Loading2.lbDetail.Text = "Update Data Persediaan";
                // Refresh repaints each control at once. The handler runs on the UI thread and
                // does not return to the message loop in between, so without these calls the new
                // text would not be drawn.
                frm.Loading2.lbHeader.Refresh();
                frm.Loading2.lbDetail.Refresh();
                frm.Loading2.imloading.Refresh();
            }
            if (frm.Loading2 != null)
            {
                // The same shutdown order, isClose cleared, then Close and then Dispose, also ends
                // ResetIndexTableAll.
                frm.Loading2.isClose = false;
                frm.Loading2.Close();
                frm.Loading2.Dispose();
            }
        }

        private void importHargaJualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ImportHargaJual = null;
            if ((frm.ImportHargaJual = (Data_Master.Import.frmImportHargaJual)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportHargaJual))) == null)
            {
                frm.ImportHargaJual = new Data_Master.Import.frmImportHargaJual();
                frm.ImportHargaJual.MdiParent = frm.MainForm;
                frm.ImportHargaJual.WindowState = FormWindowState.Maximized;
                frm.ImportHargaJual.RunImportHargaJual();
                frm.ImportHargaJual.Show();
            }
            else
            {
                frm.ImportHargaJual.Activate();
            }
        }

        /// <summary>
        /// Updating and importing selling prices use separate form types and separate frm slots, so
        /// both forms can be open at the same time.
        /// </summary>
        private void updateHargaJualToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.UpdateHargaJual = null;
            if ((frm.UpdateHargaJual = (Data_Master.Import.frmUpdateHargaJual)MyFunction.AssignedForm(typeof(Data_Master.Import.frmUpdateHargaJual))) == null)
            {
                frm.UpdateHargaJual = new Data_Master.Import.frmUpdateHargaJual();
                frm.UpdateHargaJual.MdiParent = frm.MainForm;
                frm.UpdateHargaJual.WindowState = FormWindowState.Maximized;
                frm.UpdateHargaJual.RunUpdateHargaJual();
                frm.UpdateHargaJual.Show();
            }
            else
            {
                frm.UpdateHargaJual.Activate();
            }
        }

        /// <summary>
        /// A new conversion dialog is created on each click, and the handler blocks until it
        /// closes. It is shown without an owner, unlike the payment, posting and voucher dialogs
        /// below.
        /// </summary>
        private void autoPostingTransaksiPOSToolStripMenuItem_Click(object sender, EventArgs e)
        {

            Data_Master.frmConvertReport frmConvert = new Data_Master.frmConvertReport();
            frmConvert.ShowDialog();

        }

        private void importSupplierDataPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ImportDataProdukPerSupplier = null;
            if ((frm.ImportDataProdukPerSupplier = (Data_Master.Import.frmImportDataProdukPerSupplier)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportDataProdukPerSupplier))) == null)
            {
                frm.ImportDataProdukPerSupplier = new Data_Master.Import.frmImportDataProdukPerSupplier();
                frm.ImportDataProdukPerSupplier.MdiParent = frm.MainForm;
                frm.ImportDataProdukPerSupplier.WindowState = FormWindowState.Maximized;
                frm.ImportDataProdukPerSupplier.RunImportDataProdukPerSupplier();
                frm.ImportDataProdukPerSupplier.Show();
            }
            else
            {
                frm.ImportDataProdukPerSupplier.Activate();
            }
        }

        /// <summary>
        /// Modal and owned by the main form: the dialog stays above it, and the main form takes no
        /// input until the dialog closes.
        /// </summary>
        private void pembayaranToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data_Master.frmPOSBayarDengan frmPOSBay = new Data_Master.frmPOSBayarDengan();
            frmPOSBay.ShowDialog(this);
        }

        private void postingTransaksiPerPeriodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data_Master.frmPostingPOSPerPeriode frmPostPOSPerPeriode = new Data_Master.frmPostingPOSPerPeriode();
            frmPostPOSPerPeriode.ShowDialog(this);
        }

        /// <summary>
        /// The stock-opname import comes from the transaction namespace but uses the same
        /// open-or-activate pattern and its own frm slot.
        /// </summary>
        private void stockOpnameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ImportStockOpname = null;
            if ((frm.ImportStockOpname = (Transaction.Import.frmImportStockOpname)MyFunction.AssignedForm(typeof(Transaction.Import.frmImportStockOpname))) == null)
            {
                frm.ImportStockOpname = new Transaction.Import.frmImportStockOpname();
                frm.ImportStockOpname.MdiParent = frm.MainForm;
                frm.ImportStockOpname.WindowState = FormWindowState.Maximized;
                frm.ImportStockOpname.RunImportStockOpname();
                frm.ImportStockOpname.Show();
            }
            else
            {
                frm.ImportStockOpname.Activate();
            }
        }

        private void dataVocherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Data_Master.frmPOSDataVoucher frmDataVoucher = new Data_Master.frmPOSDataVoucher();
            frmDataVoucher.ShowDialog(this);
        }

        /// <summary>
        /// Empty body: clicking this item runs no code of its own. If the item has sub-items, its
        /// drop-down still opens.
        /// </summary>
        private void homeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void settingToolStripMenuItem2_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Restarts one table's sequence at the largest value now in the given column. The name is
        /// built as GEN_&lt;table&gt;_ID1. For example, TableName BARANG, FieldName ID and a
        /// largest ID of 57 give ALTER SEQUENCE GEN_BARANG_ID1 RESTART WITH 57.
        /// </summary>
        private void ResetIndexTable(string TableName, string FieldName)
        {
            int maxID = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("SELECT MAX(" + FieldName + ") AS ID FROM " + TableName + "", "ID"));
            string generator_name = "GEN_" + TableName + "_ID1";
            // Composed in full, PENJUALAN_DETAIL_RINCIAN would give
            // GEN_PENJUALAN_DETAIL_RINCIAN_ID1, which is 32 characters, so this table's sequence
            // uses the shorter name below. The case label matches regardless of the caller's
            // casing because the table name is upper-cased first.
            switch (TableName.ToUpper())
            {
                case "PENJUALAN_DETAIL_RINCIAN":
                    generator_name = "GEN_PENJUALAN_DETAIL_RIN_ID1";
                    break;
            }
            string script = "ALTER SEQUENCE " + generator_name + " RESTART WITH " + (maxID).ToString() + "";
            FirebirdAccess.RunSQLScript(script);
        }

        /// <summary>
        /// Recomputes the statistics of every user index, then sets the ACC_CONFIG and NOJURNAL
        /// sequences from the data, showing progress in frm.Loading2. Everything runs on the UI
        /// thread, which is why each label change is followed by Refresh calls.
        /// </summary>
        public void ResetIndexTableAll()
        {
            frm.Loading2 = new Data_Master.frmLoading2();
            frm.Loading2.Show();
            if (frm.Loading2 != null)
            {
                frm.Loading2.lbDetail.Text = "Silahkan Tunggu";
                frm.Loading2.lbDetail.Refresh();
                frm.Loading2.lbHeader.Refresh();
                frm.Loading2.imloading.Refresh();
            }
            int i = 0;
            int jumlahIndex = 0;
            String whereis = "";
            // RDB$SYSTEM_FLAG = 0 keeps only user-defined indexes and leaves out Firebird's own.
            // Ordering by table groups the progress messages table by table.
            DataTable dt = FirebirdAccess.GetDataTable("select rdb$index_name as index_name, rdb$relation_name as relasi_name from RDB$INDICES where RDB$SYSTEM_FLAG = 0 order by relasi_name");
            jumlahIndex = dt.Rows.Count;

            foreach (DataRow dr in dt.Rows)
            {
                // Firebird system tables return names as fixed-width CHAR values padded with
                // spaces. The spaces are removed before the names go into SQL and into the
                // progress text.
                string index_name = dr["index_name"].ToString().Replace(" ", "");
                string relasi_name = dr["relasi_name"].ToString().Replace(" ", "");
                if (frm.Loading2 != null)
                {
                    // Progress counts from 1: with 40 indexes, the third pass shows 3 dari 40.
                    frm.Loading2.lbHeader.Text = "Silahkan Tunggu Reset Index " + (i + 1).ToString() + " dari " + jumlahIndex.ToString();
                    frm.Loading2.lbDetail.Text = "Reset Index " + index_name + " relasi '" + relasi_name + "'";
                    frm.Loading2.lbDetail.Refresh();
                    frm.Loading2.lbHeader.Refresh();
                    frm.Loading2.imloading.Refresh();
                }
                // SET STATISTICS INDEX makes Firebird recompute the selectivity its optimizer uses
                // for that index; the index itself is not rebuilt.
                FirebirdAccess.RunProcScript("SET STATISTICS INDEX " + index_name + "; ");
                // The 100 ms pause is taken once per index, so 200 indexes add 20 seconds of
                // waiting on top of the statistics work.
                Thread.Sleep(100);
                i = i + 1;
            }

            //Acc_Config generator
            String jobs = JsonConvert.SerializeObject(new
            {
                qryaccconfig = "select max(noindex) as jumlah from acc_config",
                qrynojurnal = "select max(noindex) as jumlah from nojurnal",
                qrynojurnal2 = "select max(noindex) as jumlah from nojurnal2"
            });
            // The three maximums are fetched in one call to the getmultiquery service. The JSON
            // reply holds each query's rows under data and that query's key. The column is read as
            // JUMLAH in capitals because Firebird returns the unquoted alias jumlah in upper case.
            JObject _acc_config = JObject.Parse(ServiceFunction.callServicePost(jobs, "getmultiquery"));
            int maxacc_config = MyConvert.ToInt32(((JValue)_acc_config["data"]["qryaccconfig"][0]["JUMLAH"]).Value);
            int maxnojurnal = MyConvert.ToInt32(((JValue)_acc_config["data"]["qrynojurnal"][0]["JUMLAH"]).Value);
            int maxnojurnal2 = MyConvert.ToInt32(((JValue)_acc_config["data"]["qrynojurnal2"][0]["JUMLAH"]).Value);

            // In LIKE, the underscore matches any single character, so this query can return more
            // names than the Contains checks below accept.
            whereis = "SELECT RDB$GENERATOR_NAME as nama FROM RDB$GENERATORS WHERE " +
                      "RDB$GENERATOR_NAME LIKE('%ACC_CONFIG%') OR " +
                      "RDB$GENERATOR_NAME LIKE('%NOJURNAL%') ";
            DataTable gen = FirebirdAccess.GetDataTable(whereis);
            foreach (DataRow dr in gen.Rows)
            {
                String sql = "";
                String namaGenerator = dr["NAMA"].ToString();
                // Unlike ResetIndexTable, which restarts at the maximum itself, each sequence here
                // is set one above the largest noindex. With a maximum of 120 in acc_config, every
                // ACC_CONFIG_ sequence is set to 121. NOJURNAL_ is tested before NOJURNAL2_ but
                // does not capture those names, because in NOJURNAL2_ the L is followed by 2, not
                // an underscore.
                if (namaGenerator.Contains("ACC_CONFIG_")) sql = "SET GENERATOR " + namaGenerator + " TO " + (maxacc_config + 1).ToString() + "; ";
                else if (namaGenerator.Contains("NOJURNAL_")) sql = "SET GENERATOR " + namaGenerator + " TO " + (maxnojurnal + 1).ToString() + "; ";
                else if (namaGenerator.Contains("NOJURNAL2_")) sql = "SET GENERATOR " + namaGenerator + " TO " + (maxnojurnal2 + 1).ToString() + "; ";
                FirebirdAccess.RunProcScript(sql);
            }

            if (frm.Loading2 != null)
            {
                frm.Loading2.isClose = false;
                frm.Loading2.Close();
                frm.Loading2.Dispose();
            }

        }

        private void resetIndexTableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The reset rewrites sequence values that other sessions may be drawing from, hence
            // the warning about open transaction forms. It runs synchronously, so the completion
            // message appears only after ResetIndexTableAll has returned.
            if (MessageBox.Show("Pastikan Tidak Ada User Lain Yang Sedang Membuka Form Transaksi.\n\rLanjutkan Reset Index Table ??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                ResetIndexTableAll();
                MessageBox.Show("Reset Index Table Telah Selesai.");
            }

        }
        private void updateMutasiPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void braviviaRemoteSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FirebirdAccess.MultipleGet(new string[] { });
        }

        private void saldoAwalHutangUsahaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ImportSaldoAwalHutang = null;
            if ((frm.ImportSaldoAwalHutang = (Data_Master.Import.frmImportSaldoAwalHutang)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportSaldoAwalHutang))) == null)
            {
                frm.ImportSaldoAwalHutang = new Data_Master.Import.frmImportSaldoAwalHutang();
                frm.ImportSaldoAwalHutang.MdiParent = frm.MainForm;
                frm.ImportSaldoAwalHutang.WindowState = FormWindowState.Maximized;
                // Payables and receivables share one form type and one frm slot, and the flag
                // passed to RunImportHutangPiutang picks which one it handles. If that form is
                // already open for receivables, it is switched to payables (its grid starts
                // empty); open for payables, it is activated as it is.
                frm.ImportSaldoAwalHutang.RunImportHutangPiutang(true);
                frm.ImportSaldoAwalHutang.Show();
            }
            else
            {
                // The current mode is judged by the window title alone. If the title does not
                // match this literal exactly, the form is re-run for payables on every click.
                if (frm.ImportSaldoAwalHutang.Text != "Import Saldo Awal Hutang Usaha")
                    frm.ImportSaldoAwalHutang.RunImportHutangPiutang(true);
                frm.ImportSaldoAwalHutang.Activate();
            }
        }

        private void saldoAwalPiutangUsahaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            frm.ImportSaldoAwalHutang = null;
            if ((frm.ImportSaldoAwalHutang = (Data_Master.Import.frmImportSaldoAwalHutang)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportSaldoAwalHutang))) == null)
            {
                frm.ImportSaldoAwalHutang = new Data_Master.Import.frmImportSaldoAwalHutang();
                frm.ImportSaldoAwalHutang.MdiParent = frm.MainForm;
                frm.ImportSaldoAwalHutang.WindowState = FormWindowState.Maximized;
                frm.ImportSaldoAwalHutang.RunImportHutangPiutang(false);
                frm.ImportSaldoAwalHutang.Show();
            }
            else
            {
                // Mirror of the payables handler with the flag set to false: any title other than
                // the receivables one, including the payables title, switches the open form to
                // receivables.
                if (frm.ImportSaldoAwalHutang.Text != "Import Saldo Awal Piutang Usaha")
                    frm.ImportSaldoAwalHutang.RunImportHutangPiutang(false);
                frm.ImportSaldoAwalHutang.Activate();
            }
        }

        /// <summary>
        /// Same open-or-activate pattern: RunKoreksiJurnal prepares the form once, before it is
        /// first shown, and later clicks only activate it.
        /// </summary>
        private void koreksiJurnalTidakSeimbangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.KoreksiJurnal = null;
            if ((frm.KoreksiJurnal = (Data_Master.frmKoreksiJurnal)MyFunction.AssignedForm(typeof(Data_Master.frmKoreksiJurnal))) == null)
            {
                frm.KoreksiJurnal = new Data_Master.frmKoreksiJurnal();
                frm.KoreksiJurnal.MdiParent = frm.MainForm;
                frm.KoreksiJurnal.WindowState = FormWindowState.Maximized;
                frm.KoreksiJurnal.RunKoreksiJurnal();
                frm.KoreksiJurnal.Show();
            }
            else
            {
                frm.KoreksiJurnal.Activate();
            }
        }

        private void cekSatuanPengaliTransaksiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.CekSatuanPengaliTransaksi = null;
            if ((frm.CekSatuanPengaliTransaksi = (Data_Master.frmCekSatuanPengaliTransaksi)MyFunction.AssignedForm(typeof(Data_Master.frmCekSatuanPengaliTransaksi))) == null)
            {
                frm.CekSatuanPengaliTransaksi = new Data_Master.frmCekSatuanPengaliTransaksi();
                frm.CekSatuanPengaliTransaksi.MdiParent = frm.MainForm;
                frm.CekSatuanPengaliTransaksi.WindowState = FormWindowState.Maximized;
                frm.CekSatuanPengaliTransaksi.RunCekSatuanPengaliTransaksi();
                frm.CekSatuanPengaliTransaksi.Show();
            }
            else
            {
                frm.CekSatuanPengaliTransaksi.Activate();
            }
        }

        /// <summary>
        /// The percentage-based price import has its own form type and frm slot, so it opens
        /// independently of the plain price import.
        /// </summary>
        private void importHargaJualPersenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.ImportHargaJualPersen = null;
            if ((frm.ImportHargaJualPersen = (Data_Master.Import.frmImportHargaJualPersen)MyFunction.AssignedForm(typeof(Data_Master.Import.frmImportHargaJualPersen))) == null)
            {
                frm.ImportHargaJualPersen = new Data_Master.Import.frmImportHargaJualPersen();
                frm.ImportHargaJualPersen.MdiParent = frm.MainForm;
                frm.ImportHargaJualPersen.WindowState = FormWindowState.Maximized;
                frm.ImportHargaJualPersen.RunImportHargaJualPersen();
                frm.ImportHargaJualPersen.Show();
            }
            else
            {
                frm.ImportHargaJualPersen.Activate();
            }
        }

        private void dataPelangganToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The click is raised on the sales button, so opening the customer list does whatever
            // that button's handler does. The supplier item below does the same with the purchase
            // button.
            imBtnPenjualan.PerformClick();
        }

        private void dataSupplierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            imBtnPembelian.PerformClick();
        }

        private void dataKaryawanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // frm.FrontData is used without a null check, so it must already exist when this item
            // is clicked. The argument, 2 here and 3 for the next item, is the only difference
            // between the two menu items.
            frm.FrontData.RunDaftarNama(2);
        }

        private void dataLainnyaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.FrontData.RunDaftarNama(3);
        }

        /// <summary>
        /// Shown fires once, the first time the form is displayed, so tampilkanManuUtama runs after
        /// the window is already on screen rather than while it loads.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            tampilkanManuUtama();
        }

        /// <summary>
        /// Empty body, like every handler after it in this file: clicks on these items run no code
        /// of their own.
        /// </summary>
        private void optimasiTableTransaksiToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void dataToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void postingTransaksiToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void roomTipeToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void roomFasilitasToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void roomToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void frontOfficeToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void settingToolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

        private void roomStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void dataServiceToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
