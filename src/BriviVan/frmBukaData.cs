/*
 * Lets the user pick the company database to open, either from a grid of recent entries kept in
 * LastData.ini or by typing a server and path on the Browse Data tab. On load, loadGrid fills the
 * grid from LastData.ini newest first, and LoadDataServer copies the top row into the Browse Data
 * fields. Clicking a row or moving through rows with the arrow keys calls LoadDataServer again.
 * OK, Enter or a double click goes through button1_Click to SetVariable, which reads only the text
 * boxes and the service checkbox, never the grid row's own columns. SetVariable writes them to
 * Config.ini and MyDB, then RekamLastData updates the matching LastData.ini section. So whatever
 * is in the fields when OK is pressed is what gets opened and saved.
 */
namespace BriviVan
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    
    /// <summary>
    /// Dialog for choosing which company database to open, either from the recent list in
    /// LastData.ini or by entering a server and path. It writes the choice to Config.ini and MyDB.
    /// </summary>
    public class frmBukaData : frmStandar
    {
        /// <summary>
        /// Cancel button; Escape on the form reaches it through PerformClick in
        /// frmBukaData_KeyDown.
        /// </summary>
        private Button btnBatal;
        
        /// <summary>
        /// OK button; Enter on the form reaches it through PerformClick, and the grid's Enter and
        /// double click call its handler directly.
        /// </summary>
        private Button btnOK;
        
        private TabControl tabControl1;
        
        private TabPage tabPage1;
        
        /// <summary>
        /// Recent-data list; loadGrid replaces the designer columns with its own eight, of which
        /// only the first three are shown.
        /// </summary>
        private DataGridView dataGridView1;
        
        private TabPage tabPage2;
        
        private Label lbDBPath;
        
        private Label lbServer;
        
        private RadioButton rbServer;
        
        private RadioButton rbLokal;
        
        private OpenFileDialog openFileDialog1;
        
        /// <summary>
        /// Designer column that loadGrid removes with Columns.Clear before building its own.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        
        private DataGridViewTextBoxColumn Column2;
        
        private ContextMenuStrip contextMenuStrip1;
        
        /// <summary>
        /// Context-menu item that deletes the whole LastData.ini after confirmation.
        /// </summary>
        private ToolStripMenuItem hapusDaftarToolStripMenuItem;
        private Label label2;
        /// <summary>
        /// The designer makes it checked and disabled, so the user cannot toggle it; only
        /// LoadDataServer changes it, from a row's GunakanService value.
        /// </summary>
        private CheckBox ckKomunikasiService;
        /// <summary>
        /// The designer sets the checkbox's Checked before attaching its handler, so this panel
        /// starts hidden even though the box is checked, until a row is loaded or the box changes.
        /// It was added to the tab page first, so when visible it sits in front of the server and
        /// path fields.
        /// </summary>
        private Panel pnlService;
        /// <summary>
        /// Saved as company-code and MyDB.tenant only while the service option is checked.
        /// </summary>
        private TextBox txtCompanyCode;
        private Label label1;
        /// <summary>
        /// Hidden in the designer with a default of "1", so it is written to IDCOMPANY unless a
        /// grid row supplies another value.
        /// </summary>
        private TextBox txtIDCompany;
        private Label lbIDCompany;
        /// <summary>
        /// Its text is saved twice, as DATABASE/IPSMARTPOSTING and SERVICE/IPVPS.
        /// </summary>
        private TextBox txtIPSmartPosting;
        private TextBox txtDBPath;
        private Button btnBrowse;
        /// <summary>
        /// Hint shown only in Server mode, through the radio button handler.
        /// </summary>
        private Label lbstatus;
        private TextBox txtServerName;
        private Label lbBintang;
        
        /// <summary>Required designer variable.</summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Builds the designer controls first, because SetLayout walks this.Controls and uses
        /// panel10001, which must already exist.
        /// </summary>
        public frmBukaData()
            : base()
        {
            this.InitializeComponent();
            this.SetLayout(this);
        }

        /// <summary>
        /// Fungsi untuk melakukan override label ke belakang.
        /// Penggunaan fungsi ini harus disertakan pada konstruktor.
        /// </summary>
        /// <param name="ctrl">Control. Merupakan form yang akan diatur override labelnya.</param>
        public void SetLayout(System.Windows.Forms.Control ctrl)
        {
            // SetLayout calls itself for every child control, so labels at any nesting depth
            // become transparent and are placed behind their siblings.
            panel10001.BackgroundImage = new System.Drawing.Bitmap(Variables.AppThemes + "\\DataPopup\\garis-popUp.png");

            foreach (System.Windows.Forms.Control ctl in ctrl.Controls)
            {
                // Compares exact types, so a control derived from Label is not made transparent,
                // although its children are still visited.
                if ((ctl.GetType() == typeof(System.Windows.Forms.Label)))
                {
                    ctl.BackColor = System.Drawing.Color.Transparent;
                    ctl.SendToBack();
                }

                SetLayout(ctl);
            }
        }

        /// <summary>
        /// Reached from the OK button, Enter in the grid and a double click on a cell's content.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Path and server are required only when the service option is off. The designer
            // starts it checked and disabled, but LoadDataServer can clear it from a row.
            if (!ckKomunikasiService.Checked)
            {
                // Only an exactly empty string fails; a path of spaces passes here and is then
                // checked by File.Exists in SetVariable.
                if (this.txtDBPath.Text == "")
                {
                    MessageBox.Show("Lokasi Data Harus diisi", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Switches to Browse Data (index 1) so the empty field is visible before it
                    // gets focus.
                    this.tabControl1.SelectedIndex = 1;
                    this.txtDBPath.Focus();
                    return;
                }

                if (this.txtServerName.Text == "")
                {
                    MessageBox.Show("Server Database Harus diisi", "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.tabControl1.SelectedIndex = 1;
                    this.txtServerName.Focus();
                    return;
                }
            }

            // Setting DialogResult closes the modal dialog, whether it succeeds or fails; the
            // validation returns above keep it open.
            if (!this.SetVariable())
                this.DialogResult = DialogResult.Abort;
            else
                this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Closing with Cancel writes nothing; Config.ini, MyDB and LastData.ini are left as they
        /// were.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        
        /// <summary>
        /// Saves the dialog's choice into MyDB and Config.ini and fills the remaining service
        /// settings from the file. Returns false when a local database file does not exist or
        /// anything throws; the caller turns false into DialogResult.Abort.
        /// </summary>
        private Boolean SetVariable()
        {
            // The start and end timing marks bracket only a successful run; a failed check or an
            // exception returns without the end mark.
            Debug.DebugTime("frmBukaData.SetVariable Start");
            
            try
            {
                // The two branches make the same writes, except that only the empty-grid branch
                // also loads PUBLICURL and ISPUBLICURL; a change to one usually belongs in the
                // other.
                if (this.dataGridView1.RowCount > 0)
                {
                    // If CurrentRow is null this throws, the catch returns false, and the dialog
                    // closes with Abort.
                    String sData = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    
                    String sCompany = "";
                    String sDBConn = "";
                    
                    int iPos = sData.IndexOf(":");
                    if (iPos != -1)
                    {
                        // The length works out to iPos, so this splits at the first colon. For
                        // "Localhost:C:\Data\A.FDB", iPos is 9, the server is "Localhost" and the
                        // path is "C:\Data\A.FDB" with its drive colon kept.
                        sCompany = sData.Substring(0, sData.Length - (sData.Length - iPos));
                        sDBConn = sData.Substring(iPos + 1, sData.Length - (iPos + 1));
                    }
                    
                    // MyDB takes its values from the text boxes, which LoadDataServer filled from
                    // the selected row, not from the split cell above.
                    MyDB.DBPath = txtDBPath.Text;
                    MyDB.DBServer = txtServerName.Text;
                    MyDB.IPSmartPosting = txtIPSmartPosting.Text;
                    MyDB.idCompany = txtIDCompany.Text;

                    // Config.ini lives in the application folder, and each IniWriteValue below
                    // updates one key in it.
                    IniFile iniFile = new IniFile(Variables.appPath + "\\Config.ini");
                    iniFile.IniWriteValue("DATABASE", "SERVER", MyDB.DBServer);
                    iniFile.IniWriteValue("DATABASE", "PATH", MyDB.DBPath);
                    iniFile.IniWriteValue("DATABASE", "IPSMARTPOSTING", txtIPSmartPosting.Text);
                    // IPVPS always receives the same text as IPSMARTPOSTING.
                    iniFile.IniWriteValue("SERVICE", "IPVPS", txtIPSmartPosting.Text);
                    iniFile.IniWriteValue("SERVICE", "IDCOMPANY", txtIDCompany.Text);

                    // Only with the service option on does the company code reach MyDB.tenant and
                    // Config.ini; when it is off, the stored company-code is left untouched.
                    if (this.ckKomunikasiService.Checked)
                    {                        
                        this.pnlService.Visible = true;
                        MyDB.GunakanService = true;
                        MyDB.tenant = this.txtCompanyCode.Text;
                        BraviviaEdition.BraviviaViaService = true;

                        iniFile.IniWriteValue("DATABASE", "GunakanService", "1");
                        iniFile.IniWriteValue("SERVICE", "ISONLINE", "1");
                        iniFile.IniWriteValue("SERVICE", "company-code", txtCompanyCode.Text);
                    }
                    else
                    {
                        this.pnlService.Visible = false;
                        MyDB.GunakanService = false;
                        BraviviaEdition.BraviviaViaService = false;

                        iniFile.IniWriteValue("DATABASE", "GunakanService", "0");
                        iniFile.IniWriteValue("SERVICE", "ISONLINE", "0");
                    }
                    
                    // A port of zero, as MyConvert.ToInt32 gives it for the stored text, is
                    // replaced by 556 and written back, so later reads find a value.
                    int iPort = MyConvert.ToInt32(iniFile.IniReadValue("SERVICE", "JAVASERVICEPORT"));
                    // Any existing non-zero port is kept as it is, so the default of 556 only
                    // fills a missing or zero entry.
                    if (iPort == 0)
                    {
                        iPort = 556;
                        iniFile.IniWriteValue("SERVICE", "JAVASERVICEPORT", "556");
                    }
                    // The key is read and written as PHPSERVICENAME because of ToUpper.
                    string PHPServiceName = iniFile.IniReadValue("SERVICE", "PHPServiceName".ToUpper());
                    // An empty read is taken as unset, so an existing name is kept and only a
                    // blank one becomes "mizanservice".
                    if (PHPServiceName == "")
                    {
                        PHPServiceName = "mizanservice"; 
                        iniFile.IniWriteValue("SERVICE", "PHPServiceName".ToUpper(), "mizanservice");
                    }

                    // These are read back from the file just written, so MyDB matches Config.ini,
                    // including IDCLIENT, which this dialog never writes.
                    MyDB.idCompany = iniFile.IniReadValue("SERVICE", "IDCOMPANY");
                    // ISONLINE was written just above, so isOnline comes out as 1 or 0 to match
                    // the checkbox.
                    MyDB.isOnline = MyConvert.ToInt32(iniFile.IniReadValue("SERVICE", "ISONLINE"));                    
                    MyDB.ipVPS = iniFile.IniReadValue("SERVICE", "IPVPS");
                    MyDB.idClient = iniFile.IniReadValue("SERVICE", "IDCLIENT");
                    MyDB.JavaServicePort = iPort;
                    MyDB.PHPServiceName = PHPServiceName;                   
                    MyDB.ServiceUrl = iniFile.IniReadValue("SERVICE", "SERVICEURL");
                    MyDB.UrlLogin = iniFile.IniReadValue("SERVICE", "URLLOGIN");
                }
                else
                {
                    // Used when the recent list is empty, for example on first run or after Hapus
                    // Daftar, so the entry typed on Browse Data is taken as is.
                    MyDB.DBPath = txtDBPath.Text;
                    MyDB.DBServer = txtServerName.Text;
                    MyDB.IPSmartPosting = txtIPSmartPosting.Text;
                    MyDB.idCompany = txtIDCompany.Text;

                    IniFile iniFile = new IniFile(Variables.appPath + "\\Config.ini");
                    iniFile.IniWriteValue("DATABASE", "SERVER", MyDB.DBServer);
                    iniFile.IniWriteValue("DATABASE", "PATH", MyDB.DBPath);
                    iniFile.IniWriteValue("DATABASE", "IPSMARTPOSTING", txtIPSmartPosting.Text);
                    iniFile.IniWriteValue("SERVICE", "IPVPS", txtIPSmartPosting.Text);
                    iniFile.IniWriteValue("SERVICE", "IDCOMPANY", txtIDCompany.Text);

                    if (this.ckKomunikasiService.Checked)
                    {
                        BraviviaEdition.BraviviaViaService = true;
                        this.pnlService.Visible = true;
                        MyDB.GunakanService = true;
                        MyDB.tenant = this.txtCompanyCode.Text;

                        iniFile.IniWriteValue("DATABASE", "GunakanService", "1");
                        iniFile.IniWriteValue("SERVICE", "ISONLINE", "1");
                        iniFile.IniWriteValue("SERVICE", "company-code", txtCompanyCode.Text);
                    }
                    else
                    {
                        BraviviaEdition.BraviviaViaService = false;
                        this.pnlService.Visible = false;
                        MyDB.GunakanService = false;

                        iniFile.IniWriteValue("DATABASE", "GunakanService", "0");
                        iniFile.IniWriteValue("SERVICE", "ISONLINE", "0");
                    }

                    // Same port default as above: zero becomes 556 and is written back.
                    int iPort = MyConvert.ToInt32(iniFile.IniReadValue("SERVICE", "JAVASERVICEPORT"));
                    if (iPort == 0)
                    {
                        iPort = 556;
                        iniFile.IniWriteValue("SERVICE", "JAVASERVICEPORT", "556");
                    }
                    string PHPServiceName = iniFile.IniReadValue("SERVICE", "PHPServiceName".ToUpper());
                    if (PHPServiceName == "")
                    {
                        PHPServiceName = "mizanservice";
                        iniFile.IniWriteValue("SERVICE", "PHPServiceName".ToUpper(), "mizanservice");
                    }

                    MyDB.idCompany = iniFile.IniReadValue("SERVICE", "IDCOMPANY");
                    MyDB.isOnline = MyConvert.ToInt32(iniFile.IniReadValue("SERVICE", "ISONLINE"));
                    MyDB.ipVPS = iniFile.IniReadValue("SERVICE", "IPVPS");
                    MyDB.idClient = iniFile.IniReadValue("SERVICE", "IDCLIENT");
                    MyDB.JavaServicePort = iPort;
                    MyDB.PHPServiceName = PHPServiceName;

                    // Public URL and ISPUBLICURL are loaded into MyDB only on this branch, used
                    // when the recent list is empty.
                    MyDB.ServiceUrl = iniFile.IniReadValue("SERVICE", "SERVICEURL");
                    MyDB.UrlLogin = iniFile.IniReadValue("SERVICE", "URLLOGIN");
                    MyDB.PublicUrl = iniFile.IniReadValue("SERVICE", "PUBLICURL");
                    MyDB.isPublicUrl = MyConvert.ToInt32(iniFile.IniReadValue("SERVICE", "ISPUBLICURL"));
                }


                // This check runs only after Config.ini and MyDB have been updated, so a false
                // return here still leaves the new settings saved.
                if (!this.ckKomunikasiService.Checked)
                {
                    if (MyDB.DBServer.ToUpper() == "LOCALHOST" && !File.Exists(this.txtDBPath.Text))
                    {
                        // The message joins the server and path as typed, e.g. "Data Localhost -
                        // C:\Data\A.FDB Tidak Ditemukan."
                        MessageBox.Show("Data " + this.txtServerName.Text + " - " + this.txtDBPath.Text + " Tidak Ditemukan.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                Debug.DebugTime("frmBukaData.SetVariable End");
                // Reached only after the checks pass, so a failed open never touches LastData.ini.
                RekamLastData(MyDB.DBPath, MyDB.DBServer);
                return true;
            }
            catch (Exception)
            {
                // No message is shown for an exception; the only sign is the Abort result that
                // button1_Click sets.
                return false;
            }
        }
        
        /// <summary>
        /// Updates the LastData.ini section whose PathDB and ServerDB both match,
        /// case-insensitively. When none matches, recording is left to MyFunction.RekamLastData.
        /// </summary>
        private void RekamLastData(String PathDB, String ServerDB)
        {
            string appData = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // IniFile2 lists sections and keys, and IniFile reads and writes values; both use the
            // same file.
            IniFile2 iniFile = new IniFile2(Variables.appPath + "\\LastData.ini");
            IniFile iniFile2 = new IniFile(Variables.appPath + "\\LastData.ini");
            List<String> categories = iniFile.GetCategories();
            
            // These stay empty until a section matches; an empty value blocks the match test below
            // even when both are equal.
            String sSectionPathDB = "";
            String sSectionServerDB = "";
            bool bFound = false;

            // Walks sections from last down to index 1, so the first section is never examined.
            for (int i = categories.Count - 1; i > 0; i--)
            {
                String section = categories[i];
                List<string> keys = iniFile.GetKeys(section);
                foreach (String str in keys)
                {
                    if (str == "PathDB")
                    {
                        // Both sides are upper-cased, so "c:\data\a.fdb" matches "C:\Data\A.FDB";
                        // other differences, such as a different path spelling, do not match.
                        if (iniFile.GetIniFileString(section, str).ToUpper() == PathDB.ToUpper())
                        {
                            sSectionPathDB = section;
                            break;
                        }
                    }
                }

                // Keys are scanned a second time for ServerDB, so both tests run on the same
                // section before the match check.
                foreach (String str in keys)
                {
                    if (str == "ServerDB")
                    {
                        if (iniFile.GetIniFileString(section, str).ToUpper() == ServerDB.ToUpper())
                        {
                            sSectionServerDB = section;
                            break;
                        }
                    }
                }

                // A match needs PathDB and ServerDB found in the same section.
                if (sSectionPathDB == sSectionServerDB && sSectionPathDB != "")
                {
                    bFound = true;
                    // This text format sorts chronologically as plain text, which loadGrid relies
                    // on.
                    iniFile2.IniWriteValue(section, "LastModified", string.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now));
                    // The stored entry is refreshed from the current fields, so the next loadGrid
                    // shows the new IPSmartPosting and IDCOMPANY for this row.
                    iniFile2.IniWriteValue(section, "IPSmartPosting", this.txtIPSmartPosting.Text);
                    iniFile2.IniWriteValue(section, "IDCOMPANY", this.txtIDCompany.Text);
                                        
                    // These per-section service keys mirror the Config.ini writes in SetVariable,
                    // so reopening the entry from the grid restores the same service state.
                    if (this.ckKomunikasiService.Checked)
                    {
                        this.pnlService.Visible = true;
                        MyDB.tenant = this.txtCompanyCode.Text;

                        iniFile2.IniWriteValue(section, "GunakanService", "1");
                        iniFile2.IniWriteValue(section, "ISONLINE", "1");
                        
                        iniFile2.IniWriteValue(section, "company-code", txtCompanyCode.Text);
                    }
                    else
                    {
                        this.pnlService.Visible = false;
                        iniFile2.IniWriteValue(section, "GunakanService", "0");
                        iniFile2.IniWriteValue(section, "ISONLINE", "0");
                    }
                    // Only the first matching section from the end is updated.
                    break;
                }                
            }

            if (!bFound)
                MyFunction.RekamLastData();          
        }
        
        /// <summary>
        /// Rebuilds the recent-data grid from LastData.ini, newest first, and loads the top row
        /// into the Browse Data fields. Any exception is swallowed, so an empty list simply leaves
        /// the fields at their designer defaults.
        /// </summary>
        private void loadGrid()
        {
            // Row counter kept alongside j; it equals the new row's index only because the grid
            // starts with no rows.
            int i = 0;
            // Cell indexes 0, 1 and 2 used below and in SetVariable rely on the first three
            // columns being added in this order.
            dataGridView1.Columns.Clear();
            dataGridView1.Columns.Add("Company", "Nama");
            dataGridView1.Columns.Add("Path", "Lokasi Data");
            dataGridView1.Columns.Add("LastAccess", "Terakhir Akses");
            dataGridView1.Columns.Add("IPSmartPosting", "IPSmartPosting");
            dataGridView1.Columns.Add("GunakanService", "Service");
            dataGridView1.Columns.Add("IDCOMPANY", "IDCOMPANY");
            dataGridView1.Columns.Add("SERVICEURL", "SERVICEURL");
            dataGridView1.Columns.Add("CompanyCode", "company-code");
            // Columns fill the grid width; the hidden ones below take no space.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // These five columns are hidden and only carry a section's settings for
            // LoadDataServer.
            dataGridView1.Columns["IPSmartPosting"].Visible = false;
            dataGridView1.Columns["GunakanService"].Visible = false;
            dataGridView1.Columns["IDCOMPANY"].Visible = false;
            dataGridView1.Columns["SERVICEURL"].Visible = false;
            dataGridView1.Columns["CompanyCode"].Visible = false;

            string appData = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            IniFile2 iniFile = new IniFile2(Variables.appPath + "\\LastData.ini");
            IniFile iniFile2 = new IniFile(Variables.appPath + "\\LastData.ini");
            List<String> categories = iniFile.GetCategories();
            try
            {
                // Like RekamLastData, this skips the first section.
                for (int j = categories.Count - 1; j > 0; j--)
                {
                    String section = categories[j];
                    List<string> keys = iniFile.GetKeys(section);
                    
                    // Each section adds exactly one row, so with three sections after the first,
                    // the grid gets three rows.
                    dataGridView1.Rows.Add();
                    // Missing keys are read back as whatever IniReadValue returns for them; the
                    // empty-string checks in LoadDataServer and SetVariable treat "" as unset.
                    dataGridView1.Rows[i].Cells[0].Value = iniFile2.IniReadValue(section, "CompanyName");
                    // This holds "server:path"; SetVariable and LoadDataServer split it at the
                    // first colon.
                    dataGridView1.Rows[i].Cells[1].Value = iniFile2.IniReadValue(section, "ServerDB") + ":" + iniFile2.IniReadValue(section, "PathDB");
                    // The value RekamLastData writes in yyyy-MM-dd HH:mm:ss form, which the sort
                    // below depends on.
                    dataGridView1.Rows[i].Cells[2].Value = iniFile2.IniReadValue(section, "LastModified");

                    dataGridView1.Rows[i].Cells["IPSmartPosting"].Value = iniFile2.IniReadValue(section, "IPSmartPosting");
                    dataGridView1.Rows[i].Cells["GunakanService"].Value = iniFile2.IniReadValue(section, "GunakanService");
                    dataGridView1.Rows[i].Cells["IDCOMPANY"].Value = iniFile2.IniReadValue(section, "IDCOMPANY");
                    dataGridView1.Rows[i].Cells["SERVICEURL"].Value = iniFile2.IniReadValue(section, "SERVICEURL");
                    dataGridView1.Rows[i].Cells["CompanyCode"].Value = iniFile2.IniReadValue(section, "company-code");

                    i++;
                }

                // Sorts LastModified as text, which is chronological because of the yyyy-MM-dd
                // HH:mm:ss format.
                dataGridView1.Sort(this.dataGridView1.Columns[2], ListSortDirection.Descending);
                // Throws on an empty grid, so the catch below also skips LoadDataServer.
                dataGridView1.Rows[0].Selected = true;

                if (dataGridView1.RowCount > 5)
                {
                    // After sorting, this keeps only the six most recent entries.
                    dataGridView1.RowCount = 6;
                    // With the designer width of 413, iWidth is 103, which gives columns of 118,
                    // 186 and 108, summing to 412.
                    int iWidth = dataGridView1.Width / 4;
                    dataGridView1.Columns[0].Width = iWidth + 15;
                    dataGridView1.Columns[1].Width = (iWidth * 2) - 20;
                    dataGridView1.Columns[2].Width = iWidth + 5;
                }
                else
                {
                    // Same widths as the branch above, without trimming rows.
                    int iWidth = dataGridView1.Width / 4;
                    dataGridView1.Columns[0].Width = iWidth + 15;
                    dataGridView1.Columns[1].Width = (iWidth * 2) - 20;
                    dataGridView1.Columns[2].Width = iWidth + 5;
                }

                // After the sort, row 0 is the most recent entry, so the Browse Data fields start
                // from it.
                LoadDataServer(dataGridView1.Rows[0].Index);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the Browse Data tab from a grid row. The server and path come from the row's
        /// "server:path" cell, and the company code from the row, or from Config.ini when the row has none.
        /// </summary>
        private void LoadDataServer(int index)
        {
            // The cell holds "server:path" as built in loadGrid.
            String sData = dataGridView1.Rows[index].Cells[1].Value.ToString();
            
            // Without a colon nothing is loaded and the fields keep their previous values.
            int iPos = sData.IndexOf(":");
            if (iPos != -1)
            {
                String chd = sData;

                // Splits at the first colon, as in SetVariable: "Server1:D:\DB\X.FDB" gives
                // "Server1" and "D:\DB\X.FDB".
                String ServerDB = chd.Substring(0, chd.Length - (chd.Length - iPos));
                String PathDB = chd.Substring(iPos + 1, chd.Length - (iPos + 1));

                if (ServerDB.ToUpper() == "Localhost".ToUpper() || ServerDB == "127.0.0.1")
                {
                    // Setting Checked raises radioButton2_CheckedChanged, which shows or hides the
                    // browse button and status hint.
                    rbLokal.Checked = true;
                }
                else
                {
                    rbServer.Checked = true;
                }

                IniFile iniFile = new IniFile(Variables.appPath + "\\LastData.ini");

                // This runs after the radio button is set, so the stored server name overrides the
                // "Localhost" that the Local handler writes.
                txtServerName.Text = ServerDB;
                txtDBPath.Text = PathDB;
                // Hidden cells come from LastData.ini; a row without IPSmartPosting gives an empty
                // field here.
                txtIPSmartPosting.Text = dataGridView1.Rows[index].Cells["IPSmartPosting"].Value.ToString();
                txtIDCompany.Text = dataGridView1.Rows[index].Cells["IDCOMPANY"].Value.ToString();

                IniFile iniFile2 = new IniFile(Variables.appPath + "\\Config.ini");
                string kode = dataGridView1.Rows[index].Cells["CompanyCode"].Value.ToString();
                // A row without its own company-code falls back to the one last saved in
                // Config.ini.
                txtCompanyCode.Text = kode != "" ? kode : iniFile2.IniReadValue("SERVICE", "company-code");

                // The hidden cell holds the text from LastData.ini, so "1" turns the service on,
                // and empty or "0" turns it off.
                int iGunakanService = MyConvert.ToInt32(dataGridView1.Rows[index].Cells["GunakanService"].Value);
                // Only the value 1 turns the service option on; anything else turns it off.
                if (iGunakanService == 1)
                {
                    // Setting Checked raises ckKomunikasiService_CheckedChanged only when the
                    // value changes, so the panel is also set here directly for the unchanged
                    // case.
                    ckKomunikasiService.Checked = true;
                    pnlService.Visible = true;
                }
                else
                {
                    ckKomunikasiService.Checked = false;
                    pnlService.Visible = false;
                }
            }
        }


        private void BukaLastData()
        {
        }

        /// <summary>
        /// Styles the grid before loadGrid rebuilds its columns and rows.
        /// </summary>
        private void frmBukaData_Load(object sender, EventArgs e)
        {
            ComponentConfig.DataGridView_List(this.dataGridView1);
            this.loadGrid();

            // With no recent data, the dialog opens on Browse Data.
            if (dataGridView1.RowCount == 0)
                tabControl1.SelectedTab = tabPage2;
        }

        /// <summary>
        /// Enter in the grid goes straight to the OK handler, using whatever row LoadDataServer
        /// last loaded.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.button1_Click(sender, e);
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            MessageBox.Show(FirebirdAccess.MyLookup("COMPANYNAME", "COMPANY", "ID", "1"));
        }

        private void radioButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A cancelled file dialog leaves the typed path as it was.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // Opens the file dialog in MyDB.lokasiDB; the designer filter limits it to .fdb files.
            openFileDialog1.InitialDirectory = MyDB.lokasiDB;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtDBPath.Text = openFileDialog1.FileName;
            }
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            IniFile iniFile = new IniFile(Variables.appPath + "\\Config.ini");

            string servername = iniFile.IniReadValue("DATABASE", "SERVER");
            string path = iniFile.IniReadValue("DATABASE", "PATH");


        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = (RadioButton)sender;
            // The branch is chosen by the designer Tag, "10" for Local and "11" for Server, not by
            // Checked. CheckedChanged fires for both buttons when the choice moves.
            string tag = (string)r.Tag;
            switch (tag)
            {
                // Local also resets the server name to "Localhost"; when a row is being loaded,
                // LoadDataServer then overwrites it with the stored name.
                case "10": // local
                    txtServerName.Text = "Localhost";
                    btnBrowse.Visible = true;
                    this.lbstatus.Visible = false;
                    break;
                // Server keeps the current server name, so the user edits it instead of the browse
                // button.
                case "11": //server
                    btnBrowse.Visible = false;
                    this.lbstatus.Visible = true;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// The first click of the double click has already raised CellClick, so the fields hold
        /// this row before OK runs.
        /// </summary>
        private void dataGridView1_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.button1_Click(sender, e);
        }

        private void dataGridView1_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Up and Down only; other keys such as Page Down or Home do not reload the fields.
        /// </summary>
        private void dataGridView1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                // Handled on KeyUp so that CurrentRow has already moved to the new row.
                if (dataGridView1.CurrentRow != null)
                    this.LoadDataServer(dataGridView1.CurrentRow.Index);
            }
        }

        /// <summary>
        /// Escape cancels and Return confirms through the buttons, so both paths run the same
        /// handlers as a click.
        /// </summary>
        private void frmBukaData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                btnBatal.PerformClick();

            if (e.KeyCode == Keys.Return)
                btnOK.PerformClick();
        }

        private void hapusDaftarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With an empty grid there is nothing to confirm and the file is left alone.
            if (dataGridView1.Rows.Count > 0)
            {
                if (MessageBox.Show("Apakah Anda yakin akan menghapus semua daftar data?", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    string appData = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    // Removes the whole LastData.ini, not only the rows shown.
                    File.Delete(Variables.appPath + "\\LastData.ini");
                    // Only the grid is cleared; the Browse Data fields keep the last loaded
                    // values, and OK then takes the empty-grid branch of SetVariable.
                    dataGridView1.Rows.Clear();
                }
            }
        }

        /// <summary>
        /// Any click on a row, including its header cells, reloads the fields from the current row.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
                this.LoadDataServer(dataGridView1.CurrentRow.Index);
        }

        /// <summary>
        /// Puts focus on the grid so the arrow keys and Enter work at once without a click.
        /// </summary>
        private void frmBukaData_Shown(object sender, EventArgs e)
        {
            dataGridView1.Focus();
        }

        /// <summary>
        /// Keeps the service panel's visibility tied to the checkbox whenever its value changes.
        /// </summary>
        private void ckKomunikasiService_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckKomunikasiService.Checked)
                this.pnlService.Visible = true;
            else
                this.pnlService.Visible = false;
        }

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which owns the context menu.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        /// <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnBatal = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.hapusDaftarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlService = new System.Windows.Forms.Panel();
            this.txtCompanyCode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtIDCompany = new System.Windows.Forms.TextBox();
            this.lbIDCompany = new System.Windows.Forms.Label();
            this.ckKomunikasiService = new System.Windows.Forms.CheckBox();
            this.txtIPSmartPosting = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDBPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lbstatus = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.lbDBPath = new System.Windows.Forms.Label();
            this.lbServer = new System.Windows.Forms.Label();
            this.rbServer = new System.Windows.Forms.RadioButton();
            this.rbLokal = new System.Windows.Forms.RadioButton();
            this.lbBintang = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel20001.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlService.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel20001
            // 
            this.panel20001.Size = new System.Drawing.Size(443, 55);
            // 
            // panel10001
            // 
            this.panel10001.Size = new System.Drawing.Size(403, 2);
            // 
            // lbInfoDataMaster
            // 
            this.lbInfoDataMaster.Location = new System.Drawing.Point(159, 14);
            this.lbInfoDataMaster.Size = new System.Drawing.Size(125, 15);
            this.lbInfoDataMaster.Text = "Buka Data Perusahaan";
            // 
            // btnBatal
            // 
            this.btnBatal.Location = new System.Drawing.Point(297, 246);
            this.btnBatal.Name = "btnBatal";
            this.btnBatal.Size = new System.Drawing.Size(65, 25);
            this.btnBatal.TabIndex = 8;
            this.btnBatal.Text = "&Batal";
            this.btnBatal.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(368, 246);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 25);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "&Ok";
            this.btnOK.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 56);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(421, 184);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dataGridView1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(413, 158);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Daftar Data";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(413, 158);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentDoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 78;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 78;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hapusDaftarToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(144, 26);
            // 
            // hapusDaftarToolStripMenuItem
            // 
            this.hapusDaftarToolStripMenuItem.Name = "hapusDaftarToolStripMenuItem";
            this.hapusDaftarToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.hapusDaftarToolStripMenuItem.Text = "Hapus Daftar";
            this.hapusDaftarToolStripMenuItem.Click += new System.EventHandler(this.hapusDaftarToolStripMenuItem_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlService);
            this.tabPage2.Controls.Add(this.txtIDCompany);
            this.tabPage2.Controls.Add(this.lbIDCompany);
            this.tabPage2.Controls.Add(this.ckKomunikasiService);
            this.tabPage2.Controls.Add(this.txtIPSmartPosting);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Controls.Add(this.txtDBPath);
            this.tabPage2.Controls.Add(this.btnBrowse);
            this.tabPage2.Controls.Add(this.lbstatus);
            this.tabPage2.Controls.Add(this.txtServerName);
            this.tabPage2.Controls.Add(this.lbDBPath);
            this.tabPage2.Controls.Add(this.lbServer);
            this.tabPage2.Controls.Add(this.rbServer);
            this.tabPage2.Controls.Add(this.rbLokal);
            this.tabPage2.Controls.Add(this.lbBintang);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(1);
            this.tabPage2.Size = new System.Drawing.Size(413, 158);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Browse Data";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlService
            // 
            this.pnlService.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlService.Controls.Add(this.txtCompanyCode);
            this.pnlService.Controls.Add(this.label1);
            this.pnlService.Location = new System.Drawing.Point(4, 22);
            this.pnlService.Name = "pnlService";
            this.pnlService.Size = new System.Drawing.Size(405, 132);
            this.pnlService.TabIndex = 23;
            this.pnlService.Visible = false;
            // 
            // txtCompanyCode
            // 
            this.txtCompanyCode.Location = new System.Drawing.Point(101, 49);
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyCode.Size = new System.Drawing.Size(300, 22);
            this.txtCompanyCode.TabIndex = 17;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Company-code :";
            // 
            // txtIDCompany
            // 
            this.txtIDCompany.Location = new System.Drawing.Point(316, 49);
            this.txtIDCompany.Name = "txtIDCompany";
            this.txtIDCompany.Size = new System.Drawing.Size(59, 22);
            this.txtIDCompany.TabIndex = 22;
            this.txtIDCompany.Text = "1";
            this.txtIDCompany.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtIDCompany.Visible = false;
            // 
            // lbIDCompany
            // 
            this.lbIDCompany.AutoSize = true;
            this.lbIDCompany.Location = new System.Drawing.Point(235, 52);
            this.lbIDCompany.Name = "lbIDCompany";
            this.lbIDCompany.Size = new System.Drawing.Size(75, 13);
            this.lbIDCompany.TabIndex = 21;
            this.lbIDCompany.Text = "ID Company :";
            this.lbIDCompany.Visible = false;
            // 
            // ckKomunikasiService
            // 
            this.ckKomunikasiService.AutoSize = true;
            this.ckKomunikasiService.Checked = true;
            this.ckKomunikasiService.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckKomunikasiService.Enabled = false;
            this.ckKomunikasiService.Location = new System.Drawing.Point(16, 5);
            this.ckKomunikasiService.Name = "ckKomunikasiService";
            this.ckKomunikasiService.Size = new System.Drawing.Size(167, 17);
            this.ckKomunikasiService.TabIndex = 20;
            this.ckKomunikasiService.Text = "Komunikasi Data via Service";
            this.ckKomunikasiService.UseVisualStyleBackColor = true;
            this.ckKomunikasiService.CheckedChanged += new System.EventHandler(this.ckKomunikasiService_CheckedChanged);
            // 
            // txtIPSmartPosting
            // 
            this.txtIPSmartPosting.Location = new System.Drawing.Point(117, 51);
            this.txtIPSmartPosting.Name = "txtIPSmartPosting";
            this.txtIPSmartPosting.Size = new System.Drawing.Size(114, 22);
            this.txtIPSmartPosting.TabIndex = 19;
            this.txtIPSmartPosting.Text = "Localhost";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "IP Bravivia Service :";
            // 
            // txtDBPath
            // 
            this.txtDBPath.Location = new System.Drawing.Point(117, 101);
            this.txtDBPath.Name = "txtDBPath";
            this.txtDBPath.Size = new System.Drawing.Size(258, 22);
            this.txtDBPath.TabIndex = 15;
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowse.Location = new System.Drawing.Point(376, 101);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 20);
            this.btnBrowse.TabIndex = 8;
            this.btnBrowse.Text = ". . .";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lbstatus
            // 
            this.lbstatus.AutoSize = true;
            this.lbstatus.Location = new System.Drawing.Point(114, 124);
            this.lbstatus.Name = "lbstatus";
            this.lbstatus.Size = new System.Drawing.Size(273, 13);
            this.lbstatus.TabIndex = 16;
            this.lbstatus.Text = "* Masukkan Lokasi atau Nama Alias Database Server";
            this.lbstatus.Visible = false;
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(117, 76);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.Size = new System.Drawing.Size(114, 22);
            this.txtServerName.TabIndex = 14;
            this.txtServerName.Text = "Localhost";
            // 
            // lbDBPath
            // 
            this.lbDBPath.AutoSize = true;
            this.lbDBPath.Location = new System.Drawing.Point(13, 102);
            this.lbDBPath.Name = "lbDBPath";
            this.lbDBPath.Size = new System.Drawing.Size(72, 13);
            this.lbDBPath.TabIndex = 13;
            this.lbDBPath.Text = "Lokasi Data :";
            // 
            // lbServer
            // 
            this.lbServer.AutoSize = true;
            this.lbServer.Location = new System.Drawing.Point(13, 77);
            this.lbServer.Name = "lbServer";
            this.lbServer.Size = new System.Drawing.Size(95, 13);
            this.lbServer.TabIndex = 11;
            this.lbServer.Text = "IP / Server Name :";
            // 
            // rbServer
            // 
            this.rbServer.AutoSize = true;
            this.rbServer.Location = new System.Drawing.Point(86, 28);
            this.rbServer.Name = "rbServer";
            this.rbServer.Size = new System.Drawing.Size(56, 17);
            this.rbServer.TabIndex = 10;
            this.rbServer.Tag = "11";
            this.rbServer.Text = "Server";
            this.rbServer.UseVisualStyleBackColor = true;
            this.rbServer.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // rbLokal
            // 
            this.rbLokal.AutoSize = true;
            this.rbLokal.Checked = true;
            this.rbLokal.Location = new System.Drawing.Point(16, 28);
            this.rbLokal.Name = "rbLokal";
            this.rbLokal.Size = new System.Drawing.Size(51, 17);
            this.rbLokal.TabIndex = 9;
            this.rbLokal.TabStop = true;
            this.rbLokal.Tag = "10";
            this.rbLokal.Text = "Local";
            this.rbLokal.UseVisualStyleBackColor = true;
            this.rbLokal.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // lbBintang
            // 
            this.lbBintang.AutoSize = true;
            this.lbBintang.Location = new System.Drawing.Point(376, 104);
            this.lbBintang.Name = "lbBintang";
            this.lbBintang.Size = new System.Drawing.Size(12, 13);
            this.lbBintang.TabIndex = 17;
            this.lbBintang.Text = "*";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.FDB";
            this.openFileDialog1.Filter = "FDB File|*.fdb";
            // 
            // frmBukaData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 277);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnBatal);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmBukaData";
            this.Text = "Buka Data Perusahaan";
            this.Load += new System.EventHandler(this.frmBukaData_Load);
            this.Shown += new System.EventHandler(this.frmBukaData_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmBukaData_KeyDown);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnBatal, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.panel20001, 0);
            this.panel20001.ResumeLayout(false);
            this.panel20001.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.pnlService.ResumeLayout(false);
            this.pnlService.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
