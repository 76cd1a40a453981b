/*
 * Static helpers that carry out the program's Firebird work: running statements and scripts,
 * reading values and tables, backup and restore, and producing new key values. Every database call
 * works from the shared connection string MyDB.ConStr and opens its own short-lived connection
 * instead of keeping one open. RestoreDB rewrites that shared string, so every later call goes to
 * the restored database. Errors are mostly absorbed into an empty string, an empty table, false or
 * a message box, and two table readers set frm.Home.isFail instead.
 */
using System;
using System.Linq;
using System.Text;
using FirebirdSql.Data.FirebirdClient;
using System.Data.SqlClient;
using System.Data;
using System.Threading;
using FirebirdSql.Data.Services;
using System.IO;
using FirebirdSql.Data.Isql;
using System.Windows.Forms;

using BriviVan;
using MyDB = ObsaRix.MyDB;
namespace Bravivia
{
    class FirebirdAccess
    {
        #region Buka dan Tutup Koneksi
        public static void OpenFb()
        {
            FbConnection myConnection = new FbConnection();
            myConnection.ConnectionString = MyDB.ConStr;
            if (null == myConnection) { myConnection = new FbConnection (MyDB.ConStr); myConnection.Open(); }
        }

        public static void CloseFb()
        {
            if (MyDB.ConStr == "") return;
            FbConnection myConnection = new FbConnection();
            myConnection.ConnectionString = MyDB.ConStr ;
            if (null != myConnection) { myConnection.Close(); }
        }

        #endregion

        #region Set String setting untuk diisikan ke program
        /// <summary>
        /// Only sets the CONSTR setting in memory to the current connection string; it reaches disk
        /// only if Save is later called on the settings object.
        /// </summary>
        public static void SetConnectionString()
        {
            ObsaRix.Properties.Settings.Default["CONSTR"] = MyDB.ConStr;
        }
        #endregion

