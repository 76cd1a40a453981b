/*
 * Declares the Windows spooler function that makes the named printer the system default.
 */
using System.Net.Mail;
using System.Data.OleDb;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using FastReport;


namespace BriviVan
{
    public partial class frmSetupApp : Form
    {
        public static class myPrinters
        {
            /// <summary>
            /// SetLastError lets Marshal.GetLastWin32Error report why a false return failed.
            /// </summary>
            [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
            public static extern bool SetDefaultPrinter(string Name);
        }

    }
}
