/*
 * Runs the main window's menu and toolbar handlers for opening or starting a data file, backing up
 * the database, opening master-data and setup forms, and accounting and stock maintenance. Most
 * handlers show a modal picker, or look for an open MDI child through MyFunction.AssignedForm and
 * either activate it or build, maximize and show a new one. Handlers that change the screen layout
 * wrap the change in LockWindowUpdate(this.Handle) and LockWindowUpdate(IntPtr.Zero) so the window
 * repaints once at the end. The long accounting jobs show frmLoading2 while they run, refresh its
 * labels row by row, and close it on every exit path. Database work goes through FirebirdAccess
 * with SQL text built in place, and quoted values go through SqlText.
 */
using MyComponents;
using System;
using System.Drawing;
using System.Windows.Forms;
using BriviVan.Data_Master;
using System.Data;
using System.Text;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.IO;

namespace BriviVan
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Starts the new-data flow: Variables.isLogOff stays true while the flow runs, every open
        /// window is closed, and the main panels and status bar are hidden behind the modal
        /// frmBuatDataBaru. The finally block restores all four, even if the dialog or a later step
        /// throws.
        /// </summary>
        private void buatDataBaruToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Variables.isLogOff = true;
                MyFunction.TutupSemuaWindows();

                frm.MainForm.pnlStatusMainForm.Visible = false;
                frm.MainForm.pnlMenuMainForm.Visible = false;
                frm.MainForm.statusBar.Visible = false;
                frm.BuatDataBaru = new frmBuatDataBaru();
                frm.BuatDataBaru.ShowDialog();
                // OK and Cancel lead to the same steps: the front-data form is found or created
                // and shown maximized. Any other dialog result skips both branches, so no front
                // form is opened.
                if (frm.BuatDataBaru.DialogResult == DialogResult.OK)
                {
                    LockWindowUpdate(this.Handle);
                    frm.FrontData = null;
                    // The field is cleared and then assigned from AssignedForm. A null result
                    // means no instance is open, so a new MDI child is made; otherwise the
                    // instance AssignedForm found is brought forward.
                    if ((frm.FrontData = (frmFrontData)MyFunction.AssignedForm(typeof(frmFrontData))) == null)
                    {
                        frm.FrontData = new frmFrontData();
                        frm.FrontData.MdiParent = this;
                        frm.FrontData.WindowState = FormWindowState.Maximized;
                        frm.FrontData.Show();
                    }
                    else
                    {
                        frm.FrontData.Activate();
                    }

                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                }

                if (frm.BuatDataBaru.DialogResult == DialogResult.Cancel)
                {
                    LockWindowUpdate(this.Handle);
                    frm.FrontData = null;
                    if ((frm.FrontData = (frmFrontData)MyFunction.AssignedForm(typeof(frmFrontData))) == null)
                    {
                        frm.FrontData = new frmFrontData();
                        frm.FrontData.MdiParent = this;
                        frm.FrontData.WindowState = FormWindowState.Maximized;
                        frm.FrontData.Show();
                    }
                    else
                    {
                        frm.FrontData.Activate();
                    }

                    this.Refresh();
                    LockWindowUpdate(IntPtr.Zero);
                }
            }
            finally
            {
                frm.MainForm.pnlStatusMainForm.Visible = true;
                frm.MainForm.pnlMenuMainForm.Visible = true;
                frm.MainForm.statusBar.Visible = true;
                Variables.isLogOff = false;
            }
        }


        /// <summary>
        /// Shared click handler for the image buttons. The sender's Tag is converted to the page
        /// number for the front-data form. ResetImage runs first so that the clicked button's
        /// normal and hover images, set after it, both keep the pressed image. In the other order
        /// the reset would undo them.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Components.ButtonImg b = (Components.ButtonImg)sender;
            frm.FrontData.ChangePage(MyConvert.ToInt32(b.Tag));
            ResetImage();
            b.NormalImage = b.DownImage;
            b.HoverImage = b.DownImage;
        }

        /// <summary>
        /// Opens the data picker after closing all windows, with isLogOff true for the duration. OK
        /// and Cancel both call MyFunction.BukaData and RunForm; any other result only brings back
        /// the main menu.
        /// </summary>
        private void bukaDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Variables.isLogOff = true;
                MyFunction.TutupSemuaWindows();
                frm.BukaData = new frmBukaData();
                frm.BukaData.ShowDialog();

                if (frm.BukaData.DialogResult == DialogResult.OK)
                {
                    MyFunction.BukaData();
                    RunForm();
                }
                else if (frm.BukaData.DialogResult == DialogResult.Cancel)
                {
                    MyFunction.BukaData();
                    RunForm();
                }
                else
                {
                    frm.MainForm.tampilkanManuUtama();
                }
            }
            finally
            {
                Variables.isLogOff = false;
            }
       }

        /// <summary>
        /// Backs up the database after a Yes/No warning that no other users should be active. A No
        /// answer does nothing. Any exception, including a failure to start the process, is shown
        /// in a message box.
        /// </summary>
        private void backupDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                string msg = "Pastikan tidak Ada User Aktif sebelum melakukan Backup Data";
                if (MessageBox.Show(msg, "Backup Data", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The target folder is created on first use, so the backup tool always has a
                    // place to write.
                    if (!System.IO.Directory.Exists("D:\\BACKUP_DATABASE"))
                    {
                        System.IO.Directory.CreateDirectory("D:\\BACKUP_DATABASE");
                    }

                    System.Diagnostics.Process pro = new System.Diagnostics.Process();
                    System.Diagnostics.ProcessStartInfo o = new System.Diagnostics.ProcessStartInfo();
                    o.FileName = "cmd.exe";
                    o.CreateNoWindow = true;
                    // Runs cmd.exe hidden from the Firebird bin folder, so gbak is resolved from
                    // that working directory.
                    o.WorkingDirectory = "C:\\Program Files\\Firebird\\Firebird_3_0\\bin";

                    // Builds the file name from the current year followed by the month and day,
                    // each passed through GetNoJurnal with the "00" pattern. Two backups on the
                    // same day therefore get the same file name.
                    string nama_file = DateTime.Now.Year.ToString() + MyFunction.GetNoJurnal(DateTime.Now.Month, "00") + MyFunction.GetNoJurnal(DateTime.Now.Day, "00");

                    o.Arguments = "/c gbak -b -v " + MyDB.DBServer + ":" + MyDB.DBPath + " D:\\BACKUP_DATABASE\\" + nama_file + ".gbk -user " + MyDB.DBUSER + " -pass " + MyDB.DBPASSWORD;
                    pro.StartInfo = o;
                    pro.Start();
                    // WaitForExit blocks the UI thread until gbak finishes, so the menu stays
                    // unresponsive for the whole backup.
                    pro.WaitForExit();
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void restoreDataToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Restore Data pakai aplikasi lain");
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panel2_MouseHover(object sender, EventArgs e)
        {
        }

        private void panel2_MouseLeave(object sender, EventArgs e)
        {
        }

        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void toolStripTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Treats "Global Search" as placeholder text. On focus it switches to the normal text
        /// colour and clears the box only when it still holds the placeholder. Text a user typed
        /// that is exactly the placeholder is cleared too.
        /// </summary>
        private void toolStripTextBox1_Enter(object sender, EventArgs e)
        {
            toolStripTextBox1.ForeColor = SystemColors.WindowText;

            if (toolStripTextBox1.Text == "Global Search")
                toolStripTextBox1.Text = "";
        }

        /// <summary>
        /// Restores the placeholder and its hex colour only when the box is left empty; any typed
        /// text stays as it is.
        /// </summary>
        private void toolStripTextBox1_Leave(object sender, EventArgs e)
        {
            if (toolStripTextBox1.Text == "")
            {
                ColorConverter cc = new ColorConverter();
                toolStripTextBox1.Text = "Global Search";
                toolStripTextBox1.ForeColor = (Color)cc.ConvertFromString("#" + "A06D87");
            }
        }

        /// <summary>
        /// Closes all open windows only after the user confirms with Yes.
        /// </summary>
        private void tutupSemuaWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Menutup Semua Window Yang Terbuka??", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                MyFunction.TutupSemuaWindowTerbuka();
        }

        /// <summary>
        /// Tiles the picture box's image over the area being repainted, not just the image's own
        /// size. The brush is disposed after each paint. Any exception is swallowed and leaves that
        /// area unpainted; a null Image makes the TextureBrush constructor throw, for example.
        /// </summary>
        private void imgTengah_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                PictureBox p = (PictureBox)sender;
                System.Drawing.TextureBrush t = new System.Drawing.TextureBrush(p.Image, System.Drawing.Drawing2D.WrapMode.Tile);
                e.Graphics.FillRectangle(t, e.ClipRectangle);
                t.Dispose();
            }
            catch { }
        }

        private void pnlMenuMainForm_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps each gradient panel's gradient the same size as the panel. Only direct children
        /// whose exact type is AlphaGradientPanel match, because GetType is compared with ==;
        /// subclasses and nested panels are skipped.
        /// </summary>
        private void MainForm_Resize(object sender, EventArgs e)
        {
            foreach (Control c in this.Controls)
            {
                if (c.GetType() == typeof(AlphaGradientPanel))
                {
                    AlphaGradientPanel p = (AlphaGradientPanel)c;
                    p.GradientSize = p.Size;
                }
            }
        }

        private void pnlStatusMainForm_Resize(object sender, EventArgs e)
        {
            pnlStatusMainFormGradasi.GradientSize = pnlStatusMainFormGradasi.Size;
        }

        /// <summary>
        /// Centres the info label vertically with integer division. For example, a panel 30 high
        /// and a label 13 high give Top = (30 - 13) / 2 = 8.
        /// </summary>
        private void pnlStatusMainFormGradasi_Resize(object sender, EventArgs e)
        {
            lbInfo.Top = (pnlStatusMainFormGradasi.Height - lbInfo.Height) / 2;
        }

        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Test");
        }

        /// <summary>
        /// Shows the setup form as a single maximized MDI child, reusing an open one if
        /// AssignedForm finds it. Window painting stays locked until the form is up.
        /// </summary>
        private void setupProgramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LockWindowUpdate(this.Handle);
            frm.SetupApp = null;
            if ((frm.SetupApp = (frmSetupApp)MyFunction.AssignedForm(typeof(frmSetupApp))) == null)
            {
                frm.SetupApp = new frmSetupApp();
                frm.SetupApp.MdiParent = this;
                frm.SetupApp.WindowState = FormWindowState.Maximized;
                frm.SetupApp.Show();
            }
            else
            {
                frm.SetupApp.Activate();
            }
            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        private void dataAkunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            imBtnAkuntansi.PerformClick();
        }

        /// <summary>
        /// When the opening-balance form is already open, its Load handler is called directly
        /// before it is activated, so its data is read again instead of showing stale figures.
        /// </summary>
        private void saldoAwalAkunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LockWindowUpdate(this.Handle);
            frm.SaldoAwalAkun = null;
            if ((frm.SaldoAwalAkun = (frmSaldoAwal)MyFunction.AssignedForm(typeof(frmSaldoAwal))) == null)
            {
                frm.SaldoAwalAkun = new frmSaldoAwal();
                frm.SaldoAwalAkun.MdiParent = this;
                frm.SaldoAwalAkun.WindowState = FormWindowState.Maximized;
                frm.SaldoAwalAkun.Show();
            }
            else
            {
                frm.SaldoAwalAkun.frmSaldoAwal_Load(this, EventArgs.Empty);
                frm.SaldoAwalAkun.Activate();
            }
            this.Refresh();
            LockWindowUpdate(IntPtr.Zero);
        }

        /// <summary>
        /// Lets the user pick an account in the popup. Only an OK result passes the static
        /// frmDataPopUp.resultKey on to open that account's ledger.
        /// </summary>
        private void daftarBukuBesarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataAkun();
            frm.DataPopUp.ShowDialog(this);

            if (frm.DataPopUp.DialogResult == DialogResult.OK)
            {
                this.CallBukuBesarAkun(frmDataPopUp.resultKey);
            }
        }

        /// <summary>
        /// Opens a new ledger window on every call, with no reuse check. The local variable named
        /// frm hides the field of the same name inside this method. LoadBukuBesar runs before Show,
        /// so the window first appears with the account already loaded.
        /// </summary>
        public void CallBukuBesarAkun(string KodeAkun)
        {
            frmBukuBesar frm = new frmBukuBesar();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.LoadBukuBesar(KodeAkun);
            frm.Show();
        }

        /// <summary>
        /// JurnalUmum(false, "-1") runs only on a newly created form, before it is shown. An open
        /// instance is activated as it is.
        /// </summary>
        private void jurnalUmumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.GeneralLedger = null;
            if ((frm.GeneralLedger = (frmGeneralLedger)MyFunction.AssignedForm(typeof(frmGeneralLedger))) == null)
            {
                frm.GeneralLedger = new frmGeneralLedger();
                frm.GeneralLedger.MdiParent = frm.MainForm;
                frm.GeneralLedger.WindowState = FormWindowState.Maximized;
                frm.GeneralLedger.JurnalUmum(false, "-1");
                frm.GeneralLedger.Show();
            }
            else
            {
                frm.GeneralLedger.Activate();
            }
        }

        /// <summary>
        /// Reverses a general-journal entry in place, not by deleting rows. Returns true when the
        /// header row is absent (nothing to undo) or the work is done, and false only when
        /// CekTanggalTransaksi rejects the entry's date, before anything is changed.
        /// </summary>
        private bool HapusJurnalUmum(string GenjurID)
        {
            DateTime tanggal = new DateTime();
            int tahun = 0;
            int bulan = 0;
            int deptIdJurnal = -1;
            int TahunBulan = 0;
            string noRef = "";
            int kelTrans = -1;
            DataTable dt = FirebirdAccess.GetDataTable("select tanggal, extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid, noref, keltrans from genjur where noindex='" + SqlText(GenjurID) + "'");
            // If several header rows share the key, the values from the last row read win.
            foreach (DataRow dr in dt.Rows)
            {
                tanggal = MyConvert.toDate(dr["tanggal"]);
                bulan = MyConvert.ToInt32(dr["bulan"]);
                tahun = MyConvert.ToInt32(dr["tahun"]);
                deptIdJurnal = MyConvert.ToInt32(dr["deptid"]);
                noRef = dr["noref"].ToString();
                kelTrans = MyConvert.ToInt32(dr["keltrans"]);
            }

            if (dt.Rows.Count == 0)
                return true;

            TahunBulan = Accounting.GetTahunBulan(tahun, bulan);
            if (!MyFunction.CekTanggalTransaksi(tanggal))
                return false;

            var sb = new StringBuilder();
            // Each journal line is reversed against the balance row for its own account and its
            // own tahunbulan. The header's period is not used here, so lines of one entry may
            // touch different periods.
            var dtJurnal = FirebirdAccess.GetDataTable("select acc_code, debit, kredit, debita, kredita, tahunbulan from jurnal2 where genjurid= '" + SqlText(GenjurID) + "';");
            foreach (DataRow drJurnal in dtJurnal.Rows)
            {
                string acccode = drJurnal["acc_code"].ToString();
                double dbt = MyConvert.ToDouble(drJurnal["debit"]);
                double krd = MyConvert.ToDouble(drJurnal["kredit"]);
                double dbta = MyConvert.ToDouble(drJurnal["debita"]);
                double krda = MyConvert.ToDouble(drJurnal["kredita"]);
                int tb = MyConvert.ToInt32(drJurnal["tahunbulan"]);
                // Amounts use the invariant culture so the SQL always gets a dot as the decimal
                // separator. Under a culture with a comma separator, 1500.5 would otherwise become
                // "1500,5" and break the statement.
                sb.Append("update neraca set debit = (debit - " + dbt.ToString(System.Globalization.CultureInfo.InvariantCulture) + "), kredit = (kredit - " + krd.ToString(System.Globalization.CultureInfo.InvariantCulture) + "), debita = (debita - " + dbta.ToString(System.Globalization.CultureInfo.InvariantCulture) + "), kredita = (kredita - " + krda.ToString(System.Globalization.CultureInfo.InvariantCulture) + ") where acc_code = '" + SqlText(acccode) + "' and tahunbulan = " + tb.ToString() + "; ");
            }

            // After the balances are reduced, the journal lines in both tables lose their key,
            // account and amounts, and the header loses its type, department, reference and
            // description. The rows themselves remain.
            sb.Append("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + SqlText(GenjurID) + "'; ");
            sb.Append("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + SqlText(GenjurID) + "'; ");
            sb.Append("Update Genjur Set KELTRANS=null, DEPTID=null, NOREF=null, KETERANGAN=null where noindex='" + SqlText(GenjurID) + "'; ");
            // The balance updates and the clearing statements go together as one script. Profit
            // and loss is reposted for every department for the entry's year and month only when
            // that script reports success.
            if (FirebirdAccess.RunSQLScript(sb.ToString()))
            {
                //ambil semua departemen
                DataTable dtBagian = FirebirdAccess.GetDataTable("select * From DEPARTMENT");
                foreach (DataRow drBagian in dtBagian.Rows)
                {
                    int deptId = MyConvert.ToInt32(drBagian["deptid"].ToString());
                    Accounting.PostingLabaRugi(tahun, bulan, deptId);
                }
            }

            return true;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal: ab'c becomes
        /// ab''c. Null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Recalculates account balances for the period held in varAcc. The loading form is closed
        /// on both the normal path and the error path; an error is shown in place of the message
        /// that the recalculation has finished.
        /// </summary>
        private void hitungUlangSaldoAkunToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                frm.Loading2.Show();

                Accounting.HitungUlangSaldoAkun(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);

            }
            catch (Exception ex)
            {
                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                MessageBox.Show(ex.Message);
                return;
            }

            if (frm.Loading2 != null)
            {
                frm.Loading2.isClose = false;
                frm.Loading2.Close();
                frm.Loading2.Dispose();
            }

            MessageBox.Show("Proses hitung ulang saldo akun telah selesai.");
        }

        /// <summary>
        /// Hands month-end closing straight to Accounting.TutupBukuBulan, with no confirmation
        /// here.
        /// </summary>
        private void tutupBukuBulanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Accounting.TutupBukuBulan();
        }

        /// <summary>
        /// Shows the key-account setup modally, centred on this window and kept off the taskbar.
        /// </summary>
        private void setupAkunPentingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmSetupAkunPenting f = new frmSetupAkunPenting();
            f.ShowInTaskbar = false;
            f.StartPosition = FormStartPosition.CenterParent;
            f.ShowDialog(this);
        }

        /// <summary>
        /// Does nothing unless Fitur.MultiGudang is on; otherwise it shows the warehouse list
        /// modally.
        /// </summary>
        private void dataGudangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!Fitur.MultiGudang)
                return;
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataGudang();
            frm.DataPopUp.ShowDialog(this);
        }

        private void dataSatuanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataSatuan("");
            frm.DataPopUp.ShowDialog(this);
        }

        private void dataPajakToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataPajak();
            frm.DataPopUp.ShowDialog(this);
        }

        /// <summary>
        /// Starts the currency form through Run(false, "-1"); no Show or ShowDialog is called here.
        /// </summary>
        private void dataMataUangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDataMataUang f = new frmDataMataUang();
            f.Run(false, "-1");
        }

        private void dataDepartemenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataDeptartemen();
            frm.DataPopUp.ShowDialog(this);
        }

        private void dataKelompokPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataKelompokPersediaan();
            frm.DataPopUp.ShowDialog(this);
        }

        private void dataPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            imBtnPersediaan.PerformClick();
        }

        /// <summary>
        /// RunDataCards(-1) loads the name-and-address list before the popup is shown modally.
        /// </summary>
        private void dataNamaAlamatToolStripMenuItem_Click(object sender, EventArgs e)
        {

            frm.DataPopUp = new frmDataPopUp();
            frm.DataPopUp.RunDataCards(-1);
            frm.DataPopUp.ShowDialog(this);
        }

        private void runSQLScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.SQLScript = null;
            if ((frm.SQLScript = (frmSQLScript)MyFunction.AssignedForm(typeof(frmSQLScript))) == null)
            {
                frm.SQLScript = new frmSQLScript();
                frm.SQLScript.MdiParent = frm.MainForm;
                frm.SQLScript.WindowState = FormWindowState.Maximized;
                frm.SQLScript.Show();
            }
            else
            {
                frm.SQLScript.Activate();
            }
        }

        private void labaRugiStandarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.Reports = null;
            if ((frm.Reports = (ObsaRix.frmReports)MyFunction.AssignedForm(typeof(ObsaRix.frmReports))) == null)
            {
                frm.Reports = new ObsaRix.frmReports();
                frm.Reports.MdiParent = frm.MainForm;
                frm.Reports.WindowState = FormWindowState.Maximized;
                frm.Reports.report1.Load(Variables.appPath + @"\Laporan_json\POS\Struk Penjualan.frx");
                frm.Reports.report1.SetParameterValue("genjurid", "1-25") ;
                frm.Reports.report1.PrintSettings.ShowDialog = false;
                frm.Reports.report1.Print() ;
            }
            else
            {
                FastReport.Report rpt = frm.Reports.report1;
                rpt.Load(Variables.appPath + @"\Laporan_json\POS\xx.frx");
                rpt.Preview = frm.Reports.previewControl1;
                rpt.Show();
                frm.Reports.previewControl1.AddTab(rpt, "test");
                frm.Reports.Text = "Laporan Laba Rugi";
                frm.Reports.Activate();
            }
        }

        private void pnlMenuMainForm_Layout(object sender, LayoutEventArgs e)
        {
            ButtonImgPosition();
        }

        private void saldoPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Recalculates stock only after a Yes answer, then reports that it has finished.
            if (MessageBox.Show("Apakah Anda Yakin Akan Menghitung Ulang Stock Persediaan ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Persediaan.HitungUlangSaldoPersediaan();
                MessageBox.Show("Stock persediaan telah di hitung ulang");
            }
        }

        /// <summary>
        /// Opens the report designer on a new, empty report.
        /// </summary>
        private void designLaporanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FastReport.Report r = new FastReport.Report();
            r.Design();
        }

        /// <summary>
        /// Unposts and reposts every journal entry dated within the current accounting period,
        /// after a Yes/No confirmation that names the period.
        /// </summary>
        private void rePostingTransactionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int jumPosting = 0;

            if (MessageBox.Show("Apakah Anda Yakin Akan Melakukan Re-Posting Seluruh Transaksi Periode '" + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc.ToString() + "'", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                frm.Loading2.Show();

                // Month and day numbers are not zero-padded, so month 3 gives a "-3-" middle part,
                // and the end date uses the last day returned by GetTanggalAkhirBulan.
                string tanggalAwal = varAcc.PeriodeTahunAcc.ToString() + "-" + varAcc.PeriodeBulanAcc.ToString() + "-" + "01";
                string tanggalAkhir = varAcc.PeriodeTahunAcc.ToString() + "-" + varAcc.PeriodeBulanAcc.ToString() + "-" + Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc).ToString();

                string sql = "Select g.noindex, g.noref, g.keltrans From genjur g " +
                             "Where g.tanggal >= '" + tanggalAwal + "' and g.tanggal <= '" + tanggalAkhir + "' ";

                DataTable dt = FirebirdAccess.GetDataTable(sql);
                foreach (DataRow dr in dt.Rows)
                {
                    if (frm.Loading2 != null)
                    {
                        // The counter shows how many rows are already done. With 3 rows the header
                        // reads 0, 1 and then 2 "dari 3". Each label is refreshed by hand because
                        // the loop holds the UI thread.
                        frm.Loading2.lbHeader.Text = "Posting " + jumPosting.ToString() + " dari " + dt.Rows.Count.ToString() + " Transaksi";
                        frm.Loading2.lbDetail.Text = "Posting Transaksi '" + dr["noref"].ToString() + "'";
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();
                    }

                    int keltrans = MyConvert.ToInt32(dr["keltrans"]);
                    string sqlUnPosting = "";
                    // Only keltrans 2 is unposted and posted again. Rows of every other kind are
                    // left unchanged but still counted.
                    switch (keltrans)
                    {
                        case 2:
                            sqlUnPosting = Accounting.sqlUnpostingJurnal(dr["noindex"].ToString());
                            // If the unposting script returns false, the posting call is skipped
                            // and the loop moves on without a message.
                            if (FirebirdAccess.RunSQLScript(sqlUnPosting))
                            {
                                // A posting failure closes the loading form, shows
                                // Variables.ResponseRest and stops the whole run. Entries already
                                // reposted stay reposted.
                                if (!MyFunction.PostingTransaksi("postingjurnalpenjualan", dr["noindex"].ToString(), 0))
                                {
                                    if (frm.Loading2 != null)
                                    {
                                        frm.Loading2.isClose = false;
                                        frm.Loading2.Close();
                                        frm.Loading2.Dispose();
                                    }
                                    MessageBox.Show(Variables.ResponseRest, "Gagal Posting Transaksi", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return;
                                }
                            }
                            break;
                    }

                    jumPosting += 1;
                }

                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                MessageBox.Show("Jurnal Telah di Posting Posting Ulang");
            }
        }

        private void dataLokasiPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmDataLokasiPersediaan f = new frmDataLokasiPersediaan();
            f.ShowDialog(this);
        }

        private void hakAksesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmTemplateHakAkses f = new frmTemplateHakAkses();
            f.ShowDialog(this);
        }

        private void setupUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmHakAsesPengguna f = new frmHakAsesPengguna();
            f.ShowDialog(this);
        }

        private void gantiPasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the password change for the current user only when the users table has at
            // least one row; otherwise it says that no users are registered.
            if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as Jumlah from users", "jumlah")) > 0)
            {
                frm.GantiPassword = new frmGantiPassword();
                frm.GantiPassword.RunChangePwd(Variables.AppUserName);
            }
            else
            {
                MessageBox.Show("Tidak Ada User terdaftar di database.");
            }
        }

        /// <summary>
        /// runSaldoAwal(1) is applied only to a newly created form; an open instance is simply
        /// activated.
        /// </summary>
        private void saldoAwalPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DaftarSaldoAwalPersediaan = null;
            if ((frm.DaftarSaldoAwalPersediaan = (frmDaftarSaldoAwalPersediaan)MyFunction.AssignedForm(typeof(frmDaftarSaldoAwalPersediaan))) == null)
            {
                frm.DaftarSaldoAwalPersediaan = new frmDaftarSaldoAwalPersediaan();
                frm.DaftarSaldoAwalPersediaan.MdiParent = frm.MainForm;
                frm.DaftarSaldoAwalPersediaan.WindowState = FormWindowState.Maximized;
                frm.DaftarSaldoAwalPersediaan.runSaldoAwal(1);
                frm.DaftarSaldoAwalPersediaan.Show();
            }
            else
            {
                frm.DaftarSaldoAwalPersediaan.Activate();
            }
        }

        /// <summary>
        /// This handler and the one below share one form field. The RunSaldoAwal argument (0 here,
        /// 1 below) is passed only when a new form is made, so an already open form is activated in
        /// whichever mode it was first opened with.
        /// </summary>
        private void saldoAwalHutangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DaftarSaldoAwalHutangPiutang = null;
            if ((frm.DaftarSaldoAwalHutangPiutang = (frmDaftarSaldoAwalHutangPiutang)MyFunction.AssignedForm(typeof(frmDaftarSaldoAwalHutangPiutang))) == null)
            {
                frm.DaftarSaldoAwalHutangPiutang = new frmDaftarSaldoAwalHutangPiutang();
                frm.DaftarSaldoAwalHutangPiutang.MdiParent = frm.MainForm;
                frm.DaftarSaldoAwalHutangPiutang.WindowState = FormWindowState.Maximized;
                frm.DaftarSaldoAwalHutangPiutang.RunSaldoAwal(0);
                frm.DaftarSaldoAwalHutangPiutang.Show();
            }
            else
            {
                frm.DaftarSaldoAwalHutangPiutang.Activate();
            }
        }

        private void saldoAwalPiutangUsahaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frm.DaftarSaldoAwalHutangPiutang = null;
            if ((frm.DaftarSaldoAwalHutangPiutang = (frmDaftarSaldoAwalHutangPiutang)MyFunction.AssignedForm(typeof(frmDaftarSaldoAwalHutangPiutang))) == null)
            {
                frm.DaftarSaldoAwalHutangPiutang = new frmDaftarSaldoAwalHutangPiutang();
                frm.DaftarSaldoAwalHutangPiutang.MdiParent = frm.MainForm;
                frm.DaftarSaldoAwalHutangPiutang.WindowState = FormWindowState.Maximized;
                frm.DaftarSaldoAwalHutangPiutang.RunSaldoAwal(1);
                frm.DaftarSaldoAwalHutangPiutang.Show();
            }
            else
            {
                frm.DaftarSaldoAwalHutangPiutang.Activate();
            }
        }

        private void periodeAkuntansiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmPeriodeAkuntansi f = new frmPeriodeAkuntansi();
            f.ShowDialog(this);
        }

        /// <summary>
        /// Recomputes the cost price of each active stock item with quantity on hand above zero,
        /// after a Yes/No confirmation.
        /// </summary>
        private void hargaPokokPersediaanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Akan Menghitung Ulang Harga Pokok Persediaan ?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                frm.Loading2.Show();

                // Today's date, built without zero padding in the same year-month-day order as the
                // reposting range.
                string tanggal = DateTime.Now.Year.ToString() + "-" + DateTime.Now.Month.ToString() + "-" + DateTime.Now.Day.ToString();
                DataTable dt = FirebirdAccess.GetDataTable("select * from inventory where isactive=1 and ISPERSEDIAAN=1 AND QTYONHAND > 0");
                foreach (DataRow dr in dt.Rows)
                {
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.lbHeader.Text = "Silahkan Tunggu...";
                        frm.Loading2.lbDetail.Text = "Hitung Ulang HPP - '" + dr["nama"].ToString() + "'";
                        frm.Loading2.lbHeader.Refresh();
                        frm.Loading2.lbDetail.Refresh();
                        frm.Loading2.imloading.Refresh();
                    }

                    // Cost is computed for the item's own warehouse and written back right away.
                    // Each item is a separate update, so a stop partway through keeps the items
                    // already written.
                    double hpp = Persediaan.GetHargaPokok(dr["noindex"].ToString(), dr["gudang"].ToString(), 1, tanggal);
                    FirebirdAccess.RunQuery("Update inventory set HARGAPOKOK=" + hpp.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where noindex='" + SqlText(dr["noindex"].ToString()) + "'");
                }

                if (frm.Loading2 != null)
                {
                    frm.Loading2.isClose = false;
                    frm.Loading2.Close();
                    frm.Loading2.Dispose();
                }
                MessageBox.Show("Harga Pokok Persediaan telah di hitung ulang");
            }
        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
    }
}