        #region Proses Backup Restore
        /// <summary>
        /// Restores the backup at GBKLocation into FDBLocation on FDBServerName and returns true
        /// only when that file exists afterwards. It first replaces MyDB.ConStr with a string built
        /// from these arguments plus MyDB.DBUSER and DBPASSWORD. That change stays in place even
        /// when the restore then throws.
        /// </summary>
        public static bool RestoreDB(string GBKLocation, string FDBServerName,string FDBLocation)
        {
            bool NoError = false;


            try
            {
                CloseFb();                
                FbConnectionStringBuilder MyConStr = new FbConnectionStringBuilder();
                MyConStr.Database = FDBLocation;
                MyConStr.UserID = MyDB.DBUSER;
                MyConStr.Password = MyDB.DBPASSWORD;
                MyConStr.Role = "SYSDBA";
                MyConStr.DataSource = FDBServerName;
                MyConStr.Dialect = 3;
                MyConStr.ServerType = FbServerType.Default;
                MyDB.ConStr = MyConStr.ToString();

                // Clearing every pool closes idle pooled connections, which could otherwise still
                // be attached to the database file being replaced.
                FbConnection.ClearAllPools();

                FbRestore restore = new FbRestore(null);
                FbBackupFile bkpfile = new FbBackupFile(GBKLocation, 12485);
                restore.BackupFiles.Add(bkpfile);
                // Create lets the restore make a new file and Replace lets it overwrite an
                // existing one, so the same call works whether or not FDBLocation already exists.
                restore.Options = FbRestoreFlags.Create | FbRestoreFlags.Replace;
                restore.Verbose = true;
                restore.ConnectionString = MyDB.ConStr ;
                restore.Execute();

                // Success is judged by File.Exists on FDBLocation as seen from this process, not
                // by any reply from the server.
                if (File.Exists (FDBLocation ))
                    NoError = true;
                else
                {
                    MessageBox.Show("Database Gagal di Restore", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    NoError = false;
                }
            }
            catch (FbException ex)
            {
                // Only FbException is caught here and turned into a message and false; any other
                // exception type passes to the caller.
                MessageBox.Show(ex.Message);
                return false;
            }
            return NoError;
        }
        /// <summary>
        /// Writes a backup of the database named by the current MyDB.ConStr to Location and
        /// confirms it with a message box. Firebird errors are passed on to the caller.
        /// </summary>
        public static void BackupDB(string Location)
        {
            try
            {
                FbBackup backup = new FbBackup(null);
                FbBackupFile bkpfile = new FbBackupFile(Location, 12485);
                backup.ConnectionString = MyDB.ConStr ;
                backup.BackupFiles.Add(bkpfile);
                backup.Verbose = true;
                backup.Execute();

                MessageBox.Show("Database telah di backup");
            }
            catch (FbException ex)
            {    
                throw ex;
            }
        }
        #endregion

        #region Run Query
        /// <summary>
        /// Runs one statement that returns no rows and reports success as a bool. An FbException
        /// gives false, and any other exception type propagates.
        /// </summary>
        public static bool RunQuery(string Sql)
        {
            try
            {
                FbConnection MyConnection = new FbConnection();
                MyConnection.ConnectionString = MyDB.ConStr;
                FbCommand MyCommand = new FbCommand(Sql, MyConnection);
                MyCommand.CommandType = CommandType.Text;
                MyConnection.Open();
                MyCommand.ExecuteNonQuery();
                MyConnection.Close();
            }
            catch (FbException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Fills a command supplied by the caller with its connection, text, type, optional
        /// transaction and parameters, but does not open the connection. A transaction whose
        /// Connection is null has already been committed or rolled back, so it is rejected.
        /// </summary>
        private static void PrepareCommand(FbCommand command, FbConnection connection, FbTransaction transaction, CommandType commandType, string commandText, FbParameter[] commandParameters)
        {
            if (command == null) throw new ArgumentNullException("command");
            if (commandText == null || commandText.Length == 0) throw new ArgumentNullException("commandText");

            command.Connection = connection;
            command.CommandText = commandText;
            command.CommandType = commandType;
            if (transaction != null)
            {
                if (transaction.Connection == null)
                    throw new ArgumentException("The transaction was rollbacked or commited, please provide an open transaction.", "transaction");
                command.Transaction = transaction;
            }

            if (commandParameters != null)
            {
                AttachParameters(command, commandParameters);
            }

            return;
        }
        /// <summary>
        /// Null entries in the array are skipped. Input and InputOutput parameters that still have
        /// a null Value get DBNull.Value, so the provider sends SQL NULL instead of failing on a
        /// missing value.
        /// </summary>
        private static void AttachParameters(FbCommand command, FbParameter[] commandParameters)
        {
            if (command == null) throw new ArgumentNullException("command");
            if (commandParameters != null)
            {
                foreach (FbParameter p in commandParameters)
                {
                    if (p != null)
                    {
                        // Check for derived output value with no value assigned
                        if ((p.Direction == ParameterDirection.InputOutput ||
                            p.Direction == ParameterDirection.Input) &&
                            (p.Value == null))
                        {
                            p.Value = DBNull.Value;
                        }
                        command.Parameters.Add(p);
                    }
                }
            }
        }
        #endregion

        #region RUN SQLSCRIPT

        /// <summary>
        /// Parses a script of several statements with FbScript and runs it as one batch on a single
        /// connection; Execute(true) asks the batch to commit automatically. Any exception is shown
        /// in a message box, and the method returns true on every path.
        /// </summary>
        public static bool RunSQLScript(string sqlScript)
        {
            using (FbConnection MyConnection = new FbConnection(MyDB.ConStr))
            {
                try
                {
                    MyConnection.Open();

                    FbScript script = new FbScript(sqlScript);
                    script.Parse();
                    FbBatchExecution fbBatch = new FbBatchExecution(MyConnection);
                    fbBatch.AppendSqlStatements(script);
                    fbBatch.Execute(true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    MyConnection.Close();
                }
            }

            return true;
        }
        #endregion

        #region   Lookup AKA CatchField

        /// <summary>
        /// Returns the FieldName column from the rows where FieldSearch equals FiledSearchValue. No
        /// match or any error gives an empty string. Only the search value is sent as a parameter,
        /// with null sent as an empty string; the field and table names are placed directly in the
        /// SQL text.
        /// </summary>
        public static string MyLookup(string FieldName, string TableName, string FieldSearch, string FiledSearchValue)
        {
            string Data  = "";
            string Sql = "";
            Sql = "Select " + FieldName + " from " + TableName + " Where " + FieldSearch + " = @SearchValue";
            using (FbConnection MyConnection = new FbConnection(MyDB.ConStr))
            {
                try
                {
                    MyConnection.Open();
                    FbCommand MyCommand = new FbCommand(Sql, MyConnection);
                    MyCommand.Parameters.AddWithValue("@SearchValue", FiledSearchValue ?? "");

                    using (FbDataReader dr = MyCommand.ExecuteReader())
                    {                        
                        while (dr.Read())
                        {
                            // Each row overwrites Data, so with several matches the last row read
                            // wins; for example, rows 'A' then 'B' give 'B'.
                            Data = dr.GetString(0);
                        }
                    }
                }
                catch (Exception)
                {


                }
            }
            return Data;
        }
        #endregion

        #region GetData

        /// <summary>
        /// FbDataAdapter.Fill opens and closes the connection itself. After an error the empty or
        /// partly filled DataSet is returned with no sign of the failure.
        /// </summary>
        public static DataSet GetData(string SQLText)
        {
            DataSet ds = new DataSet();
            try
            {
                FbConnection MyConnection = new FbConnection();
                MyConnection.ConnectionString = MyDB.ConStr;
                FbCommand MyCommand = new FbCommand();
                MyCommand.Connection = MyConnection;
                MyCommand.CommandText = SQLText;

                FbDataAdapter db = new FbDataAdapter();
                db.SelectCommand = MyCommand;
                db.Fill(ds);

            }

            catch (Exception)
            {

            }
            return ds;
        }

        /// <summary>
        /// Copies an open reader into a new DataTable whose columns take the reader's names and
        /// field types. BeginLoadData and EndLoadData suspend constraint checks and index upkeep
        /// during the loop. LoadDataRow with true accepts changes, so the rows end up Unchanged.
        /// One values array is reused for every row because LoadDataRow copies it into a new row.
        /// The reader is left open.
        /// </summary>
        public static DataTable DataReaderToDataTable(IDataReader reader)
        {
            Debug.DebugTime("DataReaderToDataTable Start");
            DataTable tbl = new DataTable();
            int fieldCount = reader.FieldCount;
 
            // Build the columns
            for (int i = 0; i < fieldCount; i++)
                tbl.Columns.Add(reader.GetName(i), reader.GetFieldType(i));

            tbl.BeginLoadData();
            object[] values = new object[fieldCount];
            while (reader.Read())
            {
                reader.GetValues(values);
                tbl.LoadDataRow(values, true);
            }
            tbl.EndLoadData();
            Debug.DebugTime("DataReaderToDataTable End");
            return tbl;
        }

        /// <summary>
        /// Loads the whole result of Sql into a DataTable. CommandBehavior.CloseConnection closes
        /// the connection when the reader is disposed, and the finally block closes and disposes it
        /// again on the error path. Any exception sets frm.Home.isFail to true and returns whatever
        /// was loaded so far. Nothing here resets that flag.
        /// </summary>
        public static DataTable GetDataTable(string Sql)
        {
            DataTable table = new DataTable();
            using (FbConnection MyConnection = new FbConnection(MyDB.ConStr))
            {
                try
                {
                    using (FbCommand cmd = new FbCommand(Sql, MyConnection))
                    {
                        if (!(MyConnection.State == System.Data.ConnectionState.Open)) MyConnection.Open();
                        using (FbDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            table.Load(dr);
                        }
                    }
                }
                catch (Exception)
                {
                    frm.Home.isFail = true;
                }
                finally
                {
                    MyConnection.Close();
                    MyConnection.Dispose();
                }
            }

            return table;
        }
        
        /// <summary>
        /// Gives the same result as GetDataTable through an adapter built from the connection
        /// string, which manages its own connection; errors also set frm.Home.isFail.
        /// </summary>
        public static DataTable GetDataTableCekMutasi(string Sql)
        {
            FbDataAdapter a = new FbDataAdapter(Sql, MyDB.ConStr);
            DataTable MyDataTable = new DataTable();
            try
            {
                
                a.Fill(MyDataTable);
            }
            catch (Exception)
            {
                frm.Home.isFail = true;
                
            }
            finally
            {

            }
            return MyDataTable;
        }
        #endregion

        #region Reset Index
        
        /// <summary>
        /// Sets the stored counter for TableName in TEMP_INDEXTABLE to one above the largest
        /// INDEXTABLE in that table; for example, a MAX of 41 stores 42. On an empty table MAX is
        /// NULL and GetFieldResult returns an empty string, so the stored value is whatever
        /// MyConvert.ToInt32 makes of that, plus one.
        /// </summary>
        static private void ResetIndexTable(string TableName)
        {
            int intIndex = MyConvert.ToInt32(FirebirdAccess.GetFieldResult("SELECT MAX(INDEXTABLE) AS ID FROM " + TableName + "", "ID"));
            FirebirdAccess.RunQuery("Update TEMP_INDEXTABLE set INDEXTABLE = " + (intIndex + 1) + " where TABLENAME ='" + TableName + "'");
        }

        public static string GetTableIDProc11(string TableName)
        {
            string noindex;

            // Check Index Sementara BIG
            string sp_GetproccNoindex = "GET_NOINDEX_" + TableName;
            // The switch compares the upper-cased name, so the two special tables match in any
            // case, while the default procedure name keeps TableName's original case.
            switch (TableName.ToUpper())
            {
                case "CURRENCY_EXCHANGERATE":
                    sp_GetproccNoindex = "SP_GEN_" + TableName + "_ID"; break;
                case "PENJUALAN_DETAIL_RINCIAN":
                    sp_GetproccNoindex = "GET_NOINDEX_PENJUALAN_DETAIL_RI"; break;
            }

            FbCommand MyCommand = new FbCommand(sp_GetproccNoindex, new FbConnection(MyDB.ConStr));
            MyCommand.CommandType = CommandType.StoredProcedure;
            FbParameter par = MyCommand.Parameters.Add("@NOINDEX", FbDbType.VarChar);
            par.Direction = ParameterDirection.Output;
            MyCommand.Connection.Open();
            try
            {
                MyCommand.ExecuteNonQuery();
                noindex = MyCommand.Parameters["@NOINDEX"].Value.ToString();
                Thread .Sleep (100);
            }
            catch (Exception)
            {
                noindex = "";
            }
            finally
            {
                MyCommand.Connection.Close();
            }

            return noindex;
        }

        /// <summary>
        /// Builds a number from the current local time formatted as yyMMddHHmmss plus seven digits
        /// of fractional seconds, 19 digits in all, and returns it as a long.
        /// </summary>
        public static long GetTableIDDatex(string TableName)
        {
            long noindex = 0;
            Random random = new Random();
            int randomNumber = random.Next(1, 999);
            noindex = MyConvert .ToInt64 (DateTime.Now.ToString("yyMMddHHmmssfffffff"));
            

            return noindex;
        }

        /// <summary>
        /// Reads noindex from get_noindex_jurnal through GetFieldResult, so an error or an empty
        /// result gives an empty string.
        /// </summary>
        public static string GetTableNoindex(string TableName)
        {
            string result = GetFieldResult("select noindex from get_noindex_jurnal", "noindex");
            return result;
        }

        /// <summary>
        /// When TEMP_NOINDEX already holds the candidate, it builds a new one and checks it again
        /// by recursion. The new value is DefaultDept, a dash, then the time as yyyyMMddHHmmssff
        /// followed by MyFunction.GetNoJurnal of a random number from 1 to 998, passed through
        /// ToInt64. The while runs at most once because jumlah is cleared; any repeat comes from
        /// the recursion.
        /// </summary>
        private static string CekIndexExist(string TableName, string noindex)
        {
            string result = noindex;
            System.Threading.Thread.Sleep(5);
            int jumlah = MyConvert.ToInt32(GetFieldResult("select count(noindex) as jumlah from TEMP_NOINDEX where noindex='" + noindex + "'", "jumlah"));
            while (jumlah > 0)
            {
                jumlah = 0;
                Random random = new Random();
                int randomNumber = random.Next(1, 999);
                string noJurnal = MyFunction.GetNoJurnal(randomNumber, "000");
                result = CekIndexExist(TableName, Variables.DefaultDept + "-" + MyConvert .ToInt64 (DateTime.Now.ToString("yyyyMMddHHmmssff") + noJurnal));
                System.Threading.Thread.Sleep(5);
            }
            return result;
        }
        public static int GetTableIDProc_old(string TableName)
        {
            int result;

            // Check Index Sementara BIG
            string sp_GetproccNoindex = "SP_GEN_" + TableName + "_ID1";
            switch (TableName.ToUpper())
            {
                case "CURRENCY_EXCHANGERATE":
                    sp_GetproccNoindex = "SP_GEN_" + TableName + "_ID"; break;
                case "PENJUALAN_DETAIL_RINCIAN":
                    sp_GetproccNoindex = "SP_GEN_PENJUALAN_DETAIL_RIN_ID1"; break;
            }

        FbCommand MyCommand = new FbCommand(sp_GetproccNoindex, new FbConnection(MyDB.ConStr));
            MyCommand.CommandType = CommandType.StoredProcedure;
            FbParameter par = MyCommand.Parameters.Add("@ID", FbDbType.Integer);
            par.Direction = ParameterDirection.Output;
            MyCommand.Connection.Open();
            try
            {
                MyCommand.ExecuteNonQuery();
                result = MyConvert.ToInt32(MyCommand.Parameters["@ID"].Value.ToString());
            }
            finally
            {
                MyCommand.Connection.Close();
            }
            // The int argument selects the integer overload below, which checks TableName itself,
            // not the TEMP_NOINDEX overload above.
            result = CekIndexExist(TableName, result);
            return result;
        }

        /// <summary>
        /// This method and GetTableIDProc_old call each other until the id is not yet used as a
        /// noindex of DefaultDept, a dash and the id in TableName. For example, if the procedure
        /// returns 7 and that noindex ending in -7 exists, a fresh id is requested.
        /// </summary>
        static private int CekIndexExist(string TableName, int indextable)
        {
            int result = indextable;
            int jumlah = MyConvert.ToInt32(GetFieldResult("select count(noindex) as jumlah from " + TableName + " where noindex='" + Variables.DefaultDept + "-" + indextable + "'", "jumlah"));

            while (jumlah > 0)
            {
                jumlah = 0;

                result = GetTableIDProc_old(TableName);
            }
            return result;
        }
        /// <summary>
        /// Starts from the counter stored for TableName in TEMP_INDEXTABLE, with the name matched
        /// case-insensitively. It counts up until DefaultDept, a dash and the counter is absent
        /// from the table's noindex column, stores the next number back and returns the free one.
        /// Example: with 10 stored and 10 and 11 taken, it returns 12 and saves 13.
        /// </summary>
        public static int GetTableIDProcX(string TableName)
        {
            int result = MyConvert.ToInt32(GetFieldResult("Select INDEXTABLE from TEMP_INDEXTABLE where UPPER(TABLENAME) = UPPER('" + TableName + "')", "INDEXTABLE"));
            string noindex = Variables.DefaultDept + "-" + result;
            int jumlah = MyConvert.ToInt32(GetFieldResult("select count(noindex) as jumlah from " + TableName + " where noindex='" + noindex + "'", "jumlah"));

            while (jumlah>0)
            {
                result++;
                noindex = Variables.DefaultDept + "-" + result;
                jumlah = MyConvert.ToInt32(GetFieldResult("select count(noindex) as jumlah from " + TableName + " where noindex='" + noindex + "'", "jumlah"));
            }

            RunQuery("UPDATE TEMP_INDEXTABLE SET INDEXTABLE= (" + (result + 1 ) + ") WHERE UPPER(TABLENAME)=UPPER('" + TableName + "')");

            return result;
        }
        /// <summary>
        /// Runs sql and returns the FieldResult column of the last row read as a string. No rows, a
        /// NULL value (DBNull gives an empty string), a missing column or any error all give an
        /// empty string. The counts and ids above depend on this.
        /// </summary>
        public static string GetFieldResult(string sql, string FieldResult)
        {

            string result = "";
            using (FbConnection MyConnection = new FbConnection(MyDB.ConStr))
            {
                try
                {
                    MyConnection.Open();
                    FbCommand MyCommand = new FbCommand(sql, MyConnection);

                    using (FbDataReader dr = MyCommand.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            result = dr[FieldResult].ToString();
                        }
                    }
                }
                catch
                {
                    result = "";
                }
            }

            return result;
        }



        
        #endregion
    }
}
