/*
 * Gathers Firebird connection settings and static references to open forms. The server and
 * database path come from the DATABASE section of Config.ini in the program folder, and the
 * connection string is built from them once.
 */
using System;
using System.Data.SqlClient;

using System.Windows.Forms;
using System.Data.OleDb;

using System.Data.Common;

using FirebirdSql.Data.FirebirdClient;

namespace ObsaRix
{
    class MyDB
    {
        /// <summary>
        /// Static initializers run in textual order, so this reader must come before the fields
        /// below that use it.
        /// </summary>
        static IniFile iniFile = new IniFile(Variables.appPath + "\\Config.ini");   

        public static String SYSUSER = "SYSDBA";
        public static String SYSPassword = "SYS_PASSWORD_PLACEHOLDER";

        public static string lokasiDB = "C:\\MYDB";

        public static string DBPath = iniFile.IniReadValue("DATABASE", "PATH");
        public static string DBServer = iniFile.IniReadValue("DATABASE", "SERVER");
        public static String DBUSER = "MYDB";
        public static String DBPASSWORD = "DB_PASSWORD_PLACEHOLDER";
        /// <summary>
        /// Built a single time at type initialization, so later changes to DBPath or DBServer do
        /// not reach this string.
        /// </summary>
        public static String ConStr = "provider=FirebirdClient;Database=" + DBPath + ";Data Source=" + DBServer + ";User ID=" + DBUSER + ";Password=" + DBPASSWORD + ";Persist Security Info=True;Port=3050;";
    }

    class frm
    {
       public static ObsaRix.Data_Master.frmDataPopUp DataPopUp;
       public static ObsaRix.Data_Master.frmDataPopUp2 DataPopUp2;
       public static ObsaRix.Data_Master.frmKendaraan Kendaraan;
       public static ObsaRix.Data_Master.frmDataPelanggan DataPelanggan;
       public static frmObsaRixHome ObsaRixHome;
       public static frmReports Reports;
       public static ObsaRix.Transaction.frmBooking Booking;
       public static ObsaRix.Transaction.frmCheckIn CheckIn;
    }
}
