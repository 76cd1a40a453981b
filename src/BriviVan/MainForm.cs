/*
 * Hosts the application's main MDI window. It registers the static Reporting helpers as FastReport
 * functions, paints the window from the theme's INI files and images, lays out the module buttons
 * in the menu panel and opens the working form for the edition. Loading runs ThemesDesign, which
 * applies colors through SettingColor and LoadColorSkin, then images through SettingImageMainForm,
 * ResetImage, SetImageSize and ButtonImgPosition in that order, because each step reads sizes or
 * visibility set by the one before. tampilkanManuUtama shows frmMenuUtama modally. Depending on
 * its dialog result, it opens or creates data and calls RunForm, or it sets isClosing so that
 * RunForm exits the application. State is shared through the static frm registry, the Variables
 * paths and the Fitur and UserAkses flags.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FastReport.Utils;
using BriviVan.Components;
using BriviVan.Transaction.POS;
using Newtonsoft.Json;
using MyComponents;

namespace BriviVan
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Win32 call that stops painting of the given window until it is called again with
        /// IntPtr.Zero; only one window can be locked at a time. RunForm and MainForm_Load wrap
        /// their work in it to avoid visible redraws.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Win32 call that moves a window under a new parent window handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "SetParent")]
        public static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);

        /// <summary>
        /// Set when the start menu is cancelled; RunForm reads it and exits the application instead
        /// of opening a work form.
        /// </summary>
        private bool isClosing;
        private bool _checking;
        private bool _lastOnline;

        public MainForm()
        {
            // The layout events raised inside InitializeComponent already reach the controls
            // through frm.MainForm.
            frm.MainForm = this;
            InitializeComponent();
            // Registration runs after the controls exist, once per form instance; its own guard
            // skips the function part when Reporting is already registered.
            RegisterReports();
        }

        /// <summary>
        /// Makes the static Reporting helpers callable from report scripts, grouped under category
        /// strings ending in Accounting, Company, POS, MFunction, MyConvert and Laporan.
        /// </summary>
        private void RegisterReports()
        {
            try
            {
                // The JSON and Firebird connection types are added before the guard below, so they
                // are added on every call, including when the functions are already registered.
                RegisteredObjects.AddConnection(typeof(FastReport.Data.JsonDataConnection));
                RegisteredObjects.AddConnection(typeof(FastReport.Data.FirebirdDataConnection));
                // Returns early if Reporting is already known to the registry, so the functions
                // below are not added a second time.
                if (RegisteredObjects.IsTypeRegistered(typeof(Reporting)))
                    return;

                // Every helper below is looked up by reflection on this one type, so renaming or
                // re-signing a method in Reporting changes what gets registered.
                var t = typeof(Reporting);
                // function object
                var periodeAkuntansi = t.GetMethod("PeriodeAkuntansi", new Type[] { typeof(int), typeof(int), typeof(bool) });
                var gettahunbulan = t.GetMethod("GetTahunBulan", new Type[] { typeof(int), typeof(int) });
                // A lookup by name alone throws AmbiguousMatchException when the name is
                // overloaded, which ends registration in the catch block and leaves the later
                // functions unregistered.
                var getPeriodeBulanAcc2 = t.GetMethod("GetPeriodeBulanAcc");
                var getPeriodeTahunAcc2 = t.GetMethod("GetPeriodeTahunAcc");
                var getAkunLRTahunBerjalan2 = t.GetMethod("GetAkunLRTahunBerjalan", new Type[] { typeof(int) });
                var getPeriodeAccTanggal1 = t.GetMethod("GetPeriodeAcc_Tanggal1");
                var getPeriodeAccTanggal2 = t.GetMethod("GetPeriodeAcc_Tanggal2");
                var getSaldoAwalAkun2 = t.GetMethod("GetSaldoAwalAkun", new Type[] { typeof(string), typeof(int), typeof(int) });
                var getSaldoAkun2 = t.GetMethod("GetSaldoAkun", new Type[] { typeof(string), typeof(int) });
                var getSaldoSubAkun2 = t.GetMethod("GetSaldoSubAkun", new Type[] { typeof(string), typeof(int) });
                
                // Functions that share a category string are grouped together in the report
                // designer's function list.
                FastReport.Utils.RegisteredObjects.AddFunction(periodeAkuntansi, "Bravivia Report Function, Accounting");
                FastReport.Utils.RegisteredObjects.AddFunction(gettahunbulan, "Bravivia Report Function, Accounting");
                FastReport.Utils.RegisteredObjects.AddFunction(getPeriodeBulanAcc2, "Bravivia Report Function, Accounting");
                FastReport.Utils.RegisteredObjects.AddFunction(getPeriodeTahunAcc2, "Bravivia Report Function, Accounting");
                FastReport.Utils.RegisteredObjects.AddFunction(getAkunLRTahunBerjalan2, "Bravivia Report Function, Accounting");
                FastReport.Utils.RegisteredObjects.AddFunction(getPeriodeAccTanggal1, "Bravivia Report Function, Accounting");
                FastReport.Utils.RegisteredObjects.AddFunction(getPeriodeAccTanggal2, "Bravivia Report Function, Accounting");
                FastReport.Utils.RegisteredObjects.AddFunction(getSaldoAwalAkun2, "Bravivia Report Function, Accounting");
                FastReport.Utils.RegisteredObjects.AddFunction(getSaldoAkun2, "Bravivia Report Function, Accounting");
                FastReport.Utils.RegisteredObjects.AddFunction(getSaldoSubAkun2, "Bravivia Report Function, Accounting");
                
               
                // The Company functions are looked up by name only, so each must have a single
                // overload.
                var companyNama = t.GetMethod("CompanyName");
                FastReport.Utils.RegisteredObjects.AddFunction(companyNama, "Bravivia Report Function, Company");
                var companyAlamat = t.GetMethod("CompanyAlamat");
                FastReport.Utils.RegisteredObjects.AddFunction(companyAlamat, "Bravivia Report Function, Company");
                var companyTelp = t.GetMethod("CompanyTelp");
                FastReport.Utils.RegisteredObjects.AddFunction(companyTelp, "Bravivia Report Function, Company");
                var companyFax = t.GetMethod("CompanyFax");
                FastReport.Utils.RegisteredObjects.AddFunction(companyFax, "Bravivia Report Function, Company");
                var companyNoIzin = t.GetMethod("CompanyNoIzin");
                FastReport.Utils.RegisteredObjects.AddFunction(companyNoIzin, "Bravivia Report Function, Company");
                var companyPJawabNama = t.GetMethod("CompanyPJawabNama");
                FastReport.Utils.RegisteredObjects.AddFunction(companyPJawabNama, "Bravivia Report Function, Company");
                var companyPJawabAlamat = t.GetMethod("CompanyPJawabAlamat");
                FastReport.Utils.RegisteredObjects.AddFunction(companyPJawabAlamat, "Bravivia Report Function, Company");
                var companyPJawabJabatan = t.GetMethod("CompanyPJawabJabatan");
                FastReport.Utils.RegisteredObjects.AddFunction(companyPJawabJabatan, "Bravivia Report Function, Company");
                var companyLainSTRA = t.GetMethod("CompanyLainSTRA");
                FastReport.Utils.RegisteredObjects.AddFunction(companyLainSTRA, "Bravivia Report Function, Company");
                var companyLainSIKA = t.GetMethod("CompanyLainSIKA");
                FastReport.Utils.RegisteredObjects.AddFunction(companyLainSIKA, "Bravivia Report Function, Company");
                var companyLogo = t.GetMethod("CompanyLogo");
                FastReport.Utils.RegisteredObjects.AddFunction(companyLogo, "Bravivia Report Function, Company");
                var companyGetUserLogin = t.GetMethod("CompanyGetUserLogin");
                FastReport.Utils.RegisteredObjects.AddFunction(companyGetUserLogin, "Bravivia Report Function, Company");
                var footerStrukPenjualan = t.GetMethod("FooterStrukPenjualan");
                FastReport.Utils.RegisteredObjects.AddFunction(footerStrukPenjualan, "Bravivia Report Function, POS");
                
                
                // The Type arrays pick out exactly these parameter lists when the names are
                // overloaded.
                var myLookup = t.GetMethod("MyLookup", new Type[] 
                                               { typeof(string), typeof(string),
                                                typeof(string), typeof(string) });
                var myLookup2 = t.GetMethod("GetFieldResult", new Type[] 
                                               { typeof(string), typeof(string) });
                var myRunFormDaftar = t.GetMethod("RunFormDaftar", new Type[] 
                                               { typeof(string) });
                var myGetNoJurnal = t.GetMethod("GetNoJurnal", new Type[] 
                                               { typeof(int),typeof(string) });
                var myGetDataTable = t.GetMethod("GetDataTable", new Type[] 
                                               { typeof(string) });
                var myGethargaJual = t.GetMethod("GetHargaJual", new Type[] 
                                               { typeof(string),typeof(string),
                                            typeof(string), typeof(string),typeof(double) });
                
                
                FastReport.Utils.RegisteredObjects.AddFunction(myLookup, "Bravivia Report Function, MFunction");
                FastReport.Utils.RegisteredObjects.AddFunction(myLookup2, "Bravivia Report Function, MFunction");
                FastReport.Utils.RegisteredObjects.AddFunction(myRunFormDaftar, "Bravivia Report Function, MFunction");
                FastReport.Utils.RegisteredObjects.AddFunction(myGetNoJurnal, "Bravivia Report Function, MFunction");
                FastReport.Utils.RegisteredObjects.AddFunction(myGetDataTable, "Bravivia Report Function, MFunction");
                FastReport.Utils.RegisteredObjects.AddFunction(myGethargaJual, "Bravivia Report Function, MFunction");
                
                // The MyConvert helpers are registered with exact parameter lists, so only these
                // overloads are callable from reports.
                var myConvertToDouble = t.GetMethod("ToDouble", new Type[] { typeof(string) });
                var myConvertToInt32 = t.GetMethod("ToInt32",new Type[] { typeof(string) });
                var myConvertToDate = t.GetMethod("ToDate",new Type[] { typeof(string) });
                var myConvertToTerbilang = t.GetMethod("ToTerbilang", new Type[] { typeof(double) });
                var myGetTanggalIndo = t.GetMethod("GetTanggalIndo",new Type[] {typeof(DateTime) });
                
                FastReport.Utils.RegisteredObjects.AddFunction(myConvertToDouble, "Bravivia Report Function, MyConvert");
                FastReport.Utils.RegisteredObjects.AddFunction(myConvertToInt32, "Bravivia Report Function, MyConvert");
                FastReport.Utils.RegisteredObjects.AddFunction(myConvertToDate, "Bravivia Report Function, MyConvert");
                FastReport.Utils.RegisteredObjects.AddFunction(myConvertToTerbilang, "Bravivia Report Function, MyConvert");
                FastReport.Utils.RegisteredObjects.AddFunction(myGetTanggalIndo, "Bravivia Report Function, MyConvert");
                

                // Registered under Laporan together with the two JSON report helpers below.
                var reportHistoryBatchED = t.GetMethod("HistoryBatchED", new Type[]
                    { typeof(string), typeof(string), typeof(DateTime) });
                FastReport.Utils.RegisteredObjects.AddFunction(reportHistoryBatchED, "Bravivia Report Function, Laporan");
                
                
                //report json
                var runJsonReport = t.GetMethod("RunJsonReport", new Type[]
                    { typeof(string), typeof(string) });
                FastReport.Utils.RegisteredObjects.AddFunction(runJsonReport, "Bravivia Report Function, Laporan");

                var loadJsonDefault = t.GetMethod("LoadJsonDefault", new Type[]
                    { typeof(string), typeof(string) });
                FastReport.Utils.RegisteredObjects.AddFunction(loadJsonDefault, "Bravivia Report Function, Laporan");
            }
            catch (Exception ex)
            {
                // On any failure only the message is shown; functions registered before the
                // failure stay registered and the form keeps loading.
                MessageBox.Show(ex.Message);
            }
            
        }

        /// <summary>
        /// Fills the shared static colors for the skinned caption, border, background and
        /// control-box buttons from the FormSkin section of Color.ini. Each INI value holds hex
        /// digits without a '#', so the prefix is added before conversion.
        /// </summary>
        public void LoadColorSkin()
        {
            IniFile ini = new IniFile(Variables.AppThemes + "\\Color.ini");
            CSharpWin.SkinFormColorTable._captionActive =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "CaptionActive"));
            CSharpWin.SkinFormColorTable._captionDeactive =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "CaptionDeactive"));
            CSharpWin.SkinFormColorTable._captionText =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "CaptionText"));
            CSharpWin.SkinFormColorTable._border =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "Border"));
            CSharpWin.SkinFormColorTable._innerBorder =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "InnerBorder"));
            CSharpWin.SkinFormColorTable._back =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "Background"));
            CSharpWin.SkinFormColorTable._controlBoxActive =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "ControlBoxActive"));
            CSharpWin.SkinFormColorTable._controlBoxDeactive =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "ControlBoxDeactive"));
            CSharpWin.SkinFormColorTable._controlBoxHover =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "ControlBoxHover"));
            CSharpWin.SkinFormColorTable._controlBoxPressed =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "ControlBoxPressed"));
            CSharpWin.SkinFormColorTable._controlCloseBoxHover =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "ControlCloseBoxHover"));
            CSharpWin.SkinFormColorTable._controlCloseBoxPressed =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "ControlCloseBoxPressed"));
            CSharpWin.SkinFormColorTable._controlBoxInnerBorder =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("FormSkin", "ControlBoxInnerBorder"));
        }


        /// <summary>
        /// Static, so it reaches the form through frm.MainForm and depends on the constructor
        /// having set it.
        /// </summary>
        internal static void SettingColor()
        {
            IniFile ini = new IniFile(Variables.AppThemes + "\\Color.ini");
            // The main background color is read once and reused for the MDI client, the panels and
            // the gradient panels.
            Color clr = new Color();
            clr = MyFunction.HexStringToColor("#" + ini.IniReadValue("Color", "BackgroundMainForm"));

            // Panels get the main background color, and so do their AlphaGradientPanel children,
            // which also get a horizontal gradient from PanelGradasi1 to PanelGradasi2 and no
            // border.
            foreach (Control control in frm.MainForm.Controls)
            {
                var client = control as MdiClient;
                if (client != null)
                {
                    client.BackColor = clr;
                    // The loop stops at the first MdiClient, so controls that come after it in the
                    // Controls collection are not recolored.
                    break;
                }

                // GetType equality matches only the exact type, so subclasses of Panel are
                // skipped.
                if (control.GetType() == typeof(Panel))
                {
                    foreach (Control c in control.Controls)
                    {
                        if (c.GetType() == typeof(AlphaGradientPanel))
                        {
                            AlphaGradientPanel gradasi = (AlphaGradientPanel)c;
                            gradasi.Colors[0].Color =
                                MyFunction.HexStringToColor("#" + ini.IniReadValue("Color", "PanelGradasi1"));
                            gradasi.Colors[1].Color =
                                MyFunction.HexStringToColor("#" + ini.IniReadValue("Color", "PanelGradasi2"));
                            gradasi.BackColor = clr;
                            gradasi.Border = false;
                            gradasi.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Horizontal;
                        }
                    }
                    control.BackColor = clr;
                }
            }

            // lbInfo is the only label recolored here.
            frm.MainForm.lbInfo.ForeColor =
                MyFunction.HexStringToColor("#" + ini.IniReadValue("Color", "LabelColor"));

            // The skin colors are applied last, after the form's own controls.
            frm.MainForm.LoadColorSkin();
        }


        /// <summary>
        /// Applies colors first, then the padding from Configure.ini, then the images and button
        /// layout, because the layout step reads the panel padding set here.
        /// </summary>
        public void ThemesDesign()
        {
            IniFile ini = new IniFile(Variables.AppThemes + "\\Configure.ini");
            SettingColor();

            // The constructor sets all four sides, then top and bottom are zeroed. With
            // ContentPadding = 10 the result is Left 10, Top 0, Right 10, Bottom 0, and
            // lbInfo.Left becomes 15.
            Padding pad = new Padding(MyConvert.ToInt32(ini.IniReadValue("FrontData","ContentPadding")));
            pad.Top = 0;
            pad.Right = MyConvert.ToInt32(ini.IniReadValue("FrontData","ContentPadding"));
            pad.Bottom = 0;
            pad.Left = MyConvert.ToInt32(ini.IniReadValue("FrontData","ContentPadding"));

            frm.MainForm.pnlStatusMainFormGradasi.ContentPadding = pad;
            // The status panel height comes straight from the INI value.
            frm.MainForm.pnlStatusMainForm.Height = MyConvert.ToInt32(ini.IniReadValue("MainForm","PnlStatusMainFormHeight"));
            frm.MainForm.pnlMenuMainForm.Padding = pad;
            frm.MainForm.lbInfo.Left = pad.Left + 5;

            SettingImageMainForm();           
        }

        private void MainForm_Layout(object sender, LayoutEventArgs e)
        {
        }

        /// <summary>
        /// Opens the working form for the edition. An instance already open, as found by
        /// AssignedForm, is activated instead of creating a second one.
        /// </summary>
        private void RunForm()
        {
            LockWindowUpdate(this.Handle);
            if (isClosing)
            {
                Application.Exit();
            }
            else
            {
                if (MFitur._isPOSEdition)
                {
                    // The POS form is shown as a separate maximized top-level window kept out of
                    // the taskbar, not as an MDI child; RunMPOS is called with 2, false and "-1"
                    // before Show.
                    frm.POSRetail = null;
                    if ((frm.POSRetail = (frmPOSRetail
                        )MyFunction.AssignedForm(typeof(frmPOSRetail))) == null)
                    {
                        frm.POSRetail = new frmPOSRetail();
                        frm.POSRetail.WindowState = FormWindowState.Maximized;
                        frm.POSRetail.ShowInTaskbar = false;
                        frm.POSRetail.RunMPOS(2, false, "-1");
                        frm.POSRetail.Show();
                    }
                    else
                    {
                        frm.POSRetail.Activate();
                    }
                }
                else
                {
                    // The back-office form becomes a maximized MDI child of this window.
                    frm.FrontData = null;  
                    if ((frm.FrontData = (frmFrontData
                        )MyFunction.AssignedForm(typeof(frmFrontData))) == null)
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
                }

                // Painting resumes once the form has been shown or activated.
                LockWindowUpdate((IntPtr.Zero));
            }
        }

        /// <summary>
        /// Shows frmMenuUtama modally and acts on its DialogResult. Retry opens existing data, OK
        /// creates new data, Yes and Ignore only show messages, and Cancel marks the application
        /// for closing.
        /// </summary>
        public void tampilkanManuUtama()
        {
            try
            {
                // timer1 is started before the modal menu, so its ticks run while the dialog is
                // open.
                timer1.Start();
                // The status panel, menu panel and status bar stay hidden while the menu is up and
                // are restored in finally.
                frm.MainForm.pnlStatusMainForm.Visible = false;
                frm.MainForm.pnlMenuMainForm.Visible = false;
                frm.MainForm.statusBar.Visible = false;
                
                frm.MenuUtama = new frmMenuUtama();
                frm.MenuUtama.ShowDialog(this);
                if (frm.MenuUtama.DialogResult == DialogResult.Retry)
                {
                    using (frmBukaData frmBukaData = new frmBukaData())
                    {
                        if (frmBukaData.ShowDialog() == DialogResult.OK)
                        {
                            // After the data is opened, RunForm brings up the work form, and the
                            // loading form, if one exists, is closed and disposed.
                            Refresh();
                            MyFunction.BukaData();
                            RunForm();
                            if (frm.Loading != null)
                            {
                                frm.Loading.isClose = false;
                                frm.Loading.Close();
                                frm.Loading.Dispose();
                            }    
                        }
                        else
                        {
                            // Declining the open-data dialog shows the menu again through
                            // recursion; return skips the checks below for this call.
                            tampilkanManuUtama();
                            return;
                        }

                        frmBukaData.Close();
                    }   
                }

                // These checks are separate ifs that read frm.MenuUtama again. The Retry branch
                // above returns after a nested call, so they only see the menu shown at the top of
                // this call.
                if (frm.MenuUtama.DialogResult == DialogResult.OK) // dari tombol baru
                {
                    // A new-data dialog that returns OK starts the work form as the Retry branch
                    // does, but without BukaData.
                    frm.BuatDataBaru = new frmBuatDataBaru();
                    if (frm.BuatDataBaru.ShowDialog() == DialogResult.OK)
                    {
                        Refresh();
                        RunForm();
                        if (frm.Loading != null)
                        {
                            frm.Loading.isClose = false;
                            frm.Loading.Close();
                            frm.Loading.Dispose();
                        }
                    }

                    // Cancelling the new-data dialog returns to the menu through recursion.
                    if (frm.BuatDataBaru.DialogResult == DialogResult.Cancel)
                    {
                        tampilkanManuUtama();
                    }
                }

                if (frm.MenuUtama.DialogResult == DialogResult.Yes)
                {
                    MessageBox.Show("Data sample nanti ambil dari vps.");
                }
                
                if (frm.MenuUtama.DialogResult == DialogResult.Ignore)
                {
                    MessageBox.Show("Restore Data pakai aplikasi lain");
                }
                
                if (frm.MenuUtama.DialogResult == DialogResult.Cancel)
                {
                    // Nothing exits here; the flag makes the next RunForm call end the
                    // application.
                    isClosing = true;
                }
            }
            catch (Exception)
            {
                // On any exception the loading form is closed and the menu is shown again, so the
                // user lands back on the menu; each repeated failure adds one more nested call.
                if (frm.Loading != null)
                {
                    frm.Loading.isClose = false;
                    frm.Loading.Close();
                    frm.Loading.Dispose();
                }    
                tampilkanManuUtama();
            }
            finally
            {
                // Runs for each nested call as it unwinds, so the panels are visible again
                // whenever a menu pass ends, including after an exception.
                frm.MainForm.pnlStatusMainForm.Visible = true;
                frm.MainForm.pnlMenuMainForm.Visible = true;
                frm.MainForm.statusBar.Visible = true;
            }       
        }

        public void MyError(object sender, Exception e)
        {
            // Shows only the exception message; the sender is ignored.
            MessageBox.Show(e.Message);
        }

        /// <summary>
        /// Menu items and module buttons follow the edition and feature flags, and the master-data
        /// and key-account menus also the user's rights that LoadHakAksesUser applies, since every
        /// layout pass of the menu panel runs this again. ButtonImgPosition depends on the
        /// Akuntansi button's visibility set here.
        /// </summary>
        private void CekFitur()
        {
            dataSatuanToolStripMenuItem.Visible = Fitur.UseMultiSatuan;
            importHargaJualToolStripMenuItem.Visible = Fitur.UseMultiHargaJual;
            updateHargaJualToolStripMenuItem.Visible = Fitur.UseMultiHargaJual;
            dataGudangToolStripMenuItem.Visible = Fitur.MultiGudang && UserAkses.DataMaster_Baru;
            
            frm.MainForm.imBtnAkuntansi.Visible = Fitur.UseAccounting;
            frm.MainForm.setupAkunPentingToolStripMenuItem.Visible = Fitur.UseAccounting && UserAkses.Akuntansi_AkunPenting;
            dataAkunToolStripMenuItem.Visible = Fitur.UseAccounting && UserAkses.DataMaster_Baru;

            roomToolStripMenuItem.Visible = Fitur.isHotelEdition;
            hotelToolStripMenuItem.Visible = Fitur.isHotelEdition;
        }
        
        
        /// <summary>
        /// Applies the theme, the feature visibility and the hidden menu items with painting
        /// locked. The finally block repaints and unlocks even if theming throws, for example on a
        /// missing image file.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                LockWindowUpdate(this.Handle);

                ThemesDesign();
                CekFitur();
                CekDLL();

                // The debug panel is shown when Variables.DebugTime is set.
                if (Variables.DebugTime)
                {
                    panel1.Visible = true;
                }
                // The loading form is closed only when every step before it succeeded.
                MyFunction.TutupFormLoading();
            }
            finally
            {
                Refresh();
                LockWindowUpdate((IntPtr.Zero));
            }
        }

        /// <summary>
        /// Hides the dordeVan menu item unconditionally.
        /// </summary>
        private void CekDLL()
        {
            dordeVanToolStripMenuItem.Visible = false;
        }

        /// <summary>
        /// Resets the menu panel. ButtonImg controls lose their text so only their images show, and
        /// the side images are shown only when imgKiri.png exists; imgKanan.png is not checked
        /// separately.
        /// </summary>
        public void SettingImageMainForm()
        {
            foreach (Control control in pnlMenuMainForm.Controls)
            {
                if (control.GetType() == typeof(ButtonImg))
                {
                    control.Text = "";
                }
            }
            
            if(File.Exists(Variables.AppThemes + "\\MainForm\\imgKiri.png"))
            {
                imgKiri.Visible = true;
                imgKanan.Visible = true;
            }
            else
            {
                imgKiri.Visible = false;
                imgKanan.Visible = false;
            }
            
            // Order matters: sizes are read from the loaded images, and positions from those
            // sizes.
            ResetImage();
            SetImageSize();
            ButtonImgPosition();
        }

        /// <summary>
        /// Loads every button state image from the theme's MainForm folder. Only the side images
        /// are optional; a missing center or button image makes the Bitmap constructor throw.
        /// </summary>
        public void ResetImage()
        {
            if(File.Exists(Variables.AppThemes + "\\MainForm\\imgKiri.png"))
            {
                // Both side images depend on the existence of imgKiri.png alone.
                imgKiri.BackgroundImage = new Bitmap(Variables.AppThemes + "\\MainForm\\imgKiri.png");
                imgKanan.BackgroundImage = new Bitmap(Variables.AppThemes + "\\MainForm\\imgKanan.png");
            }
            
            pnlMenuMainForm.BackgroundImage = new Bitmap(Variables.AppThemes + "\\MainForm\\imgTengah.png");

            imBtnHome.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\home.png");
            imBtnHome.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\home_hover.png");
            imBtnHome.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\home_down.png");

            imBtnPenjualan.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\sales.png");
            imBtnPenjualan.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\sales_hover.png");
            imBtnPenjualan.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\sales_down.png");

            imBtnPembelian.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\purchase.png");
            imBtnPembelian.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\purchase_hover.png");
            imBtnPembelian.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\purchase_down.png");

            imBtnPersediaan.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\inventory.png");
            imBtnPersediaan.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\inventory_hover.png");
            imBtnPersediaan.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\inventory_down.png");

            imBtnPerbankan.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\banking.png");
            imBtnPerbankan.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\banking_hover.png");
            imBtnPerbankan.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\banking_down.png");

            imBtnAkuntansi.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\akuntansi.png");
            imBtnAkuntansi.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\akuntansi_hover.png");
            imBtnAkuntansi.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\akuntansi_down.png");

            imBtnLaporan.NormalImage = new Bitmap(Variables.AppThemes + "\\MainForm\\report.png");
            imBtnLaporan.HoverImage = new Bitmap(Variables.AppThemes + "\\MainForm\\report_hover.png");
            imBtnLaporan.DownImage = new Bitmap(Variables.AppThemes + "\\MainForm\\report_down.png");
        }

        /// <summary>
        /// The menu panel takes the height of the Home image. Each button and side image is sized
        /// to its image's pixel size and stretched to fit.
        /// </summary>
        private void SetImageSize()
        {
            pnlMenuMainForm.Height = imBtnHome.Image.Height;
            
            if(File.Exists(Variables.AppThemes + "\\MainForm\\imgKiri.png")) {
                imgKiri.Width = imgKiri.BackgroundImage.Width;
                imgKiri.Height = imgKiri.BackgroundImage.Height;

                imgKanan.Width = imgKanan.BackgroundImage.Width;
                imgKanan.Height = imgKanan.BackgroundImage.Height;
            }
            
            // Stretch is set even when the side images are hidden.
            imgKiri.BackgroundImageLayout = ImageLayout.Stretch;
            imgKanan.BackgroundImageLayout = ImageLayout.Stretch;

            imBtnHome.SizeMode = PictureBoxSizeMode.StretchImage;
            imBtnPersediaan.SizeMode = PictureBoxSizeMode.StretchImage;
            imBtnAkuntansi.SizeMode = PictureBoxSizeMode.StretchImage;
            imBtnPerbankan.SizeMode = PictureBoxSizeMode.StretchImage;
            imBtnLaporan.SizeMode = PictureBoxSizeMode.StretchImage;
            imBtnPenjualan.SizeMode = PictureBoxSizeMode.StretchImage;
            imBtnPembelian.SizeMode = PictureBoxSizeMode.StretchImage;

            // Each button takes the pixel size of its current Image.
            imBtnHome.Width = imBtnHome.Image.Width;
            imBtnHome.Height = imBtnHome.Image.Height;

            imBtnPenjualan.Width = imBtnPenjualan.Image.Width;
            imBtnPenjualan.Height = imBtnPenjualan.Image.Height;

            imBtnPembelian.Width = imBtnPembelian.Image.Width;
            imBtnPembelian.Height = imBtnPembelian.Image.Height;

            imBtnPersediaan.Width = imBtnPersediaan.Image.Width;
            imBtnPersediaan.Height = imBtnPersediaan.Image.Height;

            imBtnPerbankan.Width = imBtnPerbankan.Image.Width;
            imBtnPerbankan.Height = imBtnPerbankan.Image.Height;

            imBtnAkuntansi.Width = imBtnAkuntansi.Image.Width;
            imBtnAkuntansi.Height = imBtnAkuntansi.Image.Height;

            imBtnLaporan.Width = imBtnLaporan.Image.Width;
            imBtnLaporan.Height = imBtnLaporan.Image.Height;
        }

        /// <summary>
        /// Places the seven module buttons horizontally according to MainFormBtnPosition. kiri
        /// packs them from the left, tengah spreads them with equal gaps and kanan packs them from
        /// the right; any other value leaves the positions unchanged.
        /// </summary>
        private void ButtonImgPosition()
        {
            // CekFitur runs first so the Akuntansi visibility checked below is current.
            CekFitur();
            IniFile ini = new IniFile(Variables.AppThemes + "\\Configure.ini");
       
            switch (ini.IniReadValue("MainForm", "MainFormBtnPosition"))
            {
                case "kiri":
                    // When UseFitDate.dll is present in the application path, Home is hidden and
                    // Penjualan starts at 0, ignoring the left side image.
                    if (File.Exists(Variables.appPath + "\\UseFitDate.dll"))
                    {
                        imBtnHome.Visible = false;
                        imBtnPenjualan.Left = 0;   
                    }
                    else
                    {
                        imBtnHome.Visible = true;
                            
                        if (File.Exists(Variables.AppThemes + "\\MainForm\\imgKiri.png"))
                            imBtnHome.Left = imgKiri.Left + imgKiri.Width;
                        else 
                            imBtnHome.Left = 0;
                        
                        imBtnPenjualan.Left = imBtnHome.Left + imBtnHome.Width;
                    }
                    
                    imBtnPembelian.Left = imBtnPenjualan.Left + imBtnPenjualan.Width;
                    imBtnPersediaan.Left = imBtnPembelian.Left + imBtnPembelian.Width;
                    imBtnPerbankan.Left = imBtnPersediaan.Left + imBtnPersediaan.Width;

                    // A hidden Akuntansi button is skipped, so Laporan takes its place directly
                    // after Perbankan.
                    if (imBtnAkuntansi.Visible)
                    {
                        imBtnAkuntansi.Left = imBtnPerbankan.Left + imBtnPerbankan.Width;
                        imBtnLaporan.Left = imBtnAkuntansi.Left + imBtnAkuntansi.Width;
                    }
                    else
                        imBtnLaporan.Left = imBtnPerbankan.Left + imBtnPerbankan.Width;

                    break;
                case "tengah":
                    // All seven widths are summed, Akuntansi included even when hidden, so hiding
                    // it leaves its width unused instead of widening the gaps.
                    int intPad = MyConvert.ToInt32(ini.IniReadValue("FrontData", "ContentPadding"));
                    int plusWidth = imBtnHome.Width + imBtnPenjualan.Width + imBtnPembelian.Width + 
                                    imBtnPersediaan.Width + imBtnPerbankan.Width + 
                                    imBtnAkuntansi.Width + imBtnLaporan.Width;
                    int intHitung;

                    if (File.Exists(Variables.AppThemes + "\\MainForm\\imgKiri.png"))
                        intHitung = pnlMenuMainForm.Width - (intPad * 2) -
                                    (plusWidth + (imgKiri.Width + imgKanan.Width));
                    else
                        intHitung = pnlMenuMainForm.Width - (intPad * 2) - plusWidth;

                    // The free space is split into eight gaps: one before Home, one between each
                    // pair and one after the last. Example: panel 1000, padding 10, seven
                    // 100-pixel buttons, no side images: 1000 - 20 - 700 = 280, 280 / 8 = 35, so
                    // Home.Left = 35 and Penjualan.Left = 35 + 100 + 35 = 170. Integer division
                    // drops the remainder, and a negative result makes the buttons overlap.
                    int diBagiDelapan = intHitung / 8;

                    if (File.Exists(Variables.AppThemes + "\\MainForm\\imgKiri.png"))
                        imBtnHome.Left = imgKiri.Left + imgKiri.Width + diBagiDelapan;
                    else 
                        imBtnHome.Left = diBagiDelapan;
                    
                    imBtnPenjualan.Left = imBtnHome.Left + imBtnHome.Width + diBagiDelapan;
                    imBtnPembelian.Left = imBtnPenjualan.Left + imBtnPenjualan.Width + diBagiDelapan;
                    imBtnPersediaan.Left = imBtnPembelian.Left + imBtnPembelian.Width + diBagiDelapan;
                    imBtnPerbankan.Left = imBtnPersediaan.Left + imBtnPersediaan.Width + diBagiDelapan;

                    if (imBtnAkuntansi.Visible)
                    {
                        imBtnAkuntansi.Left = imBtnPerbankan.Left + imBtnPerbankan.Width + diBagiDelapan;
                        imBtnLaporan.Left = imBtnAkuntansi.Left + imBtnAkuntansi.Width + diBagiDelapan;
                    }
                    else
                        imBtnLaporan.Left = imBtnPerbankan.Left + imBtnPerbankan.Width + diBagiDelapan;

                    break;
                case "kanan":

                    // Home is anchored at the right edge. With side images, it sits at
                    // imgKanan.Left minus imgKanan's width minus 30. Otherwise it sits against the
                    // right padding. Example: panel 1000, right padding 10 and Home width 80 give
                    // Home.Left = 910, then Penjualan.Left = 910 - 80 - 30 = 800.
                    if (File.Exists(Variables.AppThemes + "\\MainForm\\imgKiri.png"))
                        imBtnHome.Left = imgKanan.Left - imgKanan.Width - 30;
                    else
                        imBtnHome.Left = pnlMenuMainForm.Width - pnlMenuMainForm.Padding.Right - imBtnHome.Width;
                    
                    imBtnPenjualan.Left = imBtnHome.Left - imBtnHome.Width - 30;
                    // Each later button steps left by the width of the button placed before it,
                    // with no extra gap.
                    imBtnPembelian.Left = imBtnPenjualan.Left - imBtnPenjualan.Width;
                    imBtnPersediaan.Left = imBtnPembelian.Left - imBtnPembelian.Width;
                    imBtnPerbankan.Left = imBtnPersediaan.Left - imBtnPersediaan.Width;

                    if (imBtnAkuntansi.Visible)
                    {
                        imBtnAkuntansi.Left = imBtnPerbankan.Left - imBtnPerbankan.Width;
                        imBtnLaporan.Left = imBtnAkuntansi.Left - imBtnAkuntansi.Width;
                    }
                    else
                        imBtnLaporan.Left = imBtnPerbankan.Left - imBtnPerbankan.Width;

                    break;
            }
        }

        /// <summary>
        /// isLogOff is true only while all windows close and the menu shows; finally resets it even
        /// if either step throws.
        /// </summary>
        private void tutupDanTampilkanMenuUtamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Variables.isLogOff = true;
                MyFunction.TutupSemuaWindows();
                tampilkanManuUtama();
            }
            finally
            {
                Variables.isLogOff = false;
            }
        }

        /// <summary>
        /// This handler does no closing checks, so the form closes without confirmation here.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
