/*
 * Runs a tray-resident Windows Forms window that connects to a Firebird accounting database and
 * turns pending transactions into stock movements, journal lines and receivable rows. Connect
 * saves the settings panel to Config.ini, opens the database, runs one PostingTransaksi pass on
 * the UI thread and then listens on TCP port 4051 at the configured IP. Every chunk a client sends
 * starts another full pass, or a reconnect when the form is disconnected. PostingTransaksi walks
 * several groups of transactions in the open period, writes MUTASIPERSEDIAAN, STOCKPERGUDANG,
 * Jurnal and HUTANGPIUTANG rows, optionally calls the Accounting posting steps, and flags each
 * transaction as posted. The helper methods after it re-post single journals and are called only
 * from its re-check section, while other buttons unpost a date range and rebuild receivable
 * balances.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Bravivia;
using Debug = BriviVan.Debug;
using MyDB = ObsaRix.MyDB;
using Prefik = BriviVan.Prefik;
using Variables = BriviVan.Variables;
using varAcc = BriviVan.varAcc;
using frmFilterTanggal = BriviVan.Data_Master.Data_Filter.frmFilterTanggal;
using FirebirdSql.Data.FirebirdClient;

using System.Net;
using System.Net.Sockets;


namespace RalbeLix
{
    /// <summary>
    /// Holds the connection state that decides whether closing the window hides it to the tray or
    /// ends the process: isConnect, isClosing and systemShutdown. It also holds the listener
    /// sockets and the period key shared by the posting code. All database work and posting runs on
    /// the UI thread, including work started by socket messages, which is marshalled through
    /// Invoke.
    /// </summary>
    public class frmHome : Form
    {
        SocketPermission permission;
        /// <summary>
        /// Listening socket bound to the address in txtIPSmartPosting on port 4051. It is kept
        /// between connects, so a second Connect to the same endpoint reuses it instead of binding
        /// again.
        /// </summary>
        Socket sListener;
        IPEndPoint ipEndPoint;
        /// <summary>
        /// Client socket of the most recent receive. ReceiveCallback overwrites it on every chunk,
        /// while AcceptCallback works with a local variable of the same name.
        /// </summary>
        Socket handler;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool LockWindowUpdate(IntPtr hWndLock);

        /// <summary>
        /// Tray icon with a one-item context menu. It stays in the notification area while the
        /// window is hidden, and Dispose releases it.
        /// </summary>
        private NotifyIcon trayIcon;
        private ContextMenu trayMenu;
        /// <summary>
        /// Set to true only by the tray Exit item after confirmation and by the worker-completed
        /// handler before a restart. While the form is connected, FormClosing cancels the close and
        /// minimizes unless this flag is true.
        /// </summary>
        private bool isClosing = false;
        /// <summary>
        /// Settings file opened in the constructor. PostingTransaksi reads its
        /// Penjualan_HargaJualIncTaxService key, which switches tax and service between
        /// already-included and added-on.
        /// </summary>
        private Bravivia.IniFile iniSetupApp;

        /// <summary>
        /// Set to true by a successful Connect and cleared by disconnecting or unposting. It
        /// decides whether a received socket message runs a posting pass or clicks Connect, and
        /// whether closing the window only minimizes it.
        /// </summary>
        private bool isConnect = false;
        /// <summary>
        /// 17 is the Windows WM_QUERYENDSESSION message, which is sent when the user session is
        /// ending.
        /// </summary>
        private int WM_QUERYENDSESSION = 17;
        /// <summary>
        /// Set by WndProc so that FormClosing lets the process end during logoff or shutdown
        /// instead of cancelling the close.
        /// </summary>
        private bool systemShutdown = false;


        /// <summary>
        /// Watches every window message for the end-session query, then passes the message on
        /// unchanged so normal handling still runs.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg.Equals(WM_QUERYENDSESSION))
            {
                systemShutdown = true;
            }
            base.WndProc(ref m);

        }

        /// <summary>
        /// The tray icon and menu are created before InitializeComponent. The icon image, however,
        /// comes from this.Icon, which InitializeComponent loads from resources, so that assignment
        /// has to stay after the call.
        /// </summary>
        public frmHome()
        {
            this.trayIcon = new NotifyIcon();
            this.trayMenu = new ContextMenu();

            InitializeComponent();

            // Create a simple tray menu with only one item.
            trayMenu.MenuItems.Add("Exit", OnExit);

            // Create a tray icon from the form's icon.
            trayIcon.Icon = new Icon(this.Icon, 40, 40);

            // Add menu to tray icon and show it.
            trayIcon.ContextMenu = trayMenu;
            // The tray icon starts visible; the Resize handler hides it whenever the window
            // returns to Normal.
            trayIcon.Visible = true;
            trayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseDoubleClick);

            // The path is fixed under Variables.appDataPath, and this form only reads from the
            // file, never writes to it.
            this.iniSetupApp = new Bravivia.IniFile(Variables.appDataPath + @"\Bravivia Accounting\iniSetupApp.ini");
        }

        /// <summary>
        /// base.OnLoad raises Load, so frmHome_Load and LoadConfig run after ShowInTaskbar is set.
        /// Shown, and with it the auto-connect loop, fires later and relies on the isAutoConnect
        /// value that LoadConfig has set.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            ShowInTaskbar = true;
            base.OnLoad(e);
        }
    
        /// <summary>
        /// Handler of the tray menu's Exit item. Answering No leaves everything running. Answering
        /// Yes sets isClosing first, so FormClosing does not turn the close into a minimize, and
        /// then the process is ended.
        /// </summary>
        private void OnExit(object sender, EventArgs e)
        {
            if (MessageBox.Show("Apakah Anda Yakin Menutup RalbeLix??", "Konfirmasi",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                isClosing = false;
                return;
            }
            else
            {


                isClosing = true;
                Application.Exit();
                Application.ExitThread();
                // Environment.Exit ends the whole process here, including pending socket callbacks
                // and any other threads.
                Environment.Exit(Environment.ExitCode);
                this.Close();
            }
        }
        /// <summary>
        /// Minimizing hides the window so it is reachable only from the tray. Returning to Normal
        /// hides the tray icon, and any other window state changes nothing here.
        /// </summary>
        private void TrayMinimizerForm_Resize(object sender, EventArgs e)
        {
            if (System.Windows.Forms.FormWindowState.Minimized == this.WindowState)
            {
                trayIcon.Visible = true;
                this.Hide();
            }
            else if (this.WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                trayIcon.Visible = false;
            }
        }

        /// <summary>
        /// Show makes the window visible again, and setting Normal raises Resize, which hides the
        /// tray icon.
        /// </summary>
        private void trayIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Shared CheckedChanged handler of both radio buttons. It branches on the sender's Tag
        /// rather than on Checked, so when the choice moves, the button losing its check also runs
        /// its branch. Tag "10" (Local) locks the server box to Localhost and shows the browse
        /// button. Tag "11" (Server) makes the box editable and shows the hint label instead.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton r = (RadioButton)sender;
            switch (r.Tag.ToString())
            {
                case "10":
                    this.txtServerName.ReadOnly = true;
                    this.txtServerName.Text = "Localhost";
                    this.btnBrowse.Visible = true;
                    this.lbstatus.Visible = false;
                    break;
                case "11":
                    this.txtServerName.ReadOnly = false;
                    this.btnBrowse.Visible = false;
                    this.lbstatus.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Copies the chosen .fdb path into txtDBPath; cancelling the dialog leaves the box as it
        /// was.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.txtDBPath.Text = this.openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Fills the settings panel from Config.ini and the MyDB values. Setting a checkbox's
        /// Checked to a new value raises its CheckedChanged handler, which writes the same key
        /// straight back to Config.ini. Loading can therefore rewrite keys whose stored value
        /// differs from the designer defaults, where both the posting and re-check boxes start
        /// checked.
        /// </summary>
        private void LoadConfig()
        {
            Bravivia.IniFile IniFile = new Bravivia.IniFile(Variables.appPath + @"\Config.ini");
            // Only the value 1 is treated as on by the checks below; any other stored number turns
            // the option off.
            this.isPostingNeraca = MyConvert.ToInt32(IniFile.IniReadValue("SMARTPOSTING", "POSTINGNERACA"));
            this.isAutoConnect = MyConvert.ToInt32(IniFile.IniReadValue("SMARTPOSTING", "AUTOCONNECT"));
            this.isReCekMutasi = MyConvert.ToInt32(IniFile.IniReadValue("SMARTPOSTING", "RECEKMUTASI"));

            // If ispostingjurnal.dll sits beside the program, journal and balance posting is
            // forced on, overriding the POSTINGNERACA key.
            if (System.IO.File.Exists(Variables.appPath + @"\ispostingjurnal.dll"))
            {
                this.cbPostingNeraca.Checked = true;
                isPostingNeraca = 1;
            }
            else
                this.isPostingNeraca = MyConvert.ToInt32(IniFile.IniReadValue("SMARTPOSTING", "POSTINGNERACA"));

            if (this.isPostingNeraca == 1)
                this.cbPostingNeraca.Checked = true;
            else
                this.cbPostingNeraca.Checked = false;

            if (this.isAutoConnect == 1)
                this.cbAutoConnect.Checked = true;
            else
                this.cbAutoConnect.Checked = false;

            if (this.isReCekMutasi == 1)
                this.cbCekMutasi.Checked = true;
            else
                this.cbCekMutasi.Checked = false;


            // Server is compared with Localhost ignoring case, or with 127.0.0.1. Checking a radio
            // button can run radioButton2_CheckedChanged, which may write Localhost into
            // txtServerName, so the stored server name is copied in only after the choice is made.
            if (MyDB.DBServer.ToUpper() == "Localhost".ToUpper() || MyDB.DBServer == "127.0.0.1")
            {
                this.radioButton1.Checked = true;
            }
            else
            {
                this.radioButton2.Checked = true;
            }

            this.txtServerName.Text = MyDB.DBServer;
            this.txtDBPath.Text = MyDB.DBPath;
            // The listener IP is shown exactly as stored and is validated only when Connect is
            // pressed.
            this.txtIPSmartPosting.Text = IniFile.IniReadValue("SMARTPOSTING", "IPSMARTPOSTING");
        }

        /// <summary>
        /// Flags read from Config.ini, where 1 means on. isAutoConnect is read by frmHome_Shown;
        /// the other two only seed the checkboxes, which the posting code reads directly.
        /// </summary>
        int isPostingNeraca = 0;
        int isAutoConnect = 0;
        int isReCekMutasi = 0;
        DateTime dtLastCekMutasi = DateTime.Now;
        /// <summary>
        /// Second gate of the re-check section of PostingTransaksi. That section runs only while
        /// cbCekMutasi is checked and this flag is true, and it clears the flag when it finishes.
        /// </summary>
        bool isCekMutasi = false;
        private void frmHome_Load(object sender, EventArgs e)
        {
            // Clears the designer's sample progress text before the settings are loaded.
            this.lbInfoPosting.Text = "";
            LoadConfig();
        }

        int rowCountJurnal2 = 0;

        #region Socket
        /// <summary>
        /// Binds a TCP listener on the IP in txtIPSmartPosting, port 4051, allowing up to 100
        /// pending connections, and starts an asynchronous accept. button1_Click has already parsed
        /// the same text, so a host name never reaches IPAddress.Parse here. Any failure, including
        /// a port already in use, shows the exception text and leaves the form connected with no
        /// listener.
        /// </summary>
        private void socketconnect()
        {
            try
            {
                // Demand throws a SecurityException when the caller may not accept TCP
                // connections; the catch below shows that error.
                permission = new SocketPermission(NetworkAccess.Accept, TransportType.Tcp, "", SocketPermission.AllPorts);
                permission.Demand();
                ipEndPoint = new IPEndPoint(IPAddress.Parse(txtIPSmartPosting.Text), 4051);
                // The listener of an earlier Connect stays open and still takes the messages.
                if (sListener != null && sListener.IsBound && sListener.LocalEndPoint.Equals(ipEndPoint))
                    return;

                sListener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                sListener.Bind(ipEndPoint);
                sListener.Listen(100);

                AsyncCallback callback = new AsyncCallback(AcceptCallback);
                // The listener is passed as the async state so that AcceptCallback can finish the
                // accept and then start the next one.
                sListener.BeginAccept(callback, sListener);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread when a client connects. It starts the first receive for
        /// that client with a fresh 1024-byte buffer, then immediately starts another BeginAccept
        /// so further clients can connect while this one is still sending. An exception raised
        /// before that second accept shows a message box from this background thread and ends the
        /// accept loop.
        /// </summary>
        public void AcceptCallback(IAsyncResult ar)
        {
            Socket listener = null;
            Socket handler = null;
            try
            {
                byte[] buffer = new Byte[1024];
                // Retrieve the listener socket from the callback.
                listener = (Socket)ar.AsyncState;

                // Use the listener socket to finish accepting the client socket.
                handler = listener.EndAccept(ar);
                // NoDelay = false keeps Nagle's algorithm on. It only affects sending, and this
                // code never sends anything back.
                handler.NoDelay = false;
                // The state object holds the client ("working") socket and
                // the receive buffer.
                object[] state = new Object[2];
                // ReceiveCallback reads the state array back by index, so slot 0 must stay the
                // buffer and slot 1 the client socket.
                state[0] = buffer;
                state[1] = handler;

                // Use the client socket to asynchronously receive any bytes
                // the client has sent.
                handler.BeginReceive(buffer, 0, buffer.Length,
                        SocketFlags.None, new AsyncCallback(ReceiveCallback), state);

                // Use the listener to again begin accepting clients, and point to the 
                // same callback function.
                AsyncCallback callback = new AsyncCallback(AcceptCallback);
                // The listener is again passed as the state, keeping the accept loop going for the
                // next client.
                listener.BeginAccept(callback, listener);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
            }

        }

        /// <summary>
        /// Handles one received chunk on a thread-pool thread. The chunk is decoded on its own and
        /// earlier chunks are not kept, so the end marker is searched for only inside this chunk.
        /// If the marker is found, the text before its last occurrence goes to richTextBox1 and no
        /// further receive is started on that socket. If it is not found, another 1024-byte receive
        /// is queued. In both cases the posting work then runs through Invoke, which blocks this
        /// callback until the UI thread has finished it.
        /// </summary>
        public void ReceiveCallback(IAsyncResult ar)
        {
            try
            {
                object[] state = (object[])ar.AsyncState;
                byte[] buffer = (byte[])state[0];

                // Assigning the field means the form always holds the socket of whichever client
                // sent the latest chunk.
                handler = (Socket)state[1];
                String content = String.Empty;
                // Read data from the client socket. 
                int bytesRead = handler.EndReceive(ar);

                // A zero-byte read means the peer closed the connection; nothing is done and no
                // further receive is queued.
                if (bytesRead > 0)
                {
                    // Encoding.Unicode is UTF-16 little-endian, so the marker is found only in
                    // text sent in that encoding.
                    content += Encoding.Unicode.GetString(buffer, 0, bytesRead);
                    if (content.IndexOf("<Client Quit>") > -1)
                    {
                        // All the data has been read from the client.
                        String data = content.Substring(0, content.LastIndexOf("<Client Quit>"));
                        // Worked example: a client sending "abc<Client Quit>" delivers 16 UTF-16
                        // characters, which is 32 bytes. data is "abc", and the box reports 3 × 2
                        // = 6 bytes, the UTF-16 size of the text before the marker.
                        this.Invoke((MethodInvoker)delegate
                        {
                            richTextBox1.Text = "Read " +
                                data.Length * 2 + " bytes from client.\n Data: " + data;
                        });
                    }
                    else
                    {
                        // Not all data received. Get more.
                        byte[] buffer1 = new Byte[1024];
                        // A fresh buffer is used for each chunk, and the state array is reused
                        // with the same slot layout.
                        state[0] = buffer1;
                        state[1] = handler;
                        handler.BeginReceive(buffer1, 0, buffer1.Length,
                          SocketFlags.None,
                          new AsyncCallback(ReceiveCallback), state);

                    }

                    // While connected, each chunk starts a full PostingTransaksi run, which
                    // selects its own rows from the database. While disconnected, clicking Connect
                    // reruns the whole connect sequence, including a first posting pass and
                    // socketconnect.
                    this.Invoke((MethodInvoker)delegate
                    {
                        if(isConnect)
                            this.PostingTransaksi(content);
                        else
                            this.button1.PerformClick();
                    });

                }
            }
            catch (Exception e)
            {
                // Failures, such as a reset connection, are shown from this background thread, and
                // no further receive is queued for that client.
                MessageBox.Show(e.ToString());
            }
        }
        #endregion 

        /// <summary>
        /// Period key built by Accounting.GetTahunBulan for the period the form last loaded.
        /// PostingTransaksi compares the company table's period against it to detect a period
        /// change.
        /// </summary>
        int tahunbulan_old = 0;
        bool isHitungNeraca = false;
        /// <summary>
        /// Recomputed by every PostingTransaksi run from the company table and also read by
        /// backgroundWorker1_RunWorkerCompleted.
        /// </summary>
        bool isResetPeriode = false;
        public bool isFail = false;
        /// <summary>
        /// Toggles the connection. When already connected, it only offers to disconnect: the flags
        /// and panel return to the disconnected state, but the socket listener stays open, so a
        /// later message clicks Connect again. Otherwise it validates the listener IP, saves the
        /// panel to Config.ini and rebuilds MyDB.ConStr from the values read back. It then opens
        /// the database and, on success, runs a first posting pass before starting the listener.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {

            if (isConnect)
            {
                // Answering No leaves the connection exactly as it is.
                if (MessageBox.Show("Data Telah Terkoneksi.\n\rApakah Anda Akan Menghentikan Koneksi Smart Posting??",
                        "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    lbInfoPosting.Text = "";
                    button1.Text = "Connect";
                    panel1.Enabled = true;
                    isConnect = false;
                    
                    this.lbInfoPosting.Text = "";
                    this.button1.Text = "Connect";
                    return;
                }
                else
                {
                    return;
                }
            }

            //Connect to database
            try
            {
                try
                {
                    // Parsed only to validate it; a host name such as the designer default
                    // Localhost is rejected here, and focus returns to the box.
                    IPAddress.Parse(txtIPSmartPosting.Text);
                }
                catch (Exception)
                {
                    MessageBox.Show("IP Smart Posting Salah.");
                    this.txtIPSmartPosting.SelectAll();
                    this.txtIPSmartPosting.Focus();
                    return;
                }

                // Minimizing sends the window to the tray through the Resize handler before the
                // long work starts.
                this.WindowState = FormWindowState.Minimized;

                //Save Config
                Bravivia.IniFile IniFile = new Bravivia.IniFile(Variables.appPath + @"\Config.ini");
                IniFile.IniWriteValue("DATABASE", "SERVER", this.txtServerName.Text);
                IniFile.IniWriteValue("DATABASE", "PATH", this.txtDBPath.Text);
                IniFile.IniWriteValue("SMARTPOSTING", "IPSMARTPOSTING", this.txtIPSmartPosting.Text);
                if (this.cbPostingNeraca.Checked)
                    IniFile.IniWriteValue("SMARTPOSTING", "POSTINGNERACA", "1");
                else
                    IniFile.IniWriteValue("SMARTPOSTING", "POSTINGNERACA", "0");

                if (this.cbAutoConnect.Checked)
                    IniFile.IniWriteValue("SMARTPOSTING", "AUTOCONNECT", "1");
                else
                    IniFile.IniWriteValue("SMARTPOSTING", "AUTOCONNECT", "0");

                if (this.cbCekMutasi.Checked)
                    IniFile.IniWriteValue("SMARTPOSTING", "RECEKMUTASI", "1");
                else
                    IniFile.IniWriteValue("SMARTPOSTING", "RECEKMUTASI", "0");

                // AUTOCONNECT is read back so the in-memory flag matches what was just saved.
                this.isAutoConnect = MyConvert.ToInt32(IniFile.IniReadValue("SMARTPOSTING", "AUTOCONNECT"));

                // Path and server are taken from the INI file just written rather than from the
                // text boxes, so MyDB holds exactly what is stored.
                MyDB.DBPath = IniFile.IniReadValue("DATABASE", "PATH");
                MyDB.DBServer = IniFile.IniReadValue("DATABASE", "SERVER");
                // Port 3050 is the Firebird default; the user and password come from MyDB
                // unchanged.
                MyDB.ConStr = "provider=FirebirdClient;Database=" + MyDB.DBPath + ";Data Source=" + MyDB.DBServer + ";User ID=" + MyDB.DBUSER + ";Password=" + MyDB.DBPASSWORD + ";Persist Security Info=True;Port=3050;";

                // MyFunction.BukaData reports whether the database opened; on false the panel is
                // re-enabled and the form stays disconnected.
                bool isdbOpen = MyFunction.BukaData();
                if (isdbOpen)
                {
                    this.WindowState = FormWindowState.Minimized;
                    this.button1.Text = "Connected";
                    isConnect = true;
                    panel1.Enabled = false;
                    // The lower button panel is disabled while MyFunction.BukaTabelConfig loads
                    // the configuration and is enabled again right after.
                    this.panel2.Enabled = false;
                    MyFunction.BukaTabelConfig();
                    this.panel2.Enabled = true;

                    // Records the period that BukaTabelConfig put into varAcc. The pass below
                    // therefore resets the period only if the company table holds a different one.
                    tahunbulan_old = Accounting.GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);

                  
                    this.Text = "RalbeLix - " + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc;
                    // This first pass runs on the UI thread before the listener exists. The window
                    // stays unresponsive until the pass finishes, and socket messages can only
                    // arrive after it.
                    this.PostingTransaksi("Ready Posting");
                    socketconnect();
                    panel1.Enabled = false;
                }
                else
                {
                    panel1.Enabled = true;
                    isConnect = false;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// During a session end, or while disconnected, the close goes ahead and Environment.Exit
        /// ends the process at once. While connected, a close that did not come from the tray Exit
        /// item is cancelled and the window is minimized, so posting and listening continue.
        /// </summary>
        private void frmHome_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.systemShutdown)
            {
                e.Cancel = false;
                Environment.Exit(Environment.ExitCode);
            }
            else if (!isConnect)
            {
                e.Cancel = false;
                Environment.Exit(Environment.ExitCode);
            }
            else
            {
                if (isClosing == false)
                {
                    e.Cancel = true;
                    this.WindowState = FormWindowState.Minimized;
                }
            }
        }

        /// <summary>
        /// Unposts posted, non-pending genjur rows with keltrans 2 dated inside a range chosen in
        /// frmFilterTanggal. A connected form is disconnected first, after confirmation. Rows are
        /// processed newest indextable first: JualBeli.UnpostingPembelian is called with false, the
        /// journal is queued in TEMP_POSTINGLIST with ISPOSTING = 0, and genjur.isposted is
        /// cleared. The form is left disconnected at the end.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (isConnect)
            {
                if (MessageBox.Show("Data Telah Terkoneksi.\n\rApakah Anda Akan Menghentikan Koneksi Smart Posting??",
                        "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    lbInfoPosting.Text = "";
                    panel1.Enabled = true;
                    isConnect = false;
                }
                else
                {
                    return;
                }
            }

            // The settings panel stays disabled during the run and is re-enabled on each normal
            // way out of the method.
            panel1.Enabled = false;

            try
            {
                //Save Config
                Bravivia.IniFile IniFile = new Bravivia.IniFile(Variables.appPath + @"\Config.ini");
                IniFile.IniWriteValue("DATABASE", "SERVER", this.txtServerName.Text);
                IniFile.IniWriteValue("DATABASE", "PATH", this.txtDBPath.Text);
                if (this.cbPostingNeraca.Checked)
                    IniFile.IniWriteValue("SMARTPOSTING", "POSTINGNERACA", "1");
                else
                    IniFile.IniWriteValue("SMARTPOSTING", "POSTINGNERACA", "0");

                if (this.cbAutoConnect.Checked)
                    IniFile.IniWriteValue("SMARTPOSTING", "AUTOCONNECT", "1");
                else
                    IniFile.IniWriteValue("SMARTPOSTING", "AUTOCONNECT", "0");

                if (this.cbCekMutasi.Checked)
                    IniFile.IniWriteValue("SMARTPOSTING", "RECEKMUTASI", "1");
                else
                    IniFile.IniWriteValue("SMARTPOSTING", "RECEKMUTASI", "0");

                this.isAutoConnect = MyConvert.ToInt32(IniFile.IniReadValue("SMARTPOSTING", "AUTOCONNECT"));

                MyDB.DBPath = IniFile.IniReadValue("DATABASE", "PATH");
                MyDB.DBServer = IniFile.IniReadValue("DATABASE", "SERVER");
                MyDB.ConStr = "provider=FirebirdClient;Database=" + MyDB.DBPath + ";Data Source=" + MyDB.DBServer + ";User ID=" + MyDB.DBUSER + ";Password=" + MyDB.DBPASSWORD + ";Persist Security Info=True;Port=3050;";


                bool isdbOpen = MyFunction.BukaData();
                // Both opening the database and MyFunction.BukaTabelConfig must succeed; otherwise
                // the form reports that the database could not be opened.
                if (isdbOpen && MyFunction.BukaTabelConfig())
                {
                    DateTime dari = default(DateTime);
                    DateTime hingga = default(DateTime);
                    int rowCount = 0;
                    frmFilterTanggal frmFilter = new frmFilterTanggal();
                    // Cancelling the date dialog returns without unposting anything.
                    if (frmFilter.ShowDialog(this) == DialogResult.OK)
                    {
                        dari = frmFilter.dtDari.Value;
                        hingga = frmFilter.dtHingga.Value;
                    }
                    else
                    {
                        isConnect = false;
                        panel1.Enabled = true;
                        return;
                    }

                    if (MessageBox.Show("Anda yakin meng-unposting transasksi tanggal '" + dari.ToShortDateString() + "' hingga '" + hingga.ToShortDateString() + "'??", "Konfirmasi",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                        frm.Loading2.Show(this);

                        // Dates enter the SQL as month/day/year without zero padding, the same
                        // order this form uses for every date literal it sends to Firebird.
                        string _dtDari = dari.Month + "/" + dari.Day + "/" + dari.Year;
                        string _dtHingga = hingga.Month + "/" + hingga.Day + "/" + hingga.Year;

                        // ispending <> 1 leaves pending journals untouched, and descending
                        // indextable unposts the newest entries first.
                        DataTable dt = FirebirdAccess.GetDataTable("select * from genjur where tanggal >= '" + _dtDari + "' and tanggal <='" + _dtHingga + "' and genjur.keltrans=2 and genjur.ISPOSTED = 1 and genjur.ispending <> 1 and genjur.keltrans is not null order by genjur.indextable desc");
                        foreach (DataRow item in dt.Rows)
                        {
                            if (frm.Loading2 != null)
                            {
                                // rowCount starts at 0 and is incremented after each row, so the
                                // header shows how many rows are already finished.
                                frm.Loading2.lbHeader.Text = "Unposting " + rowCount + " dari " + dt.Rows.Count;
                                frm.Loading2.lbDetail.Text = "Unposting Transaksi '" + FirebirdAccess.MyLookup("noref", "genjur", "noindex", item["noindex"].ToString()) + "'";
                                frm.Loading2.lbHeader.Refresh();
                                frm.Loading2.lbDetail.Refresh();
                                frm.Loading2.imloading.Refresh();
                                frm.Loading2.Refresh();
                            }

                            #region Update Stok Yang Sudah Di Packing
                            DataTable dtDetail = FirebirdAccess.GetDataTable("select * from penjualan_detail where indexpenjualan=(select noindex from penjualan where nojurnal='" + item["noindex"].ToString() + "')");
                            foreach (DataRow item2 in dtDetail.Rows)
                            {
                            }
                            #endregion

                            JualBeli.UnpostingPembelian(item["noindex"].ToString(), false);
                            // UPDATE OR INSERT ... MATCHING (NOJURNAL) resets an existing queue
                            // entry instead of adding a second one. This queue entry is what puts
                            // the sale back into the POS section of PostingTransaksi.
                            FirebirdAccess.RunQuery("UPDATE OR INSERT INTO TEMP_POSTINGLIST (NOJURNAL, KELTRANS, ISPOSTING) VALUES ('" + item["noindex"].ToString() + "', 2, 0) MATCHING (NOJURNAL);");
                            // With isposted back at 0, the sale also matches the keltrans 2 group
                            // of PostingTransaksi. The POS section runs first and sets isposted =
                            // 1 when it succeeds, so that later group normally no longer selects
                            // the sale.
                            FirebirdAccess.RunQuery("update genjur set isposted=0 where noindex = '" + item["noindex"].ToString() + "'");
                            rowCount++;
                        }

                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.isClose = false;
                            frm.Loading2.Close();
                            frm.Loading2.Dispose();
                        }
                    }

                    // This message appears after the loop and also when the confirmation was
                    // answered No.
                    MessageBox.Show("Unposting Selesai");
                    panel1.Enabled = true;
                    isConnect = false;
                }
                else
                {
                    panel1.Enabled = true;
                    isConnect = false;
                    MessageBox.Show("Tidak Dapat Membuka Database");
                }

            }
            catch (Exception)
            {
            }
        }

        private void txtDBPath_KeyDown(object sender, KeyEventArgs e)
        {
           

        }

        /// <summary>
        /// One full posting pass over the open accounting period, run on the UI thread. It first
        /// reloads the configuration if the company table's period has moved. It then posts, in
        /// order: keltrans 3/31/32, the POS queue from TEMP_POSTINGLIST, keltrans 2/21/22, keltrans
        /// 5/51/52/53, and keltrans 100 check-ins. The genjur groups take non-pending rows with
        /// ISPOSTED = 0 dated inside the period, in indextable order. Each group flags its rows
        /// posted even when cbPostingNeraca is off, in which case no journals are written.
        /// </summary>
        private void PostingTransaksi(string msg)
        {
            #region BukaData
            int TahunPeriode = 0;
            int BulanPeriode = 0;
            // If company holds several rows, the last one read sets the period.
            System.Data.DataTable dt5 = FirebirdAccess.GetDataTable("select * from company");
            foreach (DataRow drow in dt5.Rows)
            {
                BulanPeriode = MyConvert.ToInt32(drow["PERIODMONTH"].ToString());
                TahunPeriode = MyConvert.ToInt32(drow["PERIODYEAR"].ToString());
            }

            int newtahunbulan = Accounting.GetTahunBulan(TahunPeriode, BulanPeriode);
            // A different key means the company table now holds another period, so the
            // configuration is reloaded before anything is posted.
            if (tahunbulan_old != newtahunbulan)
            {
                isResetPeriode = true;
            }
            else
                isResetPeriode = false;

            if (isResetPeriode)
            {
                MyFunction.BukaTabelConfig();

                // The new key is taken from varAcc after BukaTabelConfig, not from the company row
                // read above.
                tahunbulan_old = Accounting.GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);

                this.Text = "RalbeLix - " + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc;
            }
            #endregion

            // The settings panel stays disabled for the rest of the connection; this method never
            // re-enables it.
            panel1.Enabled = false;

            int row_count = 0;
            int row_count1 = 0;
            int row_count2 = 0;
            int row_count3 = 0;
            int row_count4 = 0;
            int row_count5 = 0;


            #region lbInfoPosting
            this.lbInfoPosting.Visible = true;
            // Period bounds as month/day/year strings. For example, month 4 with a last day of 30
            // from GetTanggalAkhirBulan gives "4/01/YYYY" to "4/30/YYYY". The selection queries of
            // the posting groups are limited to this range.
            string dari = (varAcc.PeriodeBulanAcc + "/01/" + varAcc.PeriodeTahunAcc) ?? "";
            string sampai = (varAcc.PeriodeBulanAcc + "/" + Accounting.GetTanggalAkhirBulan(varAcc.PeriodeBulanAcc, varAcc.PeriodeTahunAcc) + "/" + varAcc.PeriodeTahunAcc) ?? "";
            // Rows are taken in indextable order so that earlier entries are posted before later
            // ones.
            DataTable dt = FirebirdAccess.GetDataTable("select genjur.noindex as nojurnal, extract(month from genjur.tanggal) as bulan, extract(year from genjur.tanggal) as tahun, genjur.noref, genjur.keltrans as kelompok " +
                                            "from genjur where (genjur.keltrans=3 or genjur.keltrans=31 or genjur.keltrans=32) and genjur.tanggal >= '" + dari + "' and genjur.tanggal <= '" + sampai + "' " +
                                            "and genjur.ISPOSTED = 0 and genjur.ispending <> 1 and genjur.keltrans is not null order by genjur.indextable asc");
            foreach (DataRow item in dt.Rows)
            {
                // Refresh repaints the label immediately, because the UI thread is busy until the
                // pass ends.
                this.lbInfoPosting.Text = "Posting Pembelian " + (row_count + 1) + " dari " + dt.Rows.Count;
                this.lbInfoPosting.Refresh();

                int kelTrans = MyConvert.ToInt32(item["kelompok"].ToString());
                string noJurnal = item["nojurnal"].ToString();
                // Year and month come from the transaction's own date, not from the open period.
                int Bln = MyConvert.ToInt32(item["bulan"].ToString());
                int Thn = MyConvert.ToInt32(item["tahun"].ToString());
                int TaBln = Accounting.GetTahunBulan(Thn, Bln);
                // With posting on, keltrans 3 and 31 get their special journals and 32 gets none.
                // Every row then goes through PostingJurnal2 and PostingNeraca, in that order.
                if (this.cbPostingNeraca.Checked)
                {
                    Debug.DebugTime("Posting JurnalKhususPembelian - Start");
                    switch (kelTrans)
                    {
                        case 3:
                            Accounting.PostingJurnalKhususPembelian(noJurnal);
                            break;
                        case 31:
                            Accounting.PostingJurnalKhususReturPembelian(noJurnal);
                            break;
                        case 32:
                            break;
                    }
                    Debug.DebugTime("Posting JurnalKhususPembelian - End");
                    Debug.DebugTime("Posting Jurnal2 - Start");
                    Accounting.PostingJurnal2(noJurnal);
                    Debug.DebugTime("Posting Jurnal2 - End");
                    Debug.DebugTime("Posting Neraca - Start");
                    Accounting.PostingNeraca(noJurnal);
                    Debug.DebugTime("Posting Neraca - End");
                }

                // The row is flagged even if no journal was written, so later passes do not pick
                // it up again.
                FirebirdAccess.RunQuery("update genjur set isposted=1 where noindex = '" + noJurnal + "'");
                row_count++;
            }
            #endregion


            #region POSTING PENJUALAN POS
            // The POS queue: TEMP_POSTINGLIST entries still at ISPOSTING = 0, joined to their
            // genjur and penjualan rows. The join brings in header totals and account codes for
            // costs, discount, tuslah, embalase, charge, markup and doctor commission. Entries
            // dated outside the open period stay queued until a pass runs for their period.
            string sqlPOS = "select p.*, extract(month from g.tanggal) as bulan, extract(year from g.tanggal) as tahun, g.deptid, g.isposted, jual.AKUNBIAYA, jual.TOTAL_BIAYA, jual.AKUNDISKON, jual.DISKON_NOMINAL, jual.APOTEK_AKUNTUSLAH, jual.APOTEK_TOTALTUSLAH, jual.APOTEK_AKUNEMBALASE, jual.APOTEK_TOTALEMBALASE, jual.AKUN_CHARGE, jual.PERSEN_CHARGE, jual.AKUNPENJUALAN, jual.TOTAL_PENJUALAN, jual.APOTEK_AKUNMARKUP, jual.APOTEK_MARKUP, jual.APOTEK_AKUNKOMISIDOKTER, jual.APOTEK_DOKTERNOMINAL from TEMP_POSTINGLIST p inner join genjur g on p.nojurnal=g.noindex inner join penjualan jual on jual.nojurnal = g.noindex where p.ISPOSTING = 0 and g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "'  order by p.noindex";
            dt = FirebirdAccess.GetDataTable(sqlPOS);
            foreach (DataRow item in dt.Rows)
            {
                Debug.DebugTime("Penjualan POS - 0");
                this.lbInfoPosting.Text = "Posting Penjualan POS " + (row_count1 + 1) + " dari " + dt.Rows.Count;
                this.lbInfoPosting.Refresh();
                this.Refresh();

                Debug.DebugTime("isposted : " + item["isposted"].ToString());
                Debug.DebugTime("Penjualan POS - 1");
                int Tahun = 0;
                int Bulan = 0;
                int Deptid = -1;
                // Deptid stays -1 unless the genjur value is read below.
                bool cekPPN = false;
                // All work for one sale runs inside this try. On failure, the catch skips the
                // posted flag and the stored procedure, so the queue entry stays at ISPOSTING = 0
                // and is selected again on the next pass.
                try
                {
                    // strSql collects the tax, service, revenue and header journal lines for the
                    // whole sale. It runs once near the end, and only when posting is on.
                    StringBuilder strSql = new StringBuilder();
                    Bulan = MyConvert.ToInt32(item["bulan"].ToString());
                    Tahun = MyConvert.ToInt32(item["tahun"].ToString());
                    Deptid = MyConvert.ToInt32(item["deptid"].ToString());

                    // When the key is "1", prices already include tax and service, and those parts
                    // are taken out of the gross amount; otherwise they are added on top.
                    if ((iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_HargaJualIncTaxService") == "1"))
                        cekPPN = true;
                    else
                        cekPPN = false;

                    Debug.DebugTime("Penjualan POS - 2");
                    int TaBln = Accounting.GetTahunBulan(Tahun, Bulan);
                    // Detail lines come from the newest penjualan row for this journal (highest
                    // indextable). Each is joined to its item's flags and accounts, its tax row
                    // and its service row.
                    DataTable dtPenjualanDetail = FirebirdAccess.GetDataTable("select pd.*, inv.nama as namabarang, inv.isjasa, inv.ISHPPSAMADENGANHARGAJUAL, inv.QTYSATUANPENGALI as qtypengaliInv, inv.hargabeli, INV.ISRAKITAN, inv.KODERAKITAN,  inv.METODEHPP, inv.AkunPersediaan, inv.AkunHPP, inv.AkunPendapatan, pajak.akunjual, pajak.pajak,  s.AKUNSERVICE, s.PERSENSERVICE  from penjualan_detail pd  inner join inventory inv on pd.kodebarang=inv.noindex  left outer join pajak on pd.idpajak=pajak.noindex  left outer join h_service s on pd.IDSERVICE = s.noindex  where indexpenjualan=(select  first 1 skip 0 noindex from penjualan where nojurnal='" + item["nojurnal"].ToString() + "' order by indextable desc)");
                    foreach (DataRow itemPenjualanDetail in dtPenjualanDetail.Rows)
                    {
                        #region Insert MUTASIPERSEDIAAN
                        string nama_barang = itemPenjualanDetail["namabarang"].ToString();
                        string kodebarang = itemPenjualanDetail["KODEBARANG"].ToString();
                        string gudang = itemPenjualanDetail["GUDANG"].ToString();
                        int isjasa = MyConvert.ToInt32(itemPenjualanDetail["isjasa"].ToString());
                        int isbarangshp = MyConvert.ToInt32(itemPenjualanDetail["ISHPPSAMADENGANHARGAJUAL"].ToString());
                        int ISRAKITAN = MyConvert.ToInt32(itemPenjualanDetail["ISRAKITAN"].ToString());
                        string koderakitan = itemPenjualanDetail["KODERAKITAN"].ToString();
                        int metodeHPP = MyConvert.ToInt32(itemPenjualanDetail["METODEHPP"].ToString());
                        string AkunPersediaan = itemPenjualanDetail["AkunPersediaan"].ToString();
                        string AkunHPP = itemPenjualanDetail["AkunHPP"].ToString();
                        string AkunPendapatan = itemPenjualanDetail["AkunPendapatan"].ToString();
                        string AkunService = itemPenjualanDetail["AKUNSERVICE"].ToString();
                        double PersenService = MyConvert.ToDouble(itemPenjualanDetail["PERSENSERVICE"]);
                        // A line whose item has no revenue account shows a blocking message box
                        // and is then skipped, with no stock movement or journal. The rest of the
                        // sale continues.
                        if (AkunPendapatan == null || AkunPendapatan == "")
                        {
                            MessageBox.Show("Akun Pendapatan Atas '" + nama_barang + "' Kosong.\n\rSetting dulu Akun Pendapatan atas persediaan tersebut kemudian simpan ulang.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }
                        double qty = 0; double hargasatuandasar = 0; double hargapokok = 0; double terjual = 0; double hargajual = 0;
                        // APOTEK_ISRACIK = 1 marks a compounded line. Each component in
                        // apotek_racikandetail gets its own stock-out row, stock refresh and cost
                        // journal. The line itself still goes through the normal steps after this
                        // block.
                        if (MyConvert.ToInt32(itemPenjualanDetail["APOTEK_ISRACIK"].ToString()) == 1)
                        {
                            DataTable dtRacik = FirebirdAccess.GetDataTable("select * from apotek_racikandetail where idracikan=(select noindex from apotek_racikan where nojurnal='" + item["nojurnal"].ToString() + "' and idbarang='" + kodebarang + "')");
                            foreach (DataRow itemRacik in dtRacik.Rows)
                            {
                                string kodebarang_racik = itemRacik["IDBARANG"].ToString();
                                // Component quantity in base units is JUMLAH × QTYSATUANPENGALI;
                                // for example, 2 of a unit worth 10 base units gives 20.
                                double qty_racik = MyConvert.ToDouble(itemRacik["JUMLAH"].ToString()) * MyConvert.ToDouble(itemRacik["QTYSATUANPENGALI"].ToString());
                                double hargajual_racik = Persediaan.GetHargaSatuanDasar(kodebarang_racik, itemRacik["IDSATUAN"].ToString(), MyConvert.ToDouble(itemRacik["HARGA"].ToString()), MyConvert.ToDouble(itemRacik["QTYSATUANPENGALI"].ToString()));
                                // Cost per base unit for that quantity at this warehouse, read
                                // before the stock-out row below is written.
                                double hargapokok_racik = Persediaan.GetHargaPokok(kodebarang_racik, gudang, qty_racik);
                                // Stock-out row: masuk 0, keluar the base quantity, hargapokok the
                                // cost, and HargaJual the component's base-unit price.
                                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                                                    "VALUES('" + kodebarang_racik + "', '" + gudang + "', '" + item["nojurnal"].ToString() + "', " + 0 + ", " + qty_racik + ", " + hargapokok_racik + ", " + 0 + ", " + hargajual_racik + "); ");
                                Persediaan.UpdateTerjualMutasiPersediaan(item["nojurnal"].ToString(), kodebarang_racik, gudang, qty_racik);

                                //Update Stockpergudang
                                string sql_persediaan1_1 = "select sum(masuk - keluar) as Stock from mutasipersediaan where kodebarang = '" + kodebarang_racik + "' and gudang = '" + gudang + "'";
                                // Warehouse stock is recomputed from all movement rows rather than
                                // adjusted, so the total includes the row just inserted.
                                double stock_1 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaan1_1, "stock"));
                                // UPDATE OR INSERT ... MATCHING (kodebarang, gudang) updates the
                                // existing item-warehouse row, or adds one when none exists.
                                FirebirdAccess.RunQuery("update or Insert Into STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + kodebarang_racik + "', '" + gudang + "', " + stock_1 + ") MATCHING (kodebarang, gudang)");

                                //update stock opname_inventory
                                Persediaan.UpdateInventory(kodebarang_racik, Persediaan.GetStockPersediaan(kodebarang_racik, "-1"), 0, Persediaan.GetHargaPokok(kodebarang_racik, gudang, 1));

                                #region posting jurnal OHAR
                                // Cost journal for the component: the item's inventory account is
                                // credited and its cost-of-goods account debited with |cost ×
                                // quantity|. Both lines carry the sale's journal id, department
                                // and period.
                                if (this.cbPostingNeraca.Checked)
                                {
                                    StringBuilder Jurnal = new StringBuilder();
                                    string _AkunPersediaan = ""; string _AkunHPP = "";
                                    DataTable dt4 = FirebirdAccess.GetDataTable("select akunpersediaan, akunhpp from inventory where noindex = '" + kodebarang_racik + "';");
                                    foreach (DataRow item4 in dt4.Rows)
                                    {
                                        _AkunPersediaan = item4["AKUNPERSEDIAAN"].ToString();
                                        _AkunHPP = item4["AKUNHPP"].ToString();
                                    }
                                    string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + _AkunPersediaan + "', " + Deptid + ", 0, " + Math.Abs((hargapokok_racik) * qty_racik) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                    Jurnal.Append(j1);
                                    string j2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + _AkunHPP + "', " + Deptid + ", " + Math.Abs((hargapokok_racik) * qty_racik) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                    Jurnal.Append(j2);
                                    FirebirdAccess.RunSQLScript(Jurnal.ToString());
                                }
                                #endregion
                            }
                        }
                        else if (isjasa == 1 && ISRAKITAN == 1)
                        {
                            // A service item flagged ISRAKITAN expands into the components listed
                            // in ITEMRAKITAN under its KODERAKITAN. Each component leaves stock at
                            // sold quantity × JUMLAH × QTYSATUANPENGALI; for example, 3 packages
                            // holding 2 units of 1 base unit each take 6.
                            DataTable dtItemPaket = FirebirdAccess.GetDataTable("select * from ITEMRAKITAN where indexrakitan = '" + koderakitan + "'");
                            foreach (DataRow item2 in dtItemPaket.Rows)
                            {
                                string kodebarangRakitan = item2["KODEBARANG"].ToString();
                                string satuanRakitan = item2["SATUAN"].ToString();
                                double jumlahRakitan__ = MyConvert.ToDouble(itemPenjualanDetail["qty"]);
                                double jumlahRakitan_ = jumlahRakitan__ * (MyConvert.ToDouble(item2["JUMLAH"]) * MyConvert.ToDouble(item2["QTYSATUANPENGALI"]));
                                double hargapokokRakitan = Persediaan.GetHargaPokok(kodebarangRakitan, gudang, jumlahRakitan_);
                                // Component rows are written with HargaJual 0; the selling price
                                // is recorded on the package's own movement row below.
                                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                                                   "VALUES('" + kodebarangRakitan + "', '" + gudang + "', '" + item["nojurnal"].ToString() + "', " + 0 + ", " + jumlahRakitan_ + ", " + hargapokokRakitan + ", " + 0 + ", " + 0 + "); ");
                                Persediaan.UpdateTerjualMutasiPersediaan(item["nojurnal"].ToString(), kodebarangRakitan, gudang, jumlahRakitan_);

                                //Update Stockpergudang
                                string sql_persediaan1_1 = "select sum(masuk - keluar) as Stock from mutasipersediaan where kodebarang = '" + kodebarangRakitan + "' and gudang = '" + gudang + "'";
                                double stock_1 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaan1_1, "stock"));
                                FirebirdAccess.RunQuery("update or Insert Into STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + kodebarangRakitan + "', '" + gudang + "', " + stock_1 + ") MATCHING (kodebarang, gudang)");

                                //update stock opname_inventory
                                Persediaan.UpdateInventory(kodebarangRakitan, Persediaan.GetStockPersediaan(kodebarangRakitan, "-1"), 0, Persediaan.GetHargaPokok(kodebarangRakitan, gudang, 1));

                                #region posting jurnal OHAR
                                // Same cost journal as for compounded components, using each
                                // package component's own accounts.
                                if (this.cbPostingNeraca.Checked)
                                {
                                    StringBuilder Jurnal = new StringBuilder();
                                    string _AkunPersediaan = ""; string _AkunHPP = "";
                                    DataTable dt4 = FirebirdAccess.GetDataTable("select akunpersediaan, akunhpp from inventory where noindex = '" + kodebarangRakitan + "';");
                                    foreach (DataRow item4 in dt4.Rows)
                                    {
                                        _AkunPersediaan = item4["AKUNPERSEDIAAN"].ToString();
                                        _AkunHPP = item4["AKUNHPP"].ToString();
                                    }
                                    string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + _AkunPersediaan + "', " + Deptid + ", 0, " + Math.Abs(hargapokokRakitan * jumlahRakitan_) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                    Jurnal.Append(j1);
                                    string j2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + _AkunHPP + "', " + Deptid + ", " + Math.Abs(hargapokokRakitan * jumlahRakitan_) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                    Jurnal.Append(j2);
                                    FirebirdAccess.RunSQLScript(Jurnal.ToString());
                                }
                                #endregion
                            }
                        }

                        double qtyC = 0;

                        double qtysatuanpengali = MyConvert.ToDouble(itemPenjualanDetail["QTYSATUANPENGALI"].ToString());
                        // qtyC is the sold quantity in base units (QTY × QTYSATUANPENGALI). It is
                        // used to turn the line total into a per-base-unit price.
                        qtyC = MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * qtysatuanpengali;
                        // A multiplier of 0 on the line is replaced from uom_multi for this item
                        // and unit. If several rows match, the last one wins; if none match, qtyC
                        // stays 0.
                        if (MyConvert.ToDouble(itemPenjualanDetail["QTYSATUANPENGALI"].ToString()) == 0)
                        {
                            DataTable dtSatuan = FirebirdAccess.GetDataTable("select * from uom_multi where idbarang='" + kodebarang + "' and IDSATUAN = '" + itemPenjualanDetail["SATUAN"].ToString() + "' ");
                            if (dtSatuan.Rows.Count > 0)
                            {
                                foreach (DataRow itemSatuan in dtSatuan.Rows)
                                {
                                    qtysatuanpengali = MyConvert.ToDouble(itemSatuan["QTYSATUANPENGALI"].ToString());
                                    qtyC = MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * qtysatuanpengali;
                                }
                            }
                        }

                        double discount = MyConvert.ToDouble(itemPenjualanDetail["DISKON_CURRENCY"].ToString());
                        double subtotal = MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString());
                        double hargabeli = MyConvert.ToDouble(itemPenjualanDetail["hargabeli"].ToString());
                        // The line total after discount depends on the setup. With
                        // Penjualan_DiskonDalam = 0, DISKON is a percent of QTY × HARGA1.
                        // Otherwise DISKON_CURRENCY is an amount: per unit when
                        // Penjualan_DiskonPer is 0, and for the whole line when it is not.
                        // Example: QTY 2, HARGA1 10000 and DISKON 10 give 20000 − 2000 = 18000; a
                        // per-unit DISKON_CURRENCY of 500 gives 19000.
                        if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                subtotal =(MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())) - ((MyConvert.ToDouble(itemPenjualanDetail["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())));
                            else
                                subtotal = (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())) - ((MyConvert.ToDouble(itemPenjualanDetail["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())));
                        }
                        else
                        {
                            if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                subtotal = (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())) - ((MyConvert.ToDouble(itemPenjualanDetail["DISKON_CURRENCY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString())));
                            else
                                subtotal = (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())) - ((MyConvert.ToDouble(itemPenjualanDetail["DISKON_CURRENCY"].ToString())));
                        }
                        // The total is divided by the base quantity: 18000 over qtyC 2 (multiplier
                        // 1) gives 9000 per base unit, which becomes the row's HargaJual.
                        subtotal = subtotal / qtyC;

                        qty = (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * qtysatuanpengali);
                        hargasatuandasar = subtotal;
                        hargajual = 0;

                        // The cost written to the movement row depends on the item. Items flagged
                        // ISHPPSAMADENGANHARGAJUAL use the per-unit price. Other items use
                        // Persediaan.GetHargaPokok with the item's costing method. A zero result
                        // falls back to the purchase price, and service items always get 0.
                        if (isbarangshp == 1)
                            hargajual = hargasatuandasar;
                        else
                            hargajual = Persediaan.GetHargaPokok(kodebarang, gudang, qty, metodeHPP, hargabeli);

                        if (hargajual == 0)
                        {
                            hargajual = hargabeli;
                        }

                        if (isjasa == 1)
                            hargajual = 0;

                        // The hargajual variable fills the hargapokok column, and hargasatuandasar
                        // fills HargaJual.
                        FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                "VALUES('" + kodebarang + "', '" + gudang + "', '" + item["nojurnal"].ToString() + "', " + 0 + ", " + qty + ", " + hargajual + ", " + 0 + ", " + hargasatuandasar + ")");

                        Persediaan.UpdateTerjualMutasiPersediaan(item["nojurnal"].ToString(), kodebarang, gudang, qty);

                        #region Update Stockpergudang
                        // Service items leave warehouse stock and the inventory record untouched,
                        // although their movement row was still written above.
                        if (isjasa != 1)
                        {
                        string sql_persediaan1 = "select sum(masuk - keluar) as Stock from mutasipersediaan where kodebarang = '" + kodebarang + "' and gudang = '" + gudang + "'";
                        double stock = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaan1, "stock"));
                        FirebirdAccess.RunQuery("update or Insert Into STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + kodebarang + "', '" + gudang + "', " + stock + ") MATCHING (kodebarang, gudang)");

                        //update stock opname_inventory
                        Persediaan.UpdateInventory(kodebarang, stock, hargabeli, hargajual);
                        }
                        #endregion
                        #endregion

                        #region insert posting jurnal
                        // Per-line journal when posting is on. For non-service items, |cost ×
                        // quantity| moves between inventory and cost of goods. A positive quantity
                        // credits inventory and debits cost; zero or negative quantity swaps the
                        // sides. These two lines run immediately, whereas the revenue, tax and
                        // service lines wait in strSql.
                        if (this.cbPostingNeraca.Checked)
                        {
                            string _AkunPersediaan = AkunPersediaan;
                            string _AkunHPP = AkunHPP;
                            string _AkunPendapatan = AkunPendapatan;

                            StringBuilder jurnal = new StringBuilder();
                            #region JURNAL BARANG NON JASA
                            if (isjasa != 1)
                            {
                            if (qty > 0)
                            {
                                string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + _AkunPersediaan + "', " + Deptid + ",0, " + Math.Abs(hargajual * qty) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                jurnal.Append(j1);
                                string j2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + _AkunHPP + "', " + Deptid + "," + Math.Abs(hargajual * qty) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                jurnal.Append(j2);
                                FirebirdAccess.RunSQLScript(jurnal.ToString());
                            }
                            else
                            {
                                string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + _AkunPersediaan + "', " + Deptid + ", " + Math.Abs(hargajual * qty) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                jurnal.Append(j1);
                                string j2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + _AkunHPP + "', " + Deptid + ", 0, " + Math.Abs(hargajual * qty) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                jurnal.Append(j2);
                                FirebirdAccess.RunSQLScript(jurnal.ToString());
                            }
                            }
                            #endregion

                            double subtotalJurnal = 0;
                            double pajakJurnal = 0;
                            double hppJurnal = 0;
                            string jrnAkunSales = itemPenjualanDetail["AKUNPENDAPATAN"].ToString();
                            double nilaiJrnSales = 0;

                            // Revenue amount for the line. When Penjualan_TampilkanDiskon is on,
                            // the same discount rules as above apply to QTY × HARGA1; otherwise
                            // the gross QTY × HARGA1 is used.
                            if (SetupProgram.GetBoolValueSetupProgram("Penjualan_TampilkanDiskon"))
                                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                        nilaiJrnSales = (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())) - ((MyConvert.ToDouble(itemPenjualanDetail["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())));
                                    else
                                        nilaiJrnSales = (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())) - ((MyConvert.ToDouble(itemPenjualanDetail["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())));
                                }
                                else
                                {
                                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                                        nilaiJrnSales = (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())) - ((MyConvert.ToDouble(itemPenjualanDetail["DISKON_CURRENCY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString())));
                                    else
                                        nilaiJrnSales = (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString())) - ((MyConvert.ToDouble(itemPenjualanDetail["DISKON_CURRENCY"].ToString())));
                                }
                            else
                                nilaiJrnSales = (MyConvert.ToDouble(itemPenjualanDetail["QTY"].ToString()) * MyConvert.ToDouble(itemPenjualanDetail["HARGA1"].ToString()));

                            //jrnAkunPajak
                            string jrnAkunPajak = "";
                            double jrnPajakpersen = 0;

                            //jrnAkunService
                            string jrnAkunService = "";
                            double jrnservicepersen = 0;

                            jrnAkunPajak = itemPenjualanDetail["AKUNJUAL"].ToString();
                            // The tax account and percent come from the pajak row joined to the
                            // detail line.
                            jrnPajakpersen = MyConvert.ToDouble(itemPenjualanDetail["pajak"].ToString());

                            //Cek Service
                            DataTable dtService = FirebirdAccess.GetDataTable("select * from h_service where noindex='" + itemPenjualanDetail["IDSERVICE"].ToString() + "'");
                            foreach (DataRow itemservice in dtService.Rows)
                            {
                                jrnAkunService = itemservice["AKUNSERVICE"].ToString();
                                jrnservicepersen = MyConvert.ToDouble(itemservice["PERSENSERVICE"].ToString());
                            }

                            // Tax and service are each computed from the same gross amount, and
                            // hppJurnal holds the service part. Inclusive example: 11100 with 11%
                            // tax gives 11100 − 11100 / 1.11 = 1100. Added-on example: 10000 at
                            // 11% gives 1100.
                            if (cekPPN)
                            {
                                pajakJurnal = nilaiJrnSales - (nilaiJrnSales / ((100 + jrnPajakpersen) / 100));
                                hppJurnal = nilaiJrnSales - (nilaiJrnSales / ((100 + jrnservicepersen) / 100));
                            }
                            else
                            {
                                pajakJurnal = pajakJurnal + (nilaiJrnSales * (jrnPajakpersen / 100));
                                hppJurnal = hppJurnal + (nilaiJrnSales * (jrnservicepersen / 100));
                            }

                            #region pajak
                            // Tax and service are credited only when positive. They are appended
                            // to strSql rather than run immediately.
                            if (pajakJurnal > 0)
                            {
                                string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + jrnAkunPajak + "', " + Deptid + ", 0, " + pajakJurnal + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                strSql.Append(j1);
                            }


                            if (hppJurnal > 0)
                            {
                                string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + jrnAkunService + "', " + Deptid + ", 0, " + hppJurnal + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                strSql.Append(j1);
                            }
                            #endregion

                            // Revenue is credited net of tax and service when prices include them,
                            // and gross otherwise. Inclusive example: 11100 with 11% tax and 5%
                            // service gives tax 1100, service about 528.57 and revenue about
                            // 9471.43.
                            if (jrnAkunSales != null && jrnAkunSales != "")
                            {
                                if (cekPPN)
                                    nilaiJrnSales = nilaiJrnSales - (pajakJurnal + hppJurnal);

                                string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + jrnAkunSales + "', " + Deptid + ", 0, " + nilaiJrnSales + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                strSql.Append(j1);
                            }
                            else
                            {
                                MessageBox.Show("Akun Pendapatan Atas '" + nama_barang + "' Kosong.\n\rSetting dulu Akun Pendapatan atas persediaan tersebut kemudian simpan ulang.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // Reaching this return ends the whole PostingTransaksi run, so
                                // later sales and groups wait for the next pass.
                                return;
                            }

                        }
                        #endregion
                    }

                    #region PiutangKasBank
                    // Header lines for the whole sale, all appended to strSql. TOTAL_BIAYA is
                    // credited to AKUNBIAYA and DISKON_NOMINAL debited to AKUNDISKON. The tuslah,
                    // embalase, markup and doctor-commission totals are credited to their
                    // accounts, each only when positive. Finally TOTAL_PENJUALAN is debited to
                    // AKUNPENJUALAN.
                    if (this.cbPostingNeraca.Checked)
                    {
                        if (MyConvert.ToDouble(item["TOTAL_BIAYA"]) > 0)
                        {
                            string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + item["AKUNBIAYA"].ToString() + "', " + Deptid + ", 0, " + MyConvert.ToDouble(item["TOTAL_BIAYA"]) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                            strSql.Append(j1);
                        }
                        if (MyConvert.ToDouble(item["DISKON_NOMINAL"]) > 0)
                        {
                            string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + item["AKUNDISKON"].ToString() + "', " + Deptid + ", " + MyConvert.ToDouble(item["DISKON_NOMINAL"]) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                            strSql.Append(j1);
                        }

                        if (MyConvert.ToDouble(item["APOTEK_TOTALTUSLAH"]) > 0)
                        {
                            string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + item["APOTEK_AKUNTUSLAH"].ToString() + "', " + Deptid + ", 0, " + MyConvert.ToDouble(item["APOTEK_TOTALTUSLAH"]) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                            strSql.Append(j1);
                        }

                        if (MyConvert.ToDouble(item["APOTEK_TOTALEMBALASE"]) > 0)
                        {
                            string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + item["APOTEK_AKUNEMBALASE"].ToString() + "', " + Deptid + ", 0, " + MyConvert.ToDouble(item["APOTEK_TOTALEMBALASE"]) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                            strSql.Append(j1);
                        }

                        if (MyConvert.ToDouble(item["PERSEN_CHARGE"].ToString()) > 0)
                        {
                            // The charge is a percent of TOTAL_PENJUALAN, credited to AKUN_CHARGE
                            // and debited to AKUNPENJUALAN; for example, 200000 at 2.5% gives 5000
                            // on each side.
                            double charge = (MyConvert.ToDouble(item["TOTAL_PENJUALAN"].ToString()) * MyConvert.ToDouble(item["PERSEN_CHARGE"].ToString())) / 100;
                            string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + item["AKUN_CHARGE"].ToString() + "', " + Deptid + ", 0, " + charge + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                            strSql.Append(j1);

                            string j2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + item["AKUNPENJUALAN"].ToString() + "', " + Deptid + ", " + charge + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                            strSql.Append(j2);
                        }

                        if (MyConvert.ToDouble(item["APOTEK_MARKUP"]) > 0)
                        {
                            string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + item["APOTEK_AKUNMARKUP"].ToString() + "', " + Deptid + ", 0, " + MyConvert.ToDouble(item["APOTEK_MARKUP"]) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                            strSql.Append(j1);
                        }

                        if (MyConvert.ToDouble(item["APOTEK_DOKTERNOMINAL"].ToString()) > 0)
                        {
                            string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + item["APOTEK_AKUNKOMISIDOKTER"].ToString() + "', " + Deptid + ", 0, " + MyConvert.ToDouble(item["APOTEK_DOKTERNOMINAL"]) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                            strSql.Append(j1);
                        }

                        string j = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + item["nojurnal"].ToString() + "','" + item["AKUNPENJUALAN"].ToString() + "', " + Deptid + ", " + MyConvert.ToDouble(item["TOTAL_PENJUALAN"]) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                        strSql.Append(j);
                    }
                    #endregion

                    #region HUTANGPIUTANG
                    Debug.DebugTime("Penjualan POS - 3");

                    // Sales paid by a method flagged ISCHARGETOROOM get no customer receivable
                    // here. For other sales with istunai = 0, the receivable keyed by this journal
                    // is written with total and sisa equal to total_penjualan and cicilan 0.
                    int ISCHARGETOROOM = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISCHARGETOROOM from POS_BAYARDENGAN where noindex=(select POS_BAYARDENGAN from penjualan where nojurnal='" + item["nojurnal"].ToString() + "')", "ISCHARGETOROOM"));
                    if (ISCHARGETOROOM != 1)
                    {
                        DataTable dtpenjualan = FirebirdAccess.GetDataTable("select * from penjualan where nojurnal='" + item["nojurnal"].ToString() + "'");
                        foreach (DataRow item3 in dtpenjualan.Rows)
                        {
                            if (MyConvert.ToInt32(item3["istunai"].ToString()) == 0)
                            {
                                double grandtotal = MyConvert.ToDouble(item3["total_penjualan"].ToString());
                                // MATCHING (indexjurnal, masterjurnal) rewrites an existing master
                                // row when a sale is posted again, resetting its cicilan to 0 and
                                // its sisa to the full total.
                                FirebirdAccess.RunQuery("Update or Insert Into HUTANGPIUTANG(idcards,isHutang,indexjurnal,masterjurnal,total,cicilan,sisa) " +
                                                        "VALUES('" + item3["IDCUSTOMER"].ToString() + "', " + 0 + ", " +
                                                        "'" + item["nojurnal"].ToString() + "', '" + item["nojurnal"].ToString() + "', " +
                                                        "" + grandtotal + ", " + 0 + ", " + grandtotal + ") MATCHING (indexjurnal, masterjurnal)");

                                List<string> a = new List<string>();
                                // The master row's sisa is then recomputed as the sum of total −
                                // cicilan over every row sharing that masterjurnal, so payments
                                // stored as separate rows are counted. Example: a total of 500000
                                // with two payment rows of cicilan 100000 and total 0 leaves
                                // 300000.
                                a.Add("update hutangpiutang hutpi set hutpi.sisa=(select sum(hp.total-hp.cicilan) from hutangpiutang hp where hp.masterjurnal=hutpi.masterjurnal) ");
                                a.Add("where hutpi.indexjurnal=hutpi.masterjurnal and hutpi.masterjurnal='" + item["nojurnal"].ToString() + "'; ");
                                string sqlSaldoHP = "";
                                foreach (var item2 in a)
                                {
                                    sqlSaldoHP += item2;
                                }
                                FirebirdAccess.RunQuery(sqlSaldoHP);
                            }
                        }
                    }
                    #endregion

                    Debug.DebugTime("Penjualan POS - 4");
                    // The collected lines run as one script, followed by PostingJurnal2 and then
                    // PostingNeraca for this journal.
                    if (this.cbPostingNeraca.Checked)
                    {
                        FirebirdAccess.RunSQLScript(strSql.ToString());

                        Accounting.PostingJurnal2(item["nojurnal"].ToString());
                        Accounting.PostingNeraca(item["nojurnal"].ToString());
                    }
                    Debug.DebugTime("Penjualan POS - 5");
                }
                catch (Exception ex)
                {
                    this.panel1.Enabled = false;
                    // The error is logged with the journal id, and the loop moves on to the next
                    // queued sale.
                    Debug.DebugTime("Penjualan POS - Error " + item["nojurnal"].ToString() + " : " + ex.ToString());
                    continue;
                }

                // Reached only when the try above completed without an exception.
                FirebirdAccess.RunQuery("update genjur set isposted=1 where noindex = '" + item["nojurnal"].ToString() + "'");
                row_count1++;

                // Calls stored procedure POSTING_UPDATE_POSTINGLIST with the journal id on a
                // connection of its own. The connection is opened here and closed in finally even
                // if the call throws. Such an exception is not caught in this method and passes to
                // its caller.
                FbCommand loFb = new FbCommand("POSTING_UPDATE_POSTINGLIST", new FbConnection(MyDB.ConStr));
                loFb.CommandType = System.Data.CommandType.StoredProcedure;
                loFb.Parameters.Add("@NOJURNAL", item["nojurnal"].ToString());
                loFb.Connection.Open();
                try { loFb.ExecuteNonQuery(); }
                finally { loFb.Connection.Close(); }
            }
            #endregion

            #region POSTING PENJUALAN

            // keltrans 2, 21 and 22 rows still at ISPOSTED = 0. This includes sales that the POS
            // section did not flag.
            dt = FirebirdAccess.GetDataTable("select genjur.noindex as nojurnal, extract(month from genjur.tanggal) as bulan, extract(year from genjur.tanggal) as tahun, genjur.noref, genjur.keltrans as kelompok " +
                                            "from genjur where (genjur.keltrans=2 or genjur.keltrans=21 or genjur.keltrans=22) and genjur.tanggal >= '" + dari + "' and genjur.tanggal <= '" + sampai + "' " +
                                            "and genjur.ISPOSTED = 0 and genjur.ispending <> 1 and genjur.keltrans is not null order by genjur.indextable asc");
            foreach (DataRow item in dt.Rows)
            {
                int KelTrans = MyConvert.ToInt32(item["kelompok"].ToString());
                string _idGenjur = item["nojurnal"].ToString();
                int Bulan = MyConvert.ToInt32(item["bulan"].ToString());
                int Tahun = MyConvert.ToInt32(item["tahun"].ToString());
                int tabln = Accounting.GetTahunBulan(Tahun, Bulan);
                if (this.cbPostingNeraca.Checked)
                {
                    // Only keltrans 2 and 21 get a progress text and a special journal. keltrans
                    // 22 goes through PostingJurnal2 and PostingNeraca only.
                    switch (KelTrans)
                    {
                        case 2:
                            this.lbInfoPosting.Text = "Posting Faktur Penjualan " + (row_count2 + 1) + " dari " + dt.Rows.Count;
                            this.lbInfoPosting.Refresh();
                            Debug.DebugTime("Posting PostingJurnalKhususPenjualan - Start");
                            Accounting.PostingJurnalKhususPenjualan(_idGenjur);
                            Debug.DebugTime("Posting PostingJurnalKhususPenjualan - End");
                            break;
                        case 21:
                            this.lbInfoPosting.Text = "Posting Retur Penjualan " + (row_count2 + 1) + " dari " + dt.Rows.Count;
                            this.lbInfoPosting.Refresh();
                            Debug.DebugTime("Posting PostingJurnalKhususReturPenjualan - Start");
                            Accounting.PostingJurnalKhususReturPenjualan(_idGenjur);
                            Debug.DebugTime("Posting PostingJurnalKhususReturPenjualan - End");
                            break;
                        case 22:
                            break;
                    }
                    Debug.DebugTime("Posting Jurnal2 - Start");
                    Accounting.PostingJurnal2(_idGenjur);
                    Debug.DebugTime("Posting Jurnal2 - End");
                    Debug.DebugTime("Posting Neraca - Start");
                    Accounting.PostingNeraca(_idGenjur);
                    Debug.DebugTime("Posting Neraca - End");
                    
                }
                FirebirdAccess.RunQuery("update genjur set isposted=1 where noindex = '" + _idGenjur + "'");
                row_count2++;
            }
            #endregion

            #region POSTING_PERSEDIAAN
            // Stock adjustments with keltrans 5, 51, 52 and 53. The label names the type; only the
            // journal steps below depend on cbPostingNeraca.
            dt = FirebirdAccess.GetDataTable("select genjur.noindex as nojurnal, extract(month from genjur.tanggal) as bulan, extract(year from genjur.tanggal) as tahun, genjur.noref, genjur.keltrans as kelompok " +
                                                    "from genjur where (genjur.keltrans=5 or genjur.keltrans=51 or genjur.keltrans=52 or genjur.keltrans=53) and genjur.tanggal >= '" + dari + "' and genjur.tanggal <= '" + sampai + "' " +
                                                    "and genjur.ISPOSTED = 0 and genjur.ispending <> 1 and genjur.keltrans is not null order by genjur.indextable asc");
            foreach (DataRow item in dt.Rows)
            {
                int KelTrans = MyConvert.ToInt32(item["kelompok"].ToString());
                string _idGenjur = item["nojurnal"].ToString();
                int Bulan = MyConvert.ToInt32(item["bulan"].ToString());
                int Tahun = MyConvert.ToInt32(item["tahun"].ToString());
                int tabln = Accounting.GetTahunBulan(Tahun, Bulan);
                switch (KelTrans)
                {
                    case 5:
                        this.lbInfoPosting.Text = "Posting Peny.Persediaan " + (row_count3 + 1) + " dari " + dt.Rows.Count;
                        this.lbInfoPosting.Refresh();
                        break;
                    case 51:
                        this.lbInfoPosting.Text = "Posting Stock Opname " + (row_count3 + 1) + " dari " + dt.Rows.Count;
                        this.lbInfoPosting.Refresh();
                        break;
                    case 52:
                        this.lbInfoPosting.Text = "Posting Perakitan " + (row_count3 + 1) + " dari " + dt.Rows.Count;
                        this.lbInfoPosting.Refresh();
                        break;
                    case 53:
                        this.lbInfoPosting.Text = "Posting Transfer Barang " + (row_count3 + 1) + " dari " + dt.Rows.Count;
                        this.lbInfoPosting.Refresh();
                        break;
                }
                if (this.cbPostingNeraca.Checked)
                {
                    // keltrans 53 skips PostingJurnalKhususPersediaan and runs only PostingJurnal2
                    // and PostingNeraca.
                    if(KelTrans != 53)
                    {
                        Debug.DebugTime("Posting PostingJurnalKhususPersediaan - Start");
                        Accounting.PostingJurnalKhususPersediaan(_idGenjur);
                        Debug.DebugTime("Posting PostingJurnalKhususPersediaan - End");
                    }
                    Debug.DebugTime("Posting Jurnal2 - Start");
                    Accounting.PostingJurnal2(_idGenjur);
                    Debug.DebugTime("Posting Jurnal2 - End");
                    Debug.DebugTime("Posting Neraca - Start");
                    Accounting.PostingNeraca(_idGenjur);
                    Debug.DebugTime("Posting Neraca - End");
                    
                }
                FirebirdAccess.RunQuery("update genjur set isposted=1 where noindex = '" + _idGenjur + "'");
            }
            #endregion

            #region POSTING CHECK IN
            // Check-ins are keltrans 100 rows joined to h_checkin on GENJURID, which brings the
            // check-in's accounts and totals into each row. With posting off, the row is only
            // flagged, so no receivable or deposit entries are made either.
            dt = FirebirdAccess.GetDataTable("select genjur.noindex as nojurnal, genjur.noref, genjur.keltrans as kelompok, c.* " +
                                                                "from genjur, h_checkin c where c.GENJURID=genjur.noindex and genjur.keltrans=100 and genjur.tanggal >= '" + dari + "' and genjur.tanggal <= '" + sampai + "' " +
                                                                "and genjur.ISPOSTED = 0 and genjur.ispending <> 1 and genjur.keltrans is not null order by genjur.indextable asc");
            foreach (DataRow item in dt.Rows)
            {
                this.lbInfoPosting.Text = "Posting Checkin " + (row_count4 + 1) + " dari " + dt.Rows.Count;
                this.lbInfoPosting.Refresh();

                int kelTrans = MyConvert.ToInt32(item["kelompok"].ToString());
                string _idGenjur = item["nojurnal"].ToString();
                int Bulan = 0;
                int Tahun = 0;
                int deptid = -1;
                // Month, year and department are read again from genjur by id; with no match they
                // stay 0, 0 and -1.
                DataTable dt2 = FirebirdAccess.GetDataTable("select extract(month from tanggal) as bulan, extract(year from tanggal) as tahun, deptid from genjur where noindex='" + _idGenjur + "'");
                foreach (DataRow item2 in dt2.Rows)
                {
                    Bulan = MyConvert.ToInt32(item2["bulan"].ToString());
                    Tahun = MyConvert.ToInt32(item2["tahun"].ToString());
                    deptid = MyConvert.ToInt32(item2["deptid"].ToString());
                }
                int TaBln = Accounting.GetTahunBulan(Tahun, Bulan);
                double totalDeposit = 0;
                if (this.cbPostingNeraca.Checked)
                {
                    #region Jurnal Roomdata & Extrabed
                    bool cekPPN = false;
                    if ((iniSetupApp.IniReadValue("PENJUALAN", "Penjualan_HargaJualIncTaxService") == "1"))
                        cekPPN = true;
                    else
                        cekPPN = false;

                    string AkunCheckIn = item["AKUNCHECKIN"].ToString();
                    int row_countRoom = 0;
                    StringBuilder strSql1 = new StringBuilder();
                    // Each H_CHECKIN_DETAIL row of the check-in is priced from its own fields.
                    // h_roomdata supplies only the revenue accounts for the room and the extra
                    // bed.
                    DataTable dtRoomdata = FirebirdAccess.GetDataTable("select * from H_CHECKIN_DETAIL where IDCHECKIN='" + item["noindex"].ToString() + "'");
                    foreach (DataRow item2 in dtRoomdata.Rows)
                    {
                        string idroom = item2["IDROOM"].ToString();
                        DataTable dtHargaRoom = FirebirdAccess.GetDataTable("select * from h_roomdata where noindex='" + idroom + "'");
                        foreach (DataRow item3 in dtHargaRoom.Rows)
                        {
                            string akunRoomdata = item3["AKUNTARIF"].ToString();
                            string akunExtrabed = item3["AKUNEXTRABED"].ToString();

                            int jumlahHari = MyConvert.ToInt32(item2["TOTALDAY"].ToString());
                            int jumlahTambahanDewasa = MyConvert.ToInt32(item2["TOTALEXTRABED"].ToString());
                            // DISKON is the row's percent discount; it comes off the rate and the extra bed, as on the check-in.
                            double sisaPersen = 1 - MyConvert.ToDouble(item2["DISKON"].ToString()) / 100;
                            // Extra bed amount = HARGA_EXTRABED × extra persons × sisaPersen ×
                            // days; for example, 100000 × 1 × 0.9 × 3 = 270000.
                            double hargaExtrabed = (MyConvert.ToDouble(item2["HARGA_EXTRABED"].ToString()) * jumlahTambahanDewasa) * sisaPersen * jumlahHari;

                            // Room amount: the percent discount applies to the nightly rate, then
                            // DISKON_NOMINAL comes off per night before multiplying by the days.
                            // Example: (500000 × 0.9 − 20000) × 3 = 1290000.
                            double hargaRoomdata = (MyConvert.ToDouble(item2["HARGA"].ToString()) * sisaPersen - MyConvert.ToDouble(item2["DISKON_NOMINAL"].ToString())) * jumlahHari;
                            
                            // Deposits are summed once per matching room row and booked later as a
                            // single receipt.
                            totalDeposit += MyConvert.ToDouble(item2["deposit"].ToString());

                            #region Tax & Service
                                    string aktax = "";
                                    double prosentax = 0;
                                    double persentax = 0;
                                    double persenrm = 0;
                                    double persenexbed = 0;

                                    string akservice = "";
                                    double prosenservice = 0;
                                    double persenservicerm = 0;
                                    #endregion

                                    #region Ini Aktanua PPN clu Service
                                    DataTable dtpajak = FirebirdAccess.GetDataTable("select * from pajak where noindex='" + item2["IDPAJAK"].ToString() + "'");
                                    foreach (DataRow item4 in dtpajak.Rows)
                                    {
                                        aktax = item4["AKUNJUAL"].ToString();
                                        prosentax = MyConvert.ToDouble(item4["pajak"].ToString());
                                    }

                                    DataTable dtservice = FirebirdAccess.GetDataTable("select * from h_service where noindex='" + item2["IDSERVICE"].ToString() + "'");
                                    foreach (DataRow item5 in dtservice.Rows)
                                    {
                                        akservice = item5["AKUNSERVICE"].ToString();
                                        prosenservice = MyConvert.ToDouble(item5["PERSENSERVICE"].ToString());
                                    }

                                    // Tax and service for the room and the extra bed are computed
                                    // separately, each from its gross amount. They are either
                                    // inclusive or added on, as for POS sales. persenrm and
                                    // persenexbed hold the extra-bed tax and service.
                                    if (cekPPN)
                                    {
                                        persentax = hargaRoomdata - (hargaRoomdata / ((100 + prosentax) / 100));
                                        persenservicerm = hargaRoomdata - (hargaRoomdata / ((100 + prosenservice) / 100));

                                        if (jumlahTambahanDewasa > 0)
                                        {
                                            persenrm = hargaExtrabed - (hargaExtrabed / ((100 + prosentax) / 100));
                                            persenexbed = hargaExtrabed - (hargaExtrabed / ((100 + prosenservice) / 100));
                                        }
                                    }
                                    else
                                    {
                                        persentax = hargaRoomdata * (prosentax / 100);
                                        persenservicerm = hargaRoomdata * (prosenservice / 100);

                                        if (jumlahTambahanDewasa > 0)
                                        {
                                            persenrm = hargaExtrabed * (prosentax / 100);
                                            persenexbed = hargaExtrabed * (prosenservice / 100);
                                        }
                                    }

                                    // Only positive amounts are journaled. Extra-bed tax and
                                    // service go to the same tax and service accounts as the
                                    // room's.
                                    if (persentax > 0)
                                    {
                                        string td = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                            + _idGenjur
                                                                            + "','" + aktax + "', " + deptid + ", 0, " + persentax
                                                                            + ", " + Tahun + ", " + Bulan
                                                                            + ", " + TaBln + "); ";
                                        strSql1.Append(td);
                                    }

                                    if (persenservicerm > 0)
                                    {
                                        string td = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                            + _idGenjur
                                                                            + "','" + akservice + "', " + deptid + ", 0, " + persenservicerm
                                                                            + ", " + Tahun + ", " + Bulan
                                                                            + ", " + TaBln + "); ";
                                        strSql1.Append(td);
                                    }

                                    if (jumlahTambahanDewasa > 0)
                                    {

                                        if (persenrm > 0)
                                        {
                                            string td = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                            + _idGenjur
                                                                            + "','" + aktax + "', " + deptid + ", 0, " + persenrm
                                                                            + ", " + Tahun + ", " + Bulan
                                                                            + ", " + TaBln + "); ";
                                            strSql1.Append(td);
                                        }

                                        if (persenexbed > 0)
                                        {
                                            string td = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                                + _idGenjur
                                                                                + "','" + akservice + "', " + deptid + ", 0, " + persenexbed
                                                                                + ", " + Tahun + ", " + Bulan
                                                                                + ", " + TaBln + "); ";
                                            strSql1.Append(td);
                                        }
                                    }

                                    // With inclusive prices, the revenue lines below carry the
                                    // amounts net of tax and service; otherwise they carry the
                                    // gross amounts.
                                    if (cekPPN)
                                    {
                                        hargaRoomdata = hargaRoomdata - (persentax + persenservicerm);

                                        if (jumlahTambahanDewasa > 0)
                                        {
                                            hargaExtrabed = hargaExtrabed - (persenrm + persenexbed);
                                        }
                                    }
                                    #endregion

                            // Room revenue is credited to the room's AKUNTARIF, and extra-bed
                            // revenue to AKUNEXTRABED.
                            string tdRoom = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                + _idGenjur
                                                                + "','" + akunRoomdata 
                                                                + "', " + deptid + ", 0, " + hargaRoomdata
                                                                + ", " + Tahun + ", " + Bulan 
                                                                + ", " + TaBln + "); ";
                            strSql1.Append(tdRoom);

                            if (jumlahTambahanDewasa > 0)
                            {
                                string td = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('"
                                                                    + _idGenjur 
                                                                    + "','" + akunExtrabed 
                                                                    + "', " + deptid + ", 0, " + hargaExtrabed 
                                                                    + ", " + Tahun + ", " + Bulan 
                                                                    + ", " + TaBln + "); ";
                                strSql1.Append(td);
                            }
                        }
                        row_countRoom++;
                    }

                    // All room lines of the check-in run as one script, which is skipped when no
                    // detail row produced any.
                    if (strSql1.ToString() != "")
                        FirebirdAccess.RunSQLScript(strSql1.ToString());

                    #endregion

                    #region Jurnal Tambahan
                    // Header lines run immediately rather than through the script. Costs are
                    // credited and the discount debited, each only when positive.
                    string akunBiaya = item["AKUNBIAYA"].ToString();
                    double biaya = MyConvert.ToDouble(item["TOTAL_BIAYA"].ToString());
                    if (biaya > 0)
                    {
                        string td = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" 
                                                            + _idGenjur + "','" + akunBiaya 
                                                            + "', " + deptid + ", 0, " + biaya 
                                                            + ", " + Tahun + ", " + Bulan + ", " + TaBln + ")";
                        FirebirdAccess.RunQuery(td);
                    }

                    string akunDiskon = item["AKUNDISKON"].ToString();
                    double diskon = MyConvert.ToDouble(item["DISKON_NOMINAL"].ToString());
                    if (diskon > 0)
                    {
                        string td = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" 
                                                            + _idGenjur + "','" + akunDiskon 
                                                            + "', " + deptid + ", " + diskon 
                                                            + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + ")";
                        FirebirdAccess.RunQuery(td);
                    }

                    // TOTAL_CHECKIN is debited to the check-in account, which the receivable row
                    // below mirrors.
                    string akunCI = item["AKUNCHECKIN"].ToString();
                    double nilaiCI = MyConvert.ToDouble(item["TOTAL_CHECKIN"].ToString());
                    if (nilaiCI > 0)
                    {
                        string td = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" 
                                                            + _idGenjur + "','" + akunCI 
                                                            + "', " + deptid + ", " + nilaiCI 
                                                            + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + ")";
                        FirebirdAccess.RunQuery(td);
                    }

                    // The check-in receivable keyed by its own journal is inserted, or, if it
                    // exists, rewritten with total and sisa equal to TOTAL_CHECKIN and cicilan 0.
                    // This happens even when the total is 0.
                    double nilaiHP = MyConvert.ToDouble(item["TOTAL_CHECKIN"].ToString());
                    if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from H_HUTANGPIUTANG where INDEXJURNAL = '" + _idGenjur + "' AND MASTERJURNAL = '" + _idGenjur + "'", "jumlah")) == 0)
                        FirebirdAccess.RunQuery("Insert Into H_HUTANGPIUTANG(IDCHECKIN,isHutang,indexjurnal,masterjurnal,total,cicilan,sisa) " +
                                               "VALUES('" + item["NOINDEX"].ToString() + "', " + 0 + ", " +
                                               "'" + _idGenjur + "', '" + _idGenjur + "', " + nilaiHP + ", " + 0 + ", " + nilaiHP + ")");
                    else
                        FirebirdAccess.RunQuery("Update H_HUTANGPIUTANG Set IDCHECKIN ='" + item["NOINDEX"].ToString() + "', total = " + nilaiHP + ", cicilan = 0, sisa = " + nilaiHP + " where indexjurnal='" + _idGenjur + "' and masterjurnal='" + _idGenjur + "' ");
                    #endregion

                    #region Jurnal Deposit
                    // A positive deposit becomes a separate posted journal. It gets a new genjur
                    // row with keltrans 101 dated today, a kasmasuk receipt for the check-in, and
                    // a receivable row under the check-in's master journal. That receivable row
                    // carries the deposit as cicilan with total 0, so it lowers the check-in's
                    // balance when sisa is recomputed below.
                    if (totalDeposit > 0)
                    {
                        // New ids for GenJur and KASMASUK come from
                        // FirebirdAccess.GetTableNoindex.
                        string autonumber = FirebirdAccess.GetTableNoindex("GenJur");
                        int nomorrefbatalroom = MyFunction.GetNomorRef(101);
                        // The reference is Prefik.PembPiutang followed by the number from
                        // GetNomorRef(101), laid out by MyFunction.GetNoJurnal with the given
                        // template.
                        string noREFbtlroom = Prefik.PembPiutang + MyFunction.GetNoJurnal(nomorrefbatalroom, "000000000000");
                        // The new genjur is dated today, while its journal lines below use the
                        // check-in's year and month.
                        string tglbtlroom = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;

                        List<string> a1 = new List<string>();
                        a1.Add("insert into genjur(");
                        a1.Add("noindex, keltrans, deptid, tanggal, noref, isedited, userinput, isposted, ispending");
                        a1.Add(") VALUES (");
                        // Written with isposted = 1 and ispending = 0, and keltrans 101 belongs to
                        // none of the posting groups, so later passes never pick this row up.
                        a1.Add("'" + autonumber + "', 101, " + Variables.DefaultDept + ", '" + tglbtlroom + "', '" + noREFbtlroom + "', 'F', '" + Variables.AppUserID + "', 1, 0");
                        a1.Add(")");
                        string b1 = "";
                        foreach (string item3 in a1)
                        {
                            b1 += item3;
                        }

                        FirebirdAccess.RunQuery(b1);

                        string autonumbertransmasuk = FirebirdAccess.GetTableNoindex("KASMASUK");
                        string idcheckin = item["NOINDEX"].ToString();
                        string akuncheckin = item["AKUNCHECKIN"].ToString();

                        List<string> ac1 = new List<string>();
                        ac1.Add("insert into kasmasuk(");
                        ac1.Add("noindex, nojurnal, IDCHECKIN, jumlah");
                        ac1.Add(") VALUES (");
                        ac1.Add("'" + autonumbertransmasuk + "', '" + autonumber + "', '" + idcheckin + "', " + totalDeposit + "" ?? "");
                        ac1.Add(")");
                        string bc1 = "";
                        foreach (string item3 in ac1)
                        {
                            bc1 += item3;
                        }

                        FirebirdAccess.RunQuery(bc1);

                        List<string> ab1 = new List<string>();
                        ab1.Add("insert into H_HUTANGPIUTANG(");
                        ab1.Add("IDCHECKIN, ishutang, indexjurnal,masterjurnal, total, cicilan, sisa");
                        ab1.Add(") VALUES (");
                        ab1.Add("'" + idcheckin + "', 0 , '" + autonumber + "', '" + _idGenjur + "', 0, " + totalDeposit + ", 0");
                        ab1.Add(")");
                        string bb1 = "";
                        foreach (string item3 in ab1)
                        {
                            bb1 += item3;
                        }

                        FirebirdAccess.RunQuery(bb1);

                        string akunDepositCI = item["AKUNDEPOSIT"].ToString();
                        double nilaiDepositCI = totalDeposit;
                        if (nilaiDepositCI > 0)
                        {
                            // Deposit journal on the new genjur: AKUNDEPOSIT is debited and the
                            // check-in account credited with the deposit. Both lines are then
                            // posted through PostingJurnal2 and PostingNeraca.
                            string td = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" 
                                                                        + autonumber + "','" + akunDepositCI 
                                                                        + "', " + deptid + ", " + nilaiDepositCI 
                                                                        + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + ")";
                            FirebirdAccess.RunQuery(td);

                            string td2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" 
                                                                        + autonumber + "','" + akuncheckin 
                                                                        + "', " + deptid + ", 0, " + nilaiDepositCI 
                                                                        + ", " + Tahun + ", " + Bulan + ", " + TaBln + ")";
                            FirebirdAccess.RunQuery(td2);

                            Accounting.PostingJurnal2(autonumber);
                            Accounting.PostingNeraca(autonumber);
                        }
                    }
                    #endregion

                    #region Update Bukti Hutang
                    // Recomputes sisa on every master row of H_HUTANGPIUTANG, not only this
                    // check-in's, as sum(total) − sum(cicilan) over the rows sharing its
                    // masterjurnal. With TOTAL_CHECKIN 1000000 and a deposit row with cicilan
                    // 300000, the check-in's sisa becomes 700000.
                    List<string> b = new List<string>();
                    b.Add("update h_hutangpiutang hp set hp.sisa = (select (sum(total) - sum(cicilan)) from h_hutangpiutang ");
                    b.Add("where masterjurnal is not null and hp.masterjurnal=masterjurnal ");
                    b.Add("group by masterjurnal) ");
                    b.Add("where hp.indexjurnal=hp.masterjurnal");
                    string sqlSaldoHP2 = "";
                    foreach (var item2 in b)
                    {
                        sqlSaldoHP2 += item2;
                    }
                    FirebirdAccess.RunQuery(sqlSaldoHP2);
                    #endregion

                    // The check-in journal itself is posted last, after its room, header and
                    // receivable rows exist.
                    Accounting.PostingJurnal2(_idGenjur);
                    Accounting.PostingNeraca(_idGenjur);
                }
                FirebirdAccess.RunQuery("update genjur set isposted=1 where noindex = '" + _idGenjur + "'");
                row_count4++;
            }
            #endregion

            // Keeps one H_ROOMTERSEDIA row for today that holds the count of h_roomdata rows. It
            // is inserted if absent and updated when the count has changed. Errors are ignored so
            // they cannot stop the rest of the pass.
            try
            {
                string tanggal = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year;
                int roomterdata = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from h_roomdata", "jumlah"));
                int roomtersedia = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count(*) as jumlah from H_ROOMTERSEDIA where tanggal='" + tanggal + "'", "jumlah"));
                if (roomtersedia > 0)
                {
                    if (roomterdata != MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select roomtersedia from H_ROOMTERSEDIA where tanggal='" + tanggal + "'", "roomtersedia")))
                        FirebirdAccess.RunQuery("update H_ROOMTERSEDIA set ROOMTERSEDIA=" + roomterdata + " where tanggal='" + tanggal + "'");

                }
                else
                {
                    FirebirdAccess.RunQuery("insert into H_ROOMTERSEDIA(tanggal, roomtersedia) values ('" + tanggal + "', " + roomterdata + ")");
                }
            }
            catch (Exception)
            {

            }

            this.lbInfoPosting.Text = "";

            #region cekMutasi
            // Repair section, run when cbCekMutasi is checked and isCekMutasi is true, and cleared
            // at its end. Most of its queries go through FirebirdAccess.GetDataTableCekMutasi and
            // cover only the open period. Each repair part that sits in its own try is abandoned
            // silently on error.
            if (this.cbCekMutasi.Checked)
            {
                if (isCekMutasi == true)
                {

                    if (this.cbPostingNeraca.Checked)
                    {
                        #region Pembelian

                        #region Cek Tanggal
                        // For keltrans 3 rows with no JURNAL2 row, their Jurnal and JURNAL2 rows
                        // are blanked: the id, account and amounts are set to null and the rows
                        // are kept. The special purchase journal and PostingJurnal2 are then run
                        // again.
                        try
                        {
                            List<string> listSql = new List<string>();
                            listSql.Add("SELECT NOINDEX AS genjurid FROM GENJUR G WHERE keltrans = 3 AND (g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "') ");
                            listSql.Add("AND NOT EXISTS(SELECT 1 FROM JURNAL2 WHERE GENJURID=G.NOINDEX) ");
                            string sql = "";
                            foreach (string item in listSql)
                            {
                                sql += item;
                            }
                            DataTable dtNoJurnal = FirebirdAccess.GetDataTableCekMutasi(sql);
                            foreach (DataRow item in dtNoJurnal.Rows)
                            {
                                FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + item["genjurid"].ToString() + "'");
                                FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + item["genjurid"].ToString() + "'");
                                Accounting.PostingJurnalKhususPembelian(item["genjurid"].ToString());
                                Accounting.PostingJurnal2(item["genjurid"].ToString());
                            }
                        }
                        catch
                        {
                        }
                        #endregion

                        #region Penjualan

                        #region Cek Tanggal
                        // keltrans 2 rows with a total, not pending, that have JURNAL2 rows but
                        // fewer than 4 are blanked and rebuilt. Cost lines are rebuilt from their
                        // movement rows by PostingJurnalKhususItemPenjualan, followed by the
                        // special sales journal and PostingJurnal2.
                        try
                        {
                            List<string> listSql = new List<string>();
                            listSql.Add("select genjurid from jurnal2 ");
                            listSql.Add("inner join genjur g on jurnal2.genjurid=g.noindex ");
                            listSql.Add("inner join penjualan p on p.nojurnal=g.noindex ");
                            listSql.Add("where keltrans = 2 and p.total_penjualan is not null and g.ispending = 0 and (g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "') ");
                            listSql.Add("group by g.tanggal, genjurid, g.noref, g.keltrans ");
                            listSql.Add("having count(genjurid) < 4 and genjurid is not null ");
                            string sql = "";
                            foreach (string item in listSql)
                            {
                                sql += item;
                            }
                            DataTable dtNoJurnal = FirebirdAccess.GetDataTableCekMutasi(sql);
                            foreach (DataRow item in dtNoJurnal.Rows)
                            {
                                string genjurid = item["genjurid"].ToString();
                                FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + item["genjurid"].ToString() + "'");
                                FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + item["genjurid"].ToString() + "'");
                                PostingJurnalKhususItemPenjualan(genjurid);
                                Accounting.PostingJurnalKhususPenjualan(genjurid);
                                Accounting.PostingJurnal2(genjurid);
                            }

                            //Pengecekan per Item Jurnal belum ada di jurnal2 atau tersesuaikan
                            List<string> listSql2 = new List<string>();
                            // The same rebuild is then applied to keltrans 2 rows that have no
                            // JURNAL2 row at all.
                            listSql2.Add("SELECT NOINDEX AS genjurid FROM GENJUR G WHERE keltrans = 2 and g.ispending = 0 and (g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "') ");
                            listSql2.Add("AND NOT EXISTS(SELECT 1 FROM JURNAL2 WHERE GENJURID=G.NOINDEX) ");
                            string sql2 = "";
                            foreach (string item in listSql2)
                            {
                                sql2 += item;
                            }
                            DataTable dtNoJurnal2 = FirebirdAccess.GetDataTableCekMutasi(sql2);
                            foreach (DataRow item in dtNoJurnal2.Rows)
                            {
                                string genjurid = item["genjurid"].ToString();
                                FirebirdAccess.RunQuery("update jurnal set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + item["genjurid"].ToString() + "'");
                                FirebirdAccess.RunQuery("update jurnal2 set genjurid=null, acc_code = null, debit=null, kredit=null where genjurid= '" + item["genjurid"].ToString() + "'");
                                PostingJurnalKhususItemPenjualan(genjurid);
                                Accounting.PostingJurnalKhususPenjualan(genjurid);
                                Accounting.PostingJurnal2(genjurid);
                            }
                        }
                        catch
                        {
                        }
                        #endregion

                        #endregion

                        #endregion
                    }

                    #region EQUELS NILAI JURNAL TIDAK ADA DI MUTASI
                    //get all noref lhp ada di mutasi 
                    List<string> listSql4 = new List<string>();
                    // Sales with a total but no movement row are unposted with
                    // JualBeli.UnpostingPembelian(…, false), and their stock and cost lines are
                    // rewritten by PostingPenjualanPOS; genjur.isposted is left as it is.
                    listSql4.Add("select p.nojurnal, g.keltrans from ");
                    listSql4.Add("penjualan p inner join genjur g on p.nojurnal=g.noindex ");
                    listSql4.Add("where not exists(select 1 from mutasipersediaan mut where mut.nojurnal=p.nojurnal) ");
                    listSql4.Add("and g.keltrans = 2 and g.ispending = 0 and p.nojurnal is not null and p.nojurnal <> ''  and total_penjualan is not null ");
                    listSql4.Add("and g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "' ");
                    string sql4 = "";
                    foreach (string item in listSql4)
                    {
                        sql4 += item;
                    }

                    int row_count11 = 0;
                    DataTable dtListNoJurnalMutasi = FirebirdAccess.GetDataTableCekMutasi(sql4);
                    foreach (DataRow item in dtListNoJurnalMutasi.Rows)
                    {
                        this.lbInfoPosting.Text = "Re-Posting Penjualan " + (row_count11 + 1) + " dari " + dtListNoJurnalMutasi.Rows.Count;
                        this.lbInfoPosting.Refresh();
                        JualBeli.UnpostingPembelian(item["nojurnal"].ToString(), false);
                        this.PostingPenjualanPOS(item["nojurnal"].ToString());
                        row_count11++;
                    }

                    //get all noref lhp ada di mutasi 
                    List<string> listSql5 = new List<string>();
                    // Purchases with a total but no movement row are unposted with the flag set to
                    // true, reset to isposted = 0 and rebuilt by PostingPembelian for their
                    // keltrans. PostingPembelian does not flag them posted, so the keltrans 3
                    // group of the next pass posts their journals again.
                    listSql5.Add("select p.nojurnal, g.keltrans from ");
                    listSql5.Add("pembelian p inner join genjur g on p.nojurnal=g.noindex ");
                    listSql5.Add("where not exists(select 1 from mutasipersediaan mut where mut.nojurnal=p.nojurnal) ");
                    listSql5.Add("and p.nojurnal is not null and p.nojurnal <> ''  and total_pembelian is not null ");
                    listSql5.Add("and g.keltrans = 3 and g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "' ");
                    string sql5 = "";
                    foreach (string item in listSql5)
                    {
                        sql5 += item;
                    }

                    int row_count12 = 0;
                    DataTable dtListNoJurnalMutasi1 = FirebirdAccess.GetDataTableCekMutasi(sql5);
                    foreach (DataRow item in dtListNoJurnalMutasi1.Rows)
                    {
                        this.lbInfoPosting.Text = "Re-Posting Pembelian " + (row_count12 + 1) + " dari " + dtListNoJurnalMutasi1.Rows.Count;
                        this.lbInfoPosting.Refresh();
                        JualBeli.UnpostingPembelian(item["nojurnal"].ToString(), true);
                        FirebirdAccess.RunQuery("update genjur set isposted=0 where noindex = '" + item["nojurnal"].ToString() + "'");
                        this.PostingPembelian(MyConvert.ToInt32(item["keltrans"].ToString()), item["nojurnal"].ToString());
                        row_count12++;
                    }
                    #endregion

                    #region EQUELS NILAI JURNAL TIDAK ADA DI MUTASI1
                    //get all noref lhp ada di mutasi 
                    List<string> listSql6 = new List<string>();
                    // keltrans 5 and 51 entries that have JURNAL_PERSEDIAAN rows but no movement
                    // rows are reset with Persediaan.ResetMutasiPersediaan. They are then set to
                    // isposted = 0 and rebuilt by InsertPenyesuaianPersediaan, and the adjustment
                    // group of the next pass posts their journals.
                    listSql6.Add("select distinct j.genjurid as nojurnal, g.keltrans  ");
                    listSql6.Add("from  jurnal_persediaan j  ");
                    listSql6.Add("inner join genjur g on j.genjurid=g.noindex  ");
                    listSql6.Add("where not exists(select 1 from mutasipersediaan mut where mut.nojurnal=j.genjurid)  ");
                    listSql6.Add("and j.genjurid is not null and j.genjurid <> '' ");
                    listSql6.Add("and g.keltrans in (5, 51) and g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "' ");
                    string sql6 = "";
                    foreach (string item in listSql6)
                    {
                        sql6 += item;
                    }

                    int row_count13 = 0;
                    DataTable dtListNoJurnalMutasi2 = FirebirdAccess.GetDataTableCekMutasi(sql6);
                    foreach (DataRow item in dtListNoJurnalMutasi2.Rows)
                    {
                        this.lbInfoPosting.Text = "Re-Posting Transaksi Persediaan " + (row_count13 + 1) + " dari " + dtListNoJurnalMutasi2.Rows.Count;
                        this.lbInfoPosting.Refresh();
                        int kelompokpersediaan = MyConvert.ToInt32(item["keltrans"].ToString());
                        Persediaan.ResetMutasiPersediaan(item["nojurnal"].ToString(), kelompokpersediaan);
                        FirebirdAccess.RunQuery("update genjur set isposted=0 where noindex = '" + item["nojurnal"].ToString() + "'");
                        this.InsertPenyesuaianPersediaan(item["nojurnal"].ToString(), MyConvert.ToInt32(item["keltrans"].ToString()));
                        row_count13++;
                    }
                    #endregion

                    #region POST ULANG JIKA BARANG JUMLANYA BERBEDA PENJUALAN
                    try
                    {

                        // Sales whose count of movement rows differs from their count of
                        // penjualan_detail rows are unposted and rebuilt with PostingPenjualanPOS.
                        List<string> listSql = new List<string>();
                        listSql.Add("select mut.nojurnal, g.keltrans from mutasipersediaan mut ");
                        listSql.Add("inner join genjur g on mut.nojurnal=g.noindex ");
                        listSql.Add("inner join penjualan p on p.nojurnal=g.noindex ");
                        listSql.Add("where g.keltrans=2 and g.ispending = 0 and (g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "')  and p.total_penjualan is not null ");
                        listSql.Add("group by g.indextable, mut.nojurnal, g.keltrans ");
                        listSql.Add("having count(mut.kodebarang) <> (select count(kodebarang) from penjualan_detail where indexpenjualan=(select noindex from penjualan where nojurnal=mut.nojurnal)) ");
                        listSql.Add("");
                        string sql = "";
                        foreach (string item in listSql)
                        {
                            sql += item;
                        }

                        DataTable dtxNoJurnal = FirebirdAccess.GetDataTableCekMutasi(sql);

                        int row_count14 = 0;
                        foreach (DataRow d_item in dtxNoJurnal.Rows)
                        {
                            this.lbInfoPosting.Text = "Re-Posting Penjualan " + (row_count14 + 1) + " dari " + dtxNoJurnal.Rows.Count;
                            this.lbInfoPosting.Refresh();
                            JualBeli.UnpostingPembelian(d_item["nojurnal"].ToString(), false);
                            this.PostingPenjualanPOS(d_item["nojurnal"].ToString());
                            row_count14++;
                        }
                    }
                    catch
                    {
                    }
                    #endregion

                    #region POST ULANG JIKA BARANG JUMLANYA BERBEDA PEMBELIAN
                    try
                    {

                        // Purchases whose count of movement rows differs from their count of
                        // pembelian_detail rows are unposted, reset to isposted = 0 and rebuilt
                        // with PostingPembelian.
                        List<string> listSql = new List<string>();
                        listSql.Add("select mut.nojurnal, g.keltrans from mutasipersediaan mut ");
                        listSql.Add("inner join genjur g on mut.nojurnal=g.noindex ");
                        listSql.Add("inner join pembelian p on p.nojurnal=g.noindex ");
                        listSql.Add("where g.keltrans=3 and (g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "')  and p.total_pembelian is not null ");
                        listSql.Add("group by g.indextable, mut.nojurnal, g.keltrans ");
                        listSql.Add("having count(mut.kodebarang) <> (select count(kodebarang) from pembelian_detail where indexpembelian=(select noindex from pembelian where nojurnal=mut.nojurnal)) ");
                        listSql.Add("");
                        string sql = "";
                        foreach (string item in listSql)
                        {
                            sql += item;
                        }

                        DataTable dtxNoJurnal = FirebirdAccess.GetDataTableCekMutasi(sql);

                        int row_count15 = 0;
                        foreach (DataRow d_item in dtxNoJurnal.Rows)
                        {
                            this.lbInfoPosting.Text = "Re-Posting Pembelian " + (row_count15 + 1) + " dari " + dtxNoJurnal.Rows.Count;
                            this.lbInfoPosting.Refresh();
                            JualBeli.UnpostingPembelian(d_item["nojurnal"].ToString(), true);
                            FirebirdAccess.RunQuery("update genjur set isposted=0 where noindex = '" + d_item["nojurnal"].ToString() + "'");
                            this.PostingPembelian(MyConvert.ToInt32(d_item["keltrans"].ToString()), d_item["nojurnal"].ToString());
                            row_count15++;
                        }
                    }
                    catch
                    {
                    }
                    #endregion

                    #region POST ULANG JIKA PENJUALAN BARANG DOUBLE SATU TRANSAKSI
                    try
                    {

                        // Sales with more than one movement row for the same item and keluar
                        // quantity are unposted and rebuilt. A journal appears once for each such
                        // group of rows.
                        List<string> listSql = new List<string>();
                        listSql.Add("select mut.nojurnal ");
                        listSql.Add("from mutasipersediaan mut ");
                        listSql.Add("inner join genjur g on mut.nojurnal=g.noindex ");
                        listSql.Add("where g.keltrans=2 and g.ispending = 0 and (g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "') ");
                        listSql.Add("group by mut.nojurnal, mut.kodebarang, mut.keluar ");
                        listSql.Add("having count(mut.nojurnal) > 1 ");
                        string sql = "";
                        foreach (string item in listSql)
                        {
                            sql += item;
                        }

                        DataTable dtxNoJurnal = FirebirdAccess.GetDataTableCekMutasi(sql);

                        int row_count16 = 0;
                        foreach (DataRow d_item in dtxNoJurnal.Rows)
                        {
                            this.lbInfoPosting.Text = "Re-Posting Penjualan " + (row_count16 + 1) + " dari " + dtxNoJurnal.Rows.Count;
                            this.lbInfoPosting.Refresh();
                            JualBeli.UnpostingPembelian(d_item["nojurnal"].ToString(), false);
                            this.PostingPenjualanPOS(d_item["nojurnal"].ToString());
                            row_count16++;
                        }
                    }
                    catch
                    {
                    }
                    #endregion

                    #region POST ULANG JIKA PEMBELIAN BARANG DOUBLE SATU TRANSAKSI
                    try
                    {

                        // Purchases count as doubled when rows share the same item, quantity in
                        // and a cost above 0. select distinct returns one row per journal and
                        // keltrans.
                        List<string> listSql = new List<string>();
                        listSql.Add("select distinct mut.nojurnal, g.keltrans ");
                        listSql.Add("from mutasipersediaan mut inner join genjur g on mut.nojurnal=g.noindex ");
                        listSql.Add("inner join inventory inv on mut.kodebarang= inv.noindex ");
                        listSql.Add("where g.keltrans=3 and (g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "') and mut.hargapokok > 0");
                        listSql.Add("group by g.noref, g.keltrans, g.tanggal_input, mut.nojurnal, mut.kodebarang, inv.noindex, mut.masuk, mut.hargapokok ");
                        listSql.Add("having count(mut.nojurnal) > 1 ");
                        string sql = "";
                        foreach (string item in listSql)
                        {
                            sql += item;
                        }

                        DataTable dtxNoJurnal = FirebirdAccess.GetDataTableCekMutasi(sql);

                        int row_count17 = 0;
                        foreach (DataRow d_item in dtxNoJurnal.Rows)
                        {
                            this.lbInfoPosting.Text = "Re-Posting Pembelian " + (row_count17 + 1) + " dari " + dtxNoJurnal.Rows.Count;
                            this.lbInfoPosting.Refresh();
                            JualBeli.UnpostingPembelian(d_item["nojurnal"].ToString(), true);
                            FirebirdAccess.RunQuery("update genjur set isposted=0 where noindex = '" + d_item["nojurnal"].ToString() + "'");
                            this.PostingPembelian(MyConvert.ToInt32(d_item["keltrans"].ToString()), d_item["nojurnal"].ToString());
                            row_count17++;
                        }
                    }
                    catch
                    {
                    }
                    #endregion
                    #region HUTANG PENJUALAN BELUM KETEMU
                    //========================
                    //HUTANG BELUM KETEMU
                    //========================
                    List<string> listSql7 = new List<string>();
                    // Credit purchases (keltrans 3, istunai = 0) with no HUTANGPIUTANG row under
                    // their journal get a payable row with isHutang 1 and total and sisa equal to
                    // total_pembelian.
                    listSql7.Add("select g.noindex as nojurnal, p.total_pembelian, p.IDSUPPLIER ");
                    listSql7.Add("from pembelian p inner join genjur g on p.nojurnal=g.noindex ");
                    listSql7.Add("where g.keltrans = 3 and p.istunai= 0 and not exists (select 1 from hutangpiutang hut where hut.masterjurnal=p.nojurnal) ");
                    listSql7.Add("and g.tanggal >= '" + dari + "' and g.tanggal <= '" + sampai + "' ");
                    string sql7 = "";
                    foreach (string item in listSql7)
                    {
                        sql7 += item;
                    }

                    DataTable dtHutangBelumKetemu = FirebirdAccess.GetDataTable(sql7);
                    foreach (DataRow item6 in dtHutangBelumKetemu.Rows)
                    {
                        double alll = MyConvert.ToDouble(item6["total_pembelian"].ToString());
                        if (MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select count (*) as jumlah from HUTANGPIUTANG where INDEXJURNAL = '" + item6["NOJURNAL"].ToString() + "' AND MASTERJURNAL = '" + item6["NOJURNAL"].ToString() + "'", "jumlah")) == 0)
                        {
                            FirebirdAccess.RunQuery("Insert Into HUTANGPIUTANG(idcards,isHutang,indexjurnal,masterjurnal,total,cicilan,sisa) VALUES('" + item6["IDSUPPLIER"].ToString() + "', " + 1 + ", '" + item6["NOJURNAL"].ToString() + "', '" + item6["NOJURNAL"].ToString() + "', " + alll + ", " + 0 + ", " + alll + ")");
                        }
                        else
                        {
                            FirebirdAccess.RunQuery("Update HUTANGPIUTANG Set idcards ='" + item6["IDSUPPLIER"].ToString() + "', total = " + alll + ", cicilan = 0, sisa = " + alll + " where indexjurnal='" + item6["NOJURNAL"].ToString() + "' and masterjurnal='" + item6["NOJURNAL"].ToString() + "'");
                        }
                    }
                    #endregion

                    #region Item Duplicate
                    List<string> sqlDuplicate = new List<string>();
                    // Where stockpergudang holds more than one row for an item and warehouse, the
                    // row returned first for that pair is deleted. Each run removes one extra row
                    // per pair, so three rows become two.
                    DataTable dtItemDuplicate = FirebirdAccess.GetDataTable("select kodebarang, gudang from stockpergudang group by kodebarang, gudang having count(kodebarang) > 1; ");
                    foreach (DataRow item6 in dtItemDuplicate.Rows)
                    {
                        sqlDuplicate.Add("delete from stockpergudang where noindex=(select first 1 skip 0 noindex from stockpergudang where kodebarang='" + item6["kodebarang"].ToString() + "' and gudang='" + item6["gudang"].ToString() + "'); ");
                    }

                    string sql8 = "";
                    foreach (var item in sqlDuplicate)
                    {
                        sql8 += item;
                    }
                    if (sql8 != "") FirebirdAccess.RunSQLScript(sql8);
                    #endregion
                    // Cleared here, so the repair section runs again only after the flag is set
                    // back to true.
                    isCekMutasi = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// Rewrites the stock side of one sale journal after it has been unposted. For each detail
        /// line (and each component of a compounded line) it writes a stock-out row, refreshes
        /// warehouse stock and inventory, and adds the per-line cost journal when posting is on. It
        /// then rebuilds the customer receivable and runs the special sales journal, PostingJurnal2
        /// and PostingNeraca. Unlike the POS section, it builds no tax, service, revenue or header
        /// lines itself, does not expand package items, and leaves genjur.isposted unchanged.
        /// </summary>
        private void PostingPenjualanPOS(string _idGenjur)
        {
            int Tahun = -1;
            int Bulan = -1;
            int Deptid = -1;
            int TaBln = -1;

            // Year, month and department stay -1 when the journal id is not found in genjur.
            DataTable dt3 = FirebirdAccess.GetDataTable("select extract(month from g.tanggal) as bulan, extract(year from g.tanggal) as tahun, g.deptid, g.isposted from genjur g where g.noindex = '" + _idGenjur + "'");
            foreach (DataRow drow in dt3.Rows)
            {
                Bulan = MyConvert.ToInt32(drow["bulan"].ToString());
                Tahun = MyConvert.ToInt32(drow["tahun"].ToString());
                Deptid = MyConvert.ToInt32(drow["deptid"].ToString());
                TaBln = Accounting.GetTahunBulan(Tahun, Bulan);
            }
            #region InsertMUTASI

            DataTable dtPenjualanDetail = FirebirdAccess.GetDataTable("select pd.*, inv.isjasa, inv.ISHPPSAMADENGANHARGAJUAL, inv.QTYSATUANPENGALI as qtypengaliInv, inv.hargabeli  from penjualan_detail pd  inner join inventory inv on pd.kodebarang=inv.noindex  where indexpenjualan=(select  first 1 skip 0 noindex from penjualan where nojurnal='" + _idGenjur + "' order by indextable desc)");
            foreach (DataRow item in dtPenjualanDetail.Rows)
            {
                string kodebarang = item["KODEBARANG"].ToString();
                string gudang = item["GUDANG"].ToString();
                int isjasa = MyConvert.ToInt32(item["isjasa"].ToString());
                int isbarangshp = MyConvert.ToInt32(item["ISHPPSAMADENGANHARGAJUAL"].ToString());
                double qty = 0; double hargasatuandasar = 0; double hargapokok = 0; double terjual = 0; double hargajual = 0;
                if (MyConvert.ToInt32(item["APOTEK_ISRACIK"].ToString()) == 1)
                {
                    DataTable dtRacik = FirebirdAccess.GetDataTable("select * from apotek_racikandetail where idracikan=(select noindex from apotek_racikan where nojurnal='" + _idGenjur + "' and idbarang='" + kodebarang + "')");
                    foreach (DataRow itemRacik in dtRacik.Rows)
                    {
                        string kodebarang_racik = itemRacik["IDBARANG"].ToString();
                        double qty_racik = MyConvert.ToDouble(itemRacik["JUMLAH"].ToString()) * MyConvert.ToDouble(itemRacik["QTYSATUANPENGALI"].ToString());
                        double hargajual_racik = Persediaan.GetHargaSatuanDasar(kodebarang_racik, itemRacik["IDSATUAN"].ToString(), MyConvert.ToDouble(itemRacik["HARGA"].ToString()), MyConvert.ToDouble(itemRacik["QTYSATUANPENGALI"].ToString()));
                        double hargapokok_racik = Persediaan.GetHargaPokok(kodebarang_racik, gudang, qty_racik);
                        FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                              "VALUES('" + kodebarang_racik + "', '" + gudang + "', '" + _idGenjur + "', " + 0 + ", " + qty_racik + ", " + hargapokok_racik + ", " + 0 + ", " + hargajual_racik + "); ");
                        Persediaan.UpdateTerjualMutasiPersediaan(_idGenjur, kodebarang_racik, gudang, qty_racik);

                        //Update Stockpergudang
                        string sql_persediaan1_1 = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + kodebarang_racik + "' and gudang = '" + gudang + "'";
                        double stock_1 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaan1_1, "stock"));
                        FirebirdAccess.RunQuery("update or Insert Into STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + kodebarang_racik + "', '" + gudang + "', " + stock_1 + ") MATCHING (kodebarang, gudang)");

                        //update stock opname_inventory
                        Persediaan.UpdateInventory(kodebarang_racik, Persediaan.GetStockPersediaan(kodebarang_racik, "-1"), 0, Persediaan.GetHargaPokok(kodebarang_racik, gudang, 1));

                        #region posting jurnal OHAR
                        if (this.cbPostingNeraca.Checked)
                        {
                            StringBuilder Jurnal = new StringBuilder();
                            string _AkunPersediaan = ""; string _AkunHPP = "";
                            DataTable dt4 = FirebirdAccess.GetDataTable("select akunpersediaan, akunhpp from inventory where noindex = '" + kodebarang_racik + "';");
                            foreach (DataRow item4 in dt4.Rows)
                            {
                                _AkunPersediaan = item4["AKUNPERSEDIAAN"].ToString();
                                _AkunHPP = item4["AKUNHPP"].ToString();
                            }
                            string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + _AkunPersediaan + "', " + Deptid + ", 0, " + Math.Abs((hargapokok_racik) * qty_racik) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                            Jurnal.Append(j1);
                            string j2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + _AkunHPP + "', " + Deptid + ", " + Math.Abs((hargapokok_racik) * qty_racik) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                            Jurnal.Append(j2);
                            FirebirdAccess.RunSQLScript(Jurnal.ToString());
                        }
                        #endregion
                    }
                }

                #region BarangBiasa
                double qtyC = 0;
                double subtotal = MyConvert.ToDouble(item["HARGA1"].ToString());
                double quantity_pengeluaran = 0;
                quantity_pengeluaran = MyConvert.ToDouble(FirebirdAccess.GetFieldResult("Select Stock From STOCKPERGUDANG where kodebarang= '" + kodebarang + "' and gudang = '" + gudang + "'", "Stock")) * MyConvert.ToDouble(item["qtypengaliInv"].ToString());
                
                double discount = MyConvert.ToDouble(item["DISKON_CURRENCY"].ToString());
                if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonDalam") == 0)
                {
                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                        subtotal = ((MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString())) - ((MyConvert.ToDouble(item["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString()))));
                    else
                        subtotal = ((MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString())) - ((MyConvert.ToDouble(item["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString()))));
                }
                else
                {
                    if (SetupProgram.GetIntValueSetupProgram("Penjualan_DiskonPer") == 0)
                        subtotal = ((MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString())) - ((MyConvert.ToDouble(item["DISKON_CURRENCY"].ToString()) * MyConvert.ToDouble(item["QTY"].ToString()))));
                    else
                        subtotal = ((MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString())) - ((MyConvert.ToDouble(item["DISKON_CURRENCY"].ToString()))));
                }
                // Here the discounted line total is divided by QTY in the line's own unit.
                // GetHargaSatuanDasar then converts its absolute value into a base-unit price
                // using the line's multiplier.
                subtotal = subtotal / MyConvert.ToDouble(item["QTY"].ToString());

                // Base quantity = QTY × QTYSATUANPENGALI. A zero multiplier is used as it stands,
                // with no uom_multi lookup.
                qty = (MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["QTYSATUANPENGALI"].ToString()));
                hargasatuandasar = Persediaan.GetHargaSatuanDasar(kodebarang, item["SATUAN"].ToString(), Math.Abs(subtotal), MyConvert.ToDouble(item["QTYSATUANPENGALI"].ToString()));
                hargapokok = 0;

                // Cost is the base price for ISHPPSAMADENGANHARGAJUAL items and GetHargaPokok for
                // the quantity otherwise; zero falls back to the item's purchase price. Service
                // items go through the same rule here.
                if(isbarangshp == 1)
                    hargapokok = hargasatuandasar;
                else
                    hargapokok = Persediaan.GetHargaPokok(kodebarang, gudang, qty);

                if(hargapokok == 0)
                {
                    hargapokok = MyConvert.ToDouble(item["hargabeli"].ToString());
                }

                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                "VALUES('" + kodebarang + "', '" + gudang + "', '" + _idGenjur + "', " + 0 + ", " + qty + ", " + hargapokok + ", " + 0 + ", " + hargasatuandasar + ")");

                Persediaan.UpdateTerjualMutasiPersediaan(_idGenjur, kodebarang, gudang, qty);

                #region Update Stockpergudang
                // Service items stop here: their movement row is written, but stock, inventory and
                // the cost journal are skipped.
                if (isjasa == 1)
                {
                    continue;
                }

                string sql_persediaan1 = "select sum(masuk - keluar) as Stock from mutasipersediaan where kodebarang = '" + kodebarang + "' and gudang = '" + gudang + "'";
                double stock = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaan1, "stock"));
                FirebirdAccess.RunQuery("update or Insert Into STOCKPERGUDANG(kodebarang,gudang,stock) VALUES('" + kodebarang + "', '" + gudang + "', " + stock + ") MATCHING (kodebarang, gudang)");

                //update stock opname_inventory
                Persediaan.UpdateInventory(kodebarang, Persediaan.GetStockPersediaan(kodebarang, "-1"), 0, Persediaan.GetHargaPokok(kodebarang, gudang, 1));
                #endregion

                #region posting jurnal OHAR
                if (this.cbPostingNeraca.Checked)
                {
                    StringBuilder Jurnal = new StringBuilder();
                    string _AkunPersediaan = ""; string _AkunHPP = "";
                    DataTable dt4 = FirebirdAccess.GetDataTable("select akunpersediaan, akunhpp from inventory where noindex = '" + kodebarang + "';");
                    foreach (DataRow item4 in dt4.Rows)
                    {
                        _AkunPersediaan = item4["AKUNPERSEDIAAN"].ToString();
                        _AkunHPP = item4["AKUNHPP"].ToString();
                    }

                    // A positive quantity credits inventory and debits cost of goods with |cost ×
                    // quantity|; otherwise the sides swap.
                    if (qty > 0)
                    {
                        string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + _AkunPersediaan + "', " + Deptid + ",0, " + Math.Abs(hargapokok * qty) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                        Jurnal.Append(j1);
                        string j2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + _AkunHPP + "', " + Deptid + "," + Math.Abs(hargapokok * qty) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                        Jurnal.Append(j2);
                    }
                    else
                    {
                        string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + _AkunPersediaan + "', " + Deptid + ", " + Math.Abs(hargapokok * qty) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                        Jurnal.Append(j1);
                        string j2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + _AkunHPP + "', " + Deptid + ", 0, " + Math.Abs(hargapokok * qty) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                        Jurnal.Append(j2);
                    }
                    if (Jurnal.ToString() != "") FirebirdAccess.RunSQLScript(Jurnal.ToString());
                }
                #endregion
                #endregion
            }
            #endregion

            #region HUTANG/PIUTANG
            // Same receivable rebuild as in the POS section. Charge-to-room payments are skipped;
            // otherwise the master row is rewritten and its sisa recomputed from every row under
            // it.
            int ISCHARGETOROOM = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select ISCHARGETOROOM from POS_BAYARDENGAN where noindex=(select POS_BAYARDENGAN from penjualan where nojurnal='" + _idGenjur + "')", "ISCHARGETOROOM"));
            if (ISCHARGETOROOM != 1)
            {
                DataTable dtpenjualan = FirebirdAccess.GetDataTable("select * from penjualan where nojurnal='" + _idGenjur + "'");
                foreach (DataRow item3 in dtpenjualan.Rows)
                {
                    if(MyConvert.ToInt32(item3["istunai"].ToString()) == 0)
                    {
                        double grandtotal = MyConvert.ToDouble(item3["total_penjualan"].ToString()); 
                        FirebirdAccess.RunQuery("Update or Insert Into HUTANGPIUTANG(idcards,isHutang,indexjurnal,masterjurnal,total,cicilan,sisa) " +
                                                "VALUES('" + item3["IDCUSTOMER"].ToString() + "', " + 0 + ", " +
                                                "'" + _idGenjur + "', '" + _idGenjur + "', " +
                                                "" + grandtotal + ", " + 0 + ", " + grandtotal + ") MATCHING (indexjurnal, masterjurnal)");

                        List<string> a = new List<string>();
                        a.Add("update hutangpiutang hutpi set hutpi.sisa=(select sum(hp.total-hp.cicilan) from hutangpiutang hp where hp.masterjurnal=hutpi.masterjurnal) ");
                        a.Add("where hutpi.indexjurnal=hutpi.masterjurnal and hutpi.masterjurnal='" + _idGenjur + "'; ");
                        string sqlSaldoHP = "";
                        foreach (var item4 in a)
                        {
                            sqlSaldoHP += item4;
                        }
                        FirebirdAccess.RunQuery(sqlSaldoHP);
                    }
                }
            }
            #endregion

            Debug.DebugTime("Penjualan POS - 4");
            if (this.cbPostingNeraca.Checked)
            {
                Debug.DebugTime("Posting PostingJurnalKhususPenjualan - Start");
                Accounting.PostingJurnalKhususPenjualan(_idGenjur);
                Debug.DebugTime("Posting PostingJurnalKhususPenjualan - End");
                Debug.DebugTime("Posting Jurnal2 - Start");
                Accounting.PostingJurnal2(_idGenjur);
                Debug.DebugTime("Posting Jurnal2 - End");
                Debug.DebugTime("Posting Neraca - Start");
                Accounting.PostingNeraca(_idGenjur);
                Debug.DebugTime("Posting Neraca - End");
                
            }
            Debug.DebugTime("Penjualan POS - 5");
        }

        /// <summary>
        /// Writes the stock movements of one purchase (keltrans 3) or purchase return (keltrans 31)
        /// from its pembelian_detail rows; other keltrans values write nothing. It returns true
        /// when every line was processed and false on the first exception. Statements already run
        /// for earlier lines remain, and genjur is never flagged as posted here.
        /// </summary>
        private bool PostingPembelian(int KelTrans, string _idGenjur)
        {
            try
            {
                // Month and year come from two separate genjur lookups by id.
                int Bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + _idGenjur + "'", "bulan"));
                int Tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + _idGenjur + "'", "tahun"));
                int TaBln = Accounting.GetTahunBulan(Tahun, Bulan);
                #region InsertMUTASIDETAIL
                DataTable dt4detail = FirebirdAccess.GetDataTable("select * from pembelian_detail where indexpembelian=(select noindex from pembelian where nojurnal='" + _idGenjur + "')");
                foreach (DataRow item in dt4detail.Rows)
                {
                    string kodebarang = item["KODEBARANG"].ToString();
                    string gudang = item["GUDANG"].ToString();

                    double subtotal = MyConvert.ToDouble(item["HARGA1"].ToString());
                    // Per-unit price after discount under Pembelian_DiskonDalam and
                    // Pembelian_DiskonPer, using the same rules as the sales side, then divided by
                    // QTY.
                    if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonDalam") == 0)
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            subtotal = ((MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString())) - ((MyConvert.ToDouble(item["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString()))));
                        else
                            subtotal = ((MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString())) - ((MyConvert.ToDouble(item["DISKON"].ToString()) / 100) * (MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString()))));
                    }
                    else
                    {
                        if (SetupProgram.GetIntValueSetupProgram("Pembelian_DiskonPer") == 0)
                            subtotal = ((MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString())) - ((MyConvert.ToDouble(item["DISKON_CURRENCY"].ToString()) * MyConvert.ToDouble(item["QTY"].ToString()))));
                        else
                            subtotal = ((MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["HARGA1"].ToString())) - ((MyConvert.ToDouble(item["DISKON_CURRENCY"].ToString()))));
                    }
                    subtotal = subtotal / MyConvert.ToDouble(item["QTY"].ToString());

                    double qty = (MyConvert.ToDouble(item["QTY"].ToString()) * MyConvert.ToDouble(item["QTYSATUANPENGALI"].ToString()));
                    double hargasatuandasar = Persediaan.GetHargaSatuanDasar(item["KODEBARANG"].ToString(), item["SATUAN"].ToString(), subtotal, MyConvert.ToDouble(item["QTYSATUANPENGALI"].ToString()));
                    // Current cost for the base quantity, read before this line's movement row is
                    // written.
                    double hargapokok = Persediaan.GetHargaPokok(kodebarang, gudang, qty);
                    // Tax percent read from the pajak table for the line's IDPAJAK.
                    double p = MyConvert.ToDouble(FirebirdAccess.MyLookup("pajak", "pajak", "NOINDEX", item["IDPAJAK"].ToString()));
                    switch (KelTrans)
                    {
                        case 3:

                            // With Pembelian_MasukkanPajakKeHargaPokok on, tax is added to the
                            // base price that becomes the stock-in cost; for example, 10000 at 11%
                            // becomes 11100.
                            if(SetupProgram.GetBoolValueSetupProgram("Pembelian_MasukkanPajakKeHargaPokok"))
                                hargasatuandasar = hargasatuandasar + ((hargasatuandasar * p) / 100);

                            // Stock-in row: masuk is the base quantity, hargapokok the base price
                            // (with tax if it was added), and HargaJual 0.
                            FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                    "VALUES('" + kodebarang + "', '" + gudang + "', '" + _idGenjur + "', " + qty + ", " + 0 + " , " + hargasatuandasar + ", 0, 0)");

                            #region INPUT_EDV
                            //Jika_Item_memiliki_EX_DATE
                            if (item["EXDATE"] != null)
                            {
                                // A DataRow gives DBNull rather than null for an empty EXDATE, so
                                // the test passes and the cast below throws; the catch then leaves
                                // the expiry row out. When a date is present, EXPIREDATE receives
                                // the integer QTY in the line's own unit and the detail row's
                                // noindex.
                                try
                                {
                                    string nojurnal_mutasi = _idGenjur;
                                    string noindex_mutasi = item["noindex"].ToString();
                                    int inQty_mutasi = MyConvert.ToInt32(item["QTY"].ToString());
                                    DateTime exDate_mutasi = (DateTime)item["EXDATE"];
                                    FirebirdAccess.RunQuery("insert into EXPIREDATE (KODEBARANG, GUDANG, NOJURNAL, MASUK, KELUAR, TERJUAL, EXDATE, INDEXMUTASI) values" +
                                                            "('" + kodebarang + "', '" + gudang + "', '" + _idGenjur + "',"+inQty_mutasi+", 0 , 0, '"+ exDate_mutasi.Month +"/"+ exDate_mutasi.Day +"/"+ exDate_mutasi.Year + "', '" + noindex_mutasi + "')");
                                }
                                catch
                                {
                                }
                            }
                            #endregion

                            #region Update_stock_inventory
                            string sql_persediaan1 = "select sum(masuk - keluar) as Stock from mutasipersediaan where kodebarang = '" + kodebarang + "' and gudang = '" + gudang + "'";
                            double stock = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaan1, "stock"));
                            // Refreshes warehouse stock, then calls UpdateInventory with the new
                            // base price and the cost read before the stock-in.
                            Persediaan.UpdateStokPerGudang(kodebarang, gudang, stock);
                            Persediaan.UpdateInventory(kodebarang, Persediaan.GetStockPersediaan(kodebarang, "-1"), hargasatuandasar, hargapokok);
                            #endregion

                            break;
                        case 31:
                            // A return leaves stock at the return's base price, and the terjual
                            // bookkeeping is updated as for other stock-outs.
                            FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                   "VALUES('" + kodebarang + "', '" + gudang + "', '" + _idGenjur + "', 0, " + qty + ", " + hargasatuandasar + ", 0, 0)");
                            Persediaan.UpdateTerjualMutasiPersediaan(_idGenjur, kodebarang, gudang, qty);

                            string sql_persediaan2 = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + kodebarang + "' and gudang = '" + gudang + "'";
                            double stock2 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaan2, "stock"));
                            Persediaan.UpdateStokPerGudang(kodebarang, gudang, stock2);
                            // For a return, UpdateInventory receives the current cost for both
                            // price arguments.
                            Persediaan.UpdateInventory(kodebarang, Persediaan.GetStockPersediaan(kodebarang, "-1"), hargapokok, hargapokok);

                            // When the return price and the current cost differ after formatting
                            // to 6 decimals, the difference × quantity is journaled between
                            // AKUNRETURPEMBELIAN and AKUNHPP. Example: 5 units returned at 12000
                            // against a cost of 10000 debit 10000 to the return account and credit
                            // it to cost of goods; a lower return price swaps the sides.
                            if (Bravivia.MyFunction.FormatCurr(hargasatuandasar, 6) != Bravivia.MyFunction.FormatCurr(hargapokok, 6))
                            {
                                double nilaiB = hargasatuandasar - hargapokok;
                                StringBuilder Jurnal = new StringBuilder();
                                string _AkunPersediaan1 = "";
                                string _AkunHPP1 = "";
                                DataTable dt41 = Bravivia.FirebirdAccess.GetDataTable("select AKUNRETURPEMBELIAN, AKUNHPP from inventory where noindex = '" + kodebarang + "';");
                                foreach (DataRow item41 in dt41.Rows)
                                {
                                    _AkunPersediaan1 = item41["AKUNRETURPEMBELIAN"].ToString();
                                    _AkunHPP1 = item41["AKUNHPP"].ToString();
                                }

                                if (nilaiB > 0)
                                {
                                    string j1 = "Insert Into Jurnal(genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + _AkunPersediaan1 + "', " + Math.Abs(nilaiB * qty) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                    Jurnal.Append(j1);
                                    string j2 = "Insert Into Jurnal(genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + _AkunHPP1 + "', 0 , " + Math.Abs(nilaiB * qty) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                    Jurnal.Append(j2);
                                }
                                else
                                {
                                    string j1 = "Insert Into Jurnal(genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + _AkunPersediaan1 + "', 0, " + Math.Abs(nilaiB * qty) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                    Jurnal.Append(j1);
                                    string j2 = "Insert Into Jurnal(genjurid, acc_code, debit, kredit, tahun, bulan, tahunbulan) values ('" + _idGenjur + "','" + _AkunHPP1 + "', " + Math.Abs(nilaiB * qty) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                                    Jurnal.Append(j2);
                                }
                                if (Jurnal.ToString() != "") Bravivia.FirebirdAccess.RunSQLScript(Jurnal.ToString());
                            }
                            break;
                    }
                }

                #endregion
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Rebuilds per-item cost journal lines for one journal from its existing movement rows.
        /// Each row moves |hargapokok × keluar| between the item's inventory and cost-of-goods
        /// accounts, crediting inventory when keluar is positive and debiting it otherwise.
        /// Example: keluar 3 at hargapokok 5000 gives 15000 on each side. Rows with keluar 0
        /// produce two zero-amount lines.
        /// </summary>
        private void PostingJurnalKhususItemPenjualan(string GenjurID)
        {
            #region BukaData
            int Tahun = 0;
            int Bulan = 0;
            int Deptid = -1;
            int TaBln = 0;

            // Year and month stay 0 and the department -1 when the journal id is not found in
            // genjur.
            DataTable dt3 = FirebirdAccess.GetDataTable("select extract(month from g.tanggal) as bulan, extract(year from g.tanggal) as tahun, g.deptid, g.isposted from genjur g where g.noindex='" + GenjurID + "'");
            foreach (DataRow drow in dt3.Rows)
            {
                Bulan = MyConvert.ToInt32(drow["bulan"].ToString());
                Tahun = MyConvert.ToInt32(drow["tahun"].ToString());
                Deptid = MyConvert.ToInt32(drow["deptid"].ToString());

                TaBln = Accounting.GetTahunBulan(Tahun, Bulan);
            }
            #endregion

            DataTable dtMutasiPersediaan = FirebirdAccess.GetDataTable("select * from mutasipersediaan where nojurnal='" + GenjurID + "'");
            foreach (DataRow item in dtMutasiPersediaan.Rows)
            {
                string kodebarang = item["KODEBARANG"].ToString();
                string gudang = item["GUDANG"].ToString();
                double hargapokok = MyConvert.ToDouble(item["hargapokok"].ToString());
                double hargajual = MyConvert.ToDouble(item["hargajual"].ToString());
                double qty = hargajual;
                double qty2 = MyConvert.ToDouble(item["keluar"].ToString());
                double nilai_persediaan = hargapokok;

                StringBuilder Jurnal = new StringBuilder();
                string _AkunPersediaan = "";
                string _AkunHPP = "";
                DataTable dt4 = FirebirdAccess.GetDataTable("select AKUNPERSEDIAAN, AKUNHPP from inventory where noindex = '" + kodebarang + "';");
                foreach (DataRow item4 in dt4.Rows)
                {
                    _AkunPersediaan = item4["AKUNPERSEDIAAN"].ToString();
                    _AkunHPP = item4["AKUNHPP"].ToString();
                }
                if (qty2 > 0)
                {
                    string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenjurID + "','" + _AkunPersediaan + "', " + Deptid + ",0, " + Math.Abs(nilai_persediaan * qty2) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                    Jurnal.Append(j1);
                    string j2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenjurID + "','" + _AkunHPP + "', " + Deptid + ", " + Math.Abs(nilai_persediaan * qty2) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                    Jurnal.Append(j2);
                }
                else
                {
                    string j1 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenjurID + "','" + _AkunPersediaan + "', " + Deptid + ", " + Math.Abs(nilai_persediaan * qty2) + ", 0, " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                    Jurnal.Append(j1);
                    string j2 = "Insert Into Jurnal(genjurid, acc_code, deptid, debit, kredit, tahun, bulan, tahunbulan) values ('" + GenjurID + "','" + _AkunHPP + "', " + Deptid + ", 0, " + Math.Abs(nilai_persediaan * qty2) + ", " + Tahun + ", " + Bulan + ", " + TaBln + "); ";
                    Jurnal.Append(j2);
                }
                if (Jurnal.ToString() != "") FirebirdAccess.RunSQLScript(Jurnal.ToString());
            }
        }

        /// <summary>
        /// Rewrites the movement rows of one stock adjustment from its JURNAL_PERSEDIAAN rows. For
        /// keltrans 5, 51 and 52, a positive JUMLAH brings stock in at the line's base price, and
        /// anything else takes stock out at the current cost. keltrans 53 moves the quantity from
        /// GUDANG to GUDANG2 at current cost, as one out row and one in row. It returns false on
        /// the first exception, keeping what was already written, and it neither writes journals
        /// nor flags genjur.
        /// </summary>
        private bool InsertPenyesuaianPersediaan(string _GenJurID, int KelompokPersediaan)
        {
            try
            {
                int Bulan = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(month from tanggal) as bulan from genjur where noindex='" + _GenJurID + "'", "bulan"));
                int Tahun = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("select extract(year from tanggal) as tahun from genjur where noindex='" + _GenJurID + "'", "tahun"));
                int TaBln = Accounting.GetTahunBulan(Tahun, Bulan);
                DataTable dt = FirebirdAccess.GetDataTable("Select * from JURNAL_PERSEDIAAN where genjurid = '" + _GenJurID + "'");
                foreach (DataRow itemx in dt.Rows)
                {
                    #region Update_stock_inventory
                    string kodebarang = itemx["KODEBARANG"].ToString();
                    string gudang = itemx["GUDANG"].ToString();
                    string gudang2 = itemx["GUDANG2"].ToString();
                    // Base quantity = JUMLAH × QTYSATUANPENGALI; for example, −4 with multiplier 6
                    // gives −24, which is written as 24 going out.
                    double qty = MyConvert.ToDouble(itemx["JUMLAH"].ToString()) * MyConvert.ToDouble(itemx["QTYSATUANPENGALI"].ToString());
                    double hargasatuandasar = Persediaan.GetHargaSatuanDasar(itemx["KODEBARANG"].ToString(), itemx["SATUAN"].ToString(), MyConvert.ToDouble(itemx["HARGA"].ToString()), MyConvert.ToDouble(itemx["QTYSATUANPENGALI"].ToString()));
                    // Cost is read for the source warehouse before any row for this line is
                    // written.
                    double hargapokok = Persediaan.GetHargaPokok(kodebarang, gudang, qty);
                    double nilaihpp = hargapokok;
                    switch (KelompokPersediaan)
                    {
                        case 5:
                        case 51:
                            #region PENJUALAN
                            if (MyConvert.ToDouble(itemx["JUMLAH"].ToString()) > 0)
                            {
                                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                   "VALUES('" + kodebarang + "', '" + gudang + "', '" + _GenJurID + "', " + Math.Abs(qty) + ", 0, " + hargasatuandasar + ", 0, 0)");
                            }
                            else
                            {
                                // Outgoing stock is valued at the current cost; for 5 and 51,
                                // HargaJual holds that cost too, while for 52 it holds the base
                                // price.
                                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                   "VALUES('" + kodebarang + "', '" + gudang + "', '" + _GenJurID + "', 0, " + Math.Abs(qty) + ", " + hargapokok + ", 0, " + nilaihpp + ")");
                                Persediaan.UpdateTerjualMutasiPersediaan(_GenJurID, kodebarang, gudang, Math.Abs(qty));
                            }
                            string sql_persediaan1 = "select sum(masuk - keluar) as Stock from mutasipersediaan where kodebarang = '" + kodebarang + "' and gudang = '" + gudang + "'";
                            double stock = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaan1, "stock"));
                            Persediaan.UpdateStokPerGudang(kodebarang, gudang, stock);
                            Persediaan.UpdateInventory(kodebarang, Persediaan.GetStockPersediaan(kodebarang, "-1"), 0, Persediaan.GetHargaPokok(kodebarang, gudang, 1));
                            #endregion
                            break;
                        case 52:
                            #region PAKET
                            if (MyConvert.ToDouble(itemx["JUMLAH"].ToString()) > 0)
                            {
                                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                   "VALUES('" + kodebarang + "', '" + gudang + "', '" + _GenJurID + "', " + Math.Abs(qty) + ", 0, " + hargasatuandasar + ", 0, 0)");
                            }
                            else
                            {
                                FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                                   "VALUES('" + kodebarang + "', '" + gudang + "', '" + _GenJurID + "', 0, " + Math.Abs(qty) + ", " + hargapokok + ", 0, " + hargasatuandasar + ")");
                                Persediaan.UpdateTerjualMutasiPersediaan(_GenJurID, kodebarang, gudang, Math.Abs(qty));
                            }
                            string sql_persediaanPaket = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + kodebarang + "' and gudang = '" + gudang + "'";
                            double stockPaket = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaanPaket, "stock"));
                            Persediaan.UpdateStokPerGudang(kodebarang, gudang, stockPaket);
                            Persediaan.UpdateInventory(kodebarang, Persediaan.GetStockPersediaan(kodebarang, "-1"), 0, Persediaan.GetHargaPokok(kodebarang, gudang, 1));
                            #endregion
                            break;
                        case 53:
                            FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                               "VALUES('" + kodebarang + "', '" + gudang + "', '" + _GenJurID + "', 0, " + Math.Abs(qty) + ", " + hargapokok + ", 0, " + hargasatuandasar + ")");
                            Persediaan.UpdateTerjualMutasiPersediaan(_GenJurID, kodebarang, gudang, Math.Abs(qty));

                            FirebirdAccess.RunQuery("Insert Into MUTASIPERSEDIAAN(kodebarang,gudang,nojurnal,masuk, keluar, hargapokok, terjual, HargaJual) " +
                                               "VALUES('" + kodebarang + "', '" + gudang2 + "', '" + _GenJurID + "', " + Math.Abs(qty) + ", 0, " + hargapokok + ", 0, " + hargasatuandasar + ")");

                            string sql_persediaan2 = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + kodebarang + "' and gudang = '" + gudang + "'";
                            double stock2 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaan2, "stock"));
                            Persediaan.UpdateStokPerGudang(kodebarang, gudang, stock2);

                            string sql_persediaan3 = "select (sum(masuk)  - sum(keluar)) as Stock from mutasipersediaan where kodebarang = '" + kodebarang + "' and gudang = '" + gudang2 + "'";
                            double stock3 = MyConvert.ToDouble(FirebirdAccess.GetFieldResult(sql_persediaan3, "stock"));
                            Persediaan.UpdateStokPerGudang(kodebarang, gudang2, stock3);

                            // After a transfer, the inventory cost is taken from the item's own
                            // GUDANG in INVENTORY, which may be neither of the two warehouses
                            // involved.
                            string _gudang = FirebirdAccess.MyLookup("GUDANG", "INVENTORY", "NOINDEX", kodebarang);
                            Persediaan.UpdateInventory(kodebarang, Persediaan.GetStockPersediaan(kodebarang, "-1"), 0, Persediaan.GetHargaPokok(kodebarang, _gudang, 1));
                            break;
                    }
                    #endregion
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Completion handler for a background worker run. It applies a pending period reset as
        /// PostingTransaksi does, and asks about disconnecting if the run was cancelled. When
        /// frm.Home.isFail is set, it restarts the application, setting isClosing first so
        /// FormClosing does not cancel that close.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (isResetPeriode)
            {
                MyFunction.BukaTabelConfig();

                tahunbulan_old = Accounting.GetTahunBulan(varAcc.PeriodeTahunAcc, varAcc.PeriodeBulanAcc);

                this.Text = "RalbeLix - " + Accounting.GetNamaBulanPanjang(varAcc.PeriodeBulanAcc) + " " + varAcc.PeriodeTahunAcc;
            }

            if (e.Cancelled)
            {
                if (MessageBox.Show("Data Telah Terkoneksi.\n\rApakah Anda Akan Menghentikan Koneksi Smart Posting??",
                        "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    lbInfoPosting.Text = "";
                    button1.Text = "Connect";
                    panel1.Enabled = true;
                    isConnect = false;
                }
                else
                {
                    panel1.Enabled = false;
                    isConnect = true;
                }
            }

            if (Bravivia.frm.Home.isFail)
            {
                isClosing = true;
                Application.Restart();
                Application.ExitThread();
                Close();
            }
            else if (isConnect)
            {
                panel1.Enabled = false;
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Auto-connect: when isAutoConnect is 1, the company table is polled until it reports a
        /// non-zero month, and then Connect is clicked. Up to 501 tries are made, as the counter
        /// starts at 0 and stops once it passes 500. Only a query that throws waits 100 ms, so a
        /// table that answers with month 0 is polled without pause. If no try succeeds, the form
        /// stays disconnected, and the UI thread is busy for the whole loop.
        /// </summary>
        private void frmHome_Shown(object sender, EventArgs e)
        {
            bool bResult = false;
            int iResult = 0;
            if (isAutoConnect == 1)
            {
                while (bResult == false)
                {
                    if (iResult > 500)
                        break;

                    try
                    {
                        int Tahun = 0;
                        int Bulan = 0;
                        System.Data.DataTable dt5 = FirebirdAccess.GetDataTable("select * from company");
                        foreach (DataRow drow in dt5.Rows)
                        {
                            Bulan = MyConvert.ToInt32(drow["PERIODMONTH"].ToString());
                            Tahun = MyConvert.ToInt32(drow["PERIODYEAR"].ToString());
                        }

                        if (Bulan != 0)
                            bResult = true;
                    }
                    catch
                    {
                        System.Threading.Thread.Sleep(100);
                        bResult = false;
                    }
                    iResult++;
                }

                if (bResult == true)
                    this.button1.PerformClick();
            }
        }

        private void bgWorkUnposting_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds receivables for every penjualan with istunai = 0, across all dates. It uses the
        /// server and path typed in the boxes, which are not saved to Config.ini, and reopens the
        /// database. For each sale it rewrites the master HUTANGPIUTANG row and recomputes sisa
        /// from all rows under that master journal. Unlike the posting passes, it does not skip
        /// charge-to-room sales.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            #region BACKUP PIUTANG
            if (MessageBox.Show("Apakah Anda Yakin akan Menghitung Ulang Saldo Piutang ??\n\rBackup Data Sebelum Melakukan Hitung Ulang Saldo Piutang", "Konfirmasi", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                MyDB.DBPath = this.txtDBPath.Text;
                MyDB.DBServer = this.txtServerName.Text;

                MyDB.ConStr = "provider=FirebirdClient;Database=" + MyDB.DBPath + ";Data Source=" + MyDB.DBServer + ";User ID=" + MyDB.DBUSER + ";Password=" + MyDB.DBPASSWORD + ";Persist Security Info=True;Port=3050;";

                bool isdbOpen = Bravivia.MyFunction.BukaData();
                if (isdbOpen && Bravivia.MyFunction.BukaTabelConfig())
                {
                    #region BackupHutang
                    // row_count starts at 1, so the header shows the number of the sale currently
                    // being processed.
                    int row_count = 1;
                    frm.Loading2 = new BriviVan.Data_Master.frmLoading2();
                    frm.Loading2.Show();
                    DataTable dtP = FirebirdAccess.GetDataTable("select * from penjualan where istunai = 0");
                    foreach (DataRow item in dtP.Rows)
                    {
                        string noref = FirebirdAccess.GetFieldResult("select noref from genjur where noindex='" + item["nojurnal"].ToString() + "'", "noref");
                        string alamat = FirebirdAccess.GetFieldResult("select nama from cards where noindex='" + item["idcustomer"].ToString() + "'", "nama");
                        if (frm.Loading2 != null)
                        {
                            frm.Loading2.lbHeader.Text = "Hitung Ulang Saldo Piutang " + row_count + " dari " + dtP.Rows.Count;
                            frm.Loading2.lbDetail.Text = "Hitung Ulang Saldo Piutang - '" + alamat + "' No. Transaksi '" + noref + "'";
                            frm.Loading2.lbHeader.Refresh();
                            frm.Loading2.lbDetail.Refresh();
                            frm.Loading2.imloading.Refresh();
                            frm.Loading2.Refresh();
                        }
                        if (Bravivia.MyConvert.ToInt32(item["istunai"].ToString()) == 0)
                        {
                            double grandtotal3 = Bravivia.MyConvert.ToDouble(item["total_penjualan"].ToString());
                            FirebirdAccess.RunQuery("update or Insert Into HUTANGPIUTANG(idcards,isHutang,indexjurnal,masterjurnal,total,cicilan,sisa) " +
                                                        "VALUES('" + item["IDCUSTOMER"].ToString() + "', " + 0 + ", " +
                                                        "'" + item["nojurnal"].ToString() + "', '" + item["nojurnal"].ToString() + "', " +
                                                        "" + grandtotal3 + ", " + 0 + ", " + grandtotal3 + ") MATCHING (indexjurnal, masterjurnal)");

                            List<string> listSql = new List<string>();
                            listSql.Add("update hutangpiutang hutpi set hutpi.sisa=(select sum(hp.total-hp.cicilan) from hutangpiutang hp where hp.masterjurnal=hutpi.masterjurnal) ");
                            listSql.Add("where hutpi.indexjurnal=hutpi.masterjurnal and hutpi.masterjurnal='" + item["nojurnal"].ToString() + "'; ");
                            string sql = "";
                            foreach (string item2 in listSql)
                            {
                                sql += item2;
                            }
                            FirebirdAccess.RunQuery(sql);
                        }
                        row_count += 1;
                    }
                    if (frm.Loading2 != null)
                    {
                        frm.Loading2.isClose = false;
                        frm.Loading2.Close();
                        frm.Loading2.Dispose();
                    }
                    #endregion
                }
            }
            MessageBox.Show("Piutang Telah di Hitung Ulang.");
            #endregion
        }

        /// <summary>
        /// Writes RECEKMUTASI as soon as the box changes, including changes made by LoadConfig.
        /// </summary>
        private void cbCekMutasi_CheckedChanged(object sender, EventArgs e)
        {
            Bravivia.IniFile IniFile = new Bravivia.IniFile(Variables.appPath + @"\Config.ini");
            if (this.cbCekMutasi.Checked)
                IniFile.IniWriteValue("SMARTPOSTING", "RECEKMUTASI", "1");
            else
                IniFile.IniWriteValue("SMARTPOSTING", "RECEKMUTASI", "0");
        }

        /// <summary>
        /// Writes POSTINGNERACA as soon as the box changes; the posting code reads the checkbox
        /// itself rather than this key.
        /// </summary>
        private void cbPostingNeraca_CheckedChanged(object sender, EventArgs e)
        {
            Bravivia.IniFile IniFile = new Bravivia.IniFile(Variables.appPath + @"\Config.ini");
            if (this.cbPostingNeraca.Checked)
                IniFile.IniWriteValue("SMARTPOSTING", "POSTINGNERACA", "1");
            else
                IniFile.IniWriteValue("SMARTPOSTING", "POSTINGNERACA", "0");
        }

        /// <summary>
        /// Writes AUTOCONNECT as soon as the box changes; it takes effect at the next start,
        /// through LoadConfig and frmHome_Shown.
        /// </summary>
        private void cbAutoConnect_CheckedChanged(object sender, EventArgs e)
        {
            Bravivia.IniFile IniFile = new Bravivia.IniFile(Variables.appPath + @"\Config.ini");
            if (this.cbAutoConnect.Checked)
                IniFile.IniWriteValue("SMARTPOSTING", "AUTOCONNECT", "1");
            else
                IniFile.IniWriteValue("SMARTPOSTING", "AUTOCONNECT", "0");
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        #region Dispose
        /// <summary>
        /// Disposing the tray icon removes it from the notification area; the designer components
        /// follow, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                trayIcon.Dispose();
            }

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHome));
            this.txtDBPath = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.lbstatus = new System.Windows.Forms.Label();
            this.txtServerName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.lbBintang = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtIPSmartPosting = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cbCekMutasi = new System.Windows.Forms.CheckBox();
            this.txtTgl = new System.Windows.Forms.TextBox();
            this.lbInfoPosting = new System.Windows.Forms.Label();
            this.cbPostingNeraca = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.cbAutoConnect = new System.Windows.Forms.CheckBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtDBPath
            // 
            this.txtDBPath.Location = new System.Drawing.Point(110, 84);
            this.txtDBPath.Name = "txtDBPath";
            this.txtDBPath.Size = new System.Drawing.Size(258, 20);
            this.txtDBPath.TabIndex = 24;
            this.txtDBPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDBPath_KeyDown);
            // 
            // btnBrowse
            // 
            this.btnBrowse.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnBrowse.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnBrowse.Location = new System.Drawing.Point(369, 83);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(30, 20);
            this.btnBrowse.TabIndex = 18;
            this.btnBrowse.Text = ". . .";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lbstatus
            // 
            this.lbstatus.AutoSize = true;
            this.lbstatus.Location = new System.Drawing.Point(107, 106);
            this.lbstatus.Name = "lbstatus";
            this.lbstatus.Size = new System.Drawing.Size(261, 13);
            this.lbstatus.TabIndex = 25;
            this.lbstatus.Text = "* Masukkan Lokasi atau Nama Alias Database Server";
            this.lbstatus.Visible = false;
            // 
            // txtServerName
            // 
            this.txtServerName.Location = new System.Drawing.Point(110, 61);
            this.txtServerName.Name = "txtServerName";
            this.txtServerName.ReadOnly = true;
            this.txtServerName.Size = new System.Drawing.Size(114, 20);
            this.txtServerName.TabIndex = 23;
            this.txtServerName.Text = "Localhost";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Lokasi Data :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "IP / Server Name :";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(79, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(56, 17);
            this.radioButton2.TabIndex = 20;
            this.radioButton2.Tag = "11";
            this.radioButton2.Text = "Server";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(9, 3);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(51, 17);
            this.radioButton1.TabIndex = 19;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "10";
            this.radioButton1.Text = "Local";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // lbBintang
            // 
            this.lbBintang.AutoSize = true;
            this.lbBintang.Location = new System.Drawing.Point(369, 86);
            this.lbBintang.Name = "lbBintang";
            this.lbBintang.Size = new System.Drawing.Size(11, 13);
            this.lbBintang.TabIndex = 26;
            this.lbBintang.Text = "*";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 27;
            this.button1.Text = "Connect";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "*.FDB";
            this.openFileDialog1.Filter = "FDB File|*.fdb";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtIPSmartPosting);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cbCekMutasi);
            this.panel1.Controls.Add(this.txtTgl);
            this.panel1.Controls.Add(this.lbInfoPosting);
            this.panel1.Controls.Add(this.cbPostingNeraca);
            this.panel1.Controls.Add(this.btnBrowse);
            this.panel1.Controls.Add(this.lbBintang);
            this.panel1.Controls.Add(this.txtDBPath);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.lbstatus);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.txtServerName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(414, 127);
            this.panel1.TabIndex = 28;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // txtIPSmartPosting
            // 
            this.txtIPSmartPosting.Location = new System.Drawing.Point(110, 38);
            this.txtIPSmartPosting.Name = "txtIPSmartPosting";
            this.txtIPSmartPosting.Size = new System.Drawing.Size(114, 20);
            this.txtIPSmartPosting.TabIndex = 32;
            this.txtIPSmartPosting.Text = "Localhost";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 31;
            this.label2.Text = "IP Smart Posting :";
            // 
            // cbCekMutasi
            // 
            this.cbCekMutasi.AutoSize = true;
            this.cbCekMutasi.Checked = true;
            this.cbCekMutasi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCekMutasi.Location = new System.Drawing.Point(258, 20);
            this.cbCekMutasi.Name = "cbCekMutasi";
            this.cbCekMutasi.Size = new System.Drawing.Size(135, 17);
            this.cbCekMutasi.TabIndex = 30;
            this.cbCekMutasi.Text = "Re Cek Mutasi Berkala";
            this.cbCekMutasi.UseVisualStyleBackColor = true;
            this.cbCekMutasi.Visible = false;
            this.cbCekMutasi.CheckedChanged += new System.EventHandler(this.cbCekMutasi_CheckedChanged);
            // 
            // txtTgl
            // 
            this.txtTgl.Location = new System.Drawing.Point(166, 1);
            this.txtTgl.Name = "txtTgl";
            this.txtTgl.Size = new System.Drawing.Size(46, 20);
            this.txtTgl.TabIndex = 29;
            this.txtTgl.Text = "1";
            this.txtTgl.Visible = false;
            // 
            // lbInfoPosting
            // 
            this.lbInfoPosting.AutoSize = true;
            this.lbInfoPosting.Location = new System.Drawing.Point(230, 62);
            this.lbInfoPosting.Name = "lbInfoPosting";
            this.lbInfoPosting.Size = new System.Drawing.Size(141, 13);
            this.lbInfoPosting.TabIndex = 28;
            this.lbInfoPosting.Text = "Posting 5 dari 100 Transaksi";
            // 
            // cbPostingNeraca
            // 
            this.cbPostingNeraca.AutoSize = true;
            this.cbPostingNeraca.Checked = true;
            this.cbPostingNeraca.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbPostingNeraca.Location = new System.Drawing.Point(258, 4);
            this.cbPostingNeraca.Name = "cbPostingNeraca";
            this.cbPostingNeraca.Size = new System.Drawing.Size(151, 17);
            this.cbPostingNeraca.TabIndex = 27;
            this.cbPostingNeraca.Text = "Posting Jurnal dan Neraca";
            this.cbPostingNeraca.UseVisualStyleBackColor = true;
            this.cbPostingNeraca.CheckedChanged += new System.EventHandler(this.cbPostingNeraca_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(274, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(137, 23);
            this.button2.TabIndex = 29;
            this.button2.Text = "Unposting Transaksi";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(223)))));
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.cbAutoConnect);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 119);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(414, 36);
            this.panel2.TabIndex = 31;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(166, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(106, 23);
            this.button3.TabIndex = 31;
            this.button3.Text = "Reposting Piutang";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // cbAutoConnect
            // 
            this.cbAutoConnect.AutoSize = true;
            this.cbAutoConnect.Location = new System.Drawing.Point(79, 12);
            this.cbAutoConnect.Name = "cbAutoConnect";
            this.cbAutoConnect.Size = new System.Drawing.Size(91, 17);
            this.cbAutoConnect.TabIndex = 30;
            this.cbAutoConnect.Text = "Auto Connect";
            this.cbAutoConnect.UseVisualStyleBackColor = true;
            this.cbAutoConnect.CheckedChanged += new System.EventHandler(this.cbAutoConnect_CheckedChanged);
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Location = new System.Drawing.Point(0, 127);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(414, 0);
            this.richTextBox1.TabIndex = 32;
            this.richTextBox1.Text = "";
            // 
            // frmHome
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 155);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmHome";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RalbeLix";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHome_FormClosing);
            this.Load += new System.EventHandler(this.frmHome_Load);
            this.Shown += new System.EventHandler(this.frmHome_Shown);
            this.Resize += new System.EventHandler(this.TrayMinimizerForm_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtDBPath;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Label lbstatus;
        private System.Windows.Forms.TextBox txtServerName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label lbBintang;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox cbPostingNeraca;
        private System.Windows.Forms.Label lbInfoPosting;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TextBox txtTgl;
        private System.Windows.Forms.CheckBox cbAutoConnect;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox cbCekMutasi;
        private System.Windows.Forms.TextBox txtIPSmartPosting;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Shows the text of a message whose chunk contained the end marker, written from
        /// ReceiveCallback through Invoke.
        /// </summary>
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
