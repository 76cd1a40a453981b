/*
 * Static helpers over the Firebird client that share one connection string, MyDB.ConStr. Most
 * query helpers open their own connection from that string, run one statement or batch, and close
 * it again. Errors are mostly shown in a message box and turned into a default result such as
 * false, "" or an empty table. BackupDB, GetDataSet(FbCommand) and GetTableIDProc let errors reach
 * the caller instead. RestoreDB rewrites MyDB.ConStr to point at the restored database, so every
 * helper called after it works against that database.
 */
namespace ObsaRix
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using FirebirdSql.Data.FirebirdClient;
    using FirebirdSql.Data.Isql;
    using FirebirdSql.Data.Services;

    class FirebirdAccess
    {
    #region Function & Prosedure

              public static void OpenFb()
            {
            FbConnection fbConn = new FbConnection();
            fbConn.ConnectionString = MyDB.ConStr;
            if (fbConn == null)
                {
                   fbConn = new FbConnection(MyDB.ConStr);
                   fbConn.Open();
                }
            }

        public static void CloseFb()
        {
        if (MyDB.ConStr == "")
            { return; }
        FbConnection fbConn = new FbConnection();
        fbConn.ConnectionString = MyDB.ConStr;
           if(fbConn != null)
           fbConn.Close();
       }

       /// <summary>
       /// Copies the current MyDB.ConStr into the ConnectionString application setting; the setting
       /// is not saved here.
       /// </summary>
       public static void SetConnectionString()
       {
           Properties.Settings.Default["ConnectionString"] = MyDB.ConStr;
       }

           /// <summary>
           /// Restores a backup onto FDBLocation at FDBServerName. It returns true only when the
           /// restore raised no Firebird error and a file then exists at FDBLocation. Firebird
           /// failures show a message box and return false; other exceptions propagate.
           /// </summary>
           public static bool RestoreDB(String GBKLocation, String FDBServerName, String FDBLocation)
           {
                   Boolean Result=false;
                  try
                  {
                           CloseFb();

                        FbConnectionStringBuilder str = new FbConnectionStringBuilder();
                        str.Database = FDBLocation;
                        str.UserID = MyDB.DBUSER;
                        str.Password = MyDB.DBPASSWORD;
                        str.Role = "SYSDBA";
                        str.DataSource = FDBServerName;
                        str.Dialect = 3;
                       str.ServerType = FbServerType.Default;
                       // MyDB.ConStr is replaced before the restore runs, so the shared connection
                       // string keeps pointing at FDBLocation afterwards, whether or not the
                       // restore succeeds.
                       MyDB.ConStr = str.ToString();
                        // Drops pooled connections opened under earlier strings, so no later
                        // helper reuses a connection to the database being replaced.
                        FbConnection.ClearAllPools();
                    FbRestore restore = new FbRestore();
                    FbBackupFile bkFile = new FbBackupFile(GBKLocation, 12485);
                    restore.BackupFiles.Add(bkFile);
                       // Replace lets the restore overwrite an existing database file, and Create
                       // lets it make one that does not exist yet.
                       restore.Options = FbRestoreFlags.Replace | FbRestoreFlags.Create;
                    restore.Verbose = true;
                    restore.ConnectionString = MyDB.ConStr;
                    restore.Execute();
                    // The success check looks at this machine's file system, so FDBLocation is
                    // only confirmed when that path is visible locally.
                    if (System.IO.File.Exists(FDBLocation) == true)
                    { Result = true; }
                    else
                    {
                        MessageBox.Show("Database Gagal di Restore", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return Result=false;
                    }

                  }
                catch (FbException exc)
                    {
                    MessageBox.Show(exc.Message);
                    return false;
                }

                return Result;
           }

        #region Backup
            /// <summary>
            /// Backs up the database named by the current MyDB.ConStr into the file at Location and
            /// tells the user when it is done. Firebird errors go back to the caller instead of
            /// being shown here.
            /// </summary>
            public static void BackupDB( String Location )
                {
                  try
                    {
                       FbBackup backup=new FbBackup();

                       FbBackupFile bkFile=new FbBackupFile(Location,12485);
                       backup.ConnectionString =MyDB.ConStr;
                       backup.BackupFiles.Add(bkFile);
                       backup.Verbose=true;
                       backup.Execute();
                       MessageBox.Show("Database telah di backup");
                    }
                  catch(FbException exc)
                    {
                       throw exc;
                    }

                  }
        #endregion

                  // Run a wueries...
                  public static bool RunQuery(String Sql)
                  {
                      // Runs Sql as a single non-query statement on a fresh connection. A Firebird
                      // error is shown together with the statement text and returns false; any
                      // other exception propagates.
                      try
                      {
                       FbConnection conN=new FbConnection();
                       conN.ConnectionString= MyDB.ConStr;
                       FbCommand comN= new FbCommand(Sql, conN);
                       comN.CommandType = CommandType.Text;
                       conN.Open();
                       comN.ExecuteNonQuery();
                       conN.Close();
                      }
                      catch (FbException exc)
                      {
                       MessageBox.Show(exc.Message + "\n\r" + Sql);
                       return false;
                      }
                      return true ;

                  }

        #region RunSQLScript

                  /// <summary>
                  /// Splits sqlScript into separate statements with FbScript and runs them as one
                  /// batch, and Execute(true) commits automatically as the batch runs. Parsing
                  /// happens outside the try, so a script that fails to parse throws to the caller
                  /// instead of returning false.
                  /// </summary>
                  public static bool RunSQLScript(String sqlScript)
                {

                        FbScript script = new FbScript(sqlScript);
                        script.Parse();

                        using (FbConnection connect = new FbConnection(MyDB.ConStr))
                        {

                            try
                            {
                                FbBatchExecution fbBatch = new FbBatchExecution(connect);
                                foreach (FbStatement batch in script.Results)
                                {
                                    fbBatch.Statements.Add(batch);
                                }
                                fbBatch.Execute(true);

                            }
                                catch (FbException exc)
                                {
                                MessageBox.Show(exc.Message);
                                return false;
                                }
                         }
                        return true;
                }
        #endregion


        /// <summary>
        /// Returns FieldName from the TableName row whose FieldSearch matches FiledSearchValue,
        /// ignoring case, or "" when no row matches. When several rows match, the last one read
        /// wins. Field and table names go into the SQL verbatim; only the value is put in quotes.
        /// </summary>
        public static string MyLookup(string FieldName, string TableName, string FieldSearch, string FiledSearchValue)
        {
            string intRetValue = "";
            string strSql = "";

            // Any single quote in the value is doubled so it stays inside the literal; a null
            // value searches for the empty string.
            strSql = "Select " + FieldName + " from " + TableName + " Where upper(" + FieldSearch + ") = upper('" + (FiledSearchValue ?? "").Replace("'", "''") + "')";

            // Two tables are limited to active rows: INVENTORY by isactive = 1 and CARDS by
            // ISACTIVE = 'T'. The table name is compared without regard to case.
            switch (TableName.ToUpper())
            {
                case "INVENTORY":
                    strSql = strSql + " and isactive = 1";
                    break;
                case "CARDS":
                    strSql = strSql + " AND ISACTIVE = 'T'";
                    break;
                default:
                    break;
            }

            using (var FbCon = new FbConnection(MyDB.ConStr))    
            {
                try
                {

                    FbCon.Open();
                    FbCommand cmd = new FbCommand(strSql, FbCon);
                    using (FbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // Each row read overwrites the result, so the value returned comes
                            // from the last matching row.
                            intRetValue = reader.GetString(0);

                        }
                    }
                }
                catch (Exception ex)
                {    
                    MessageBox.Show(ex.Message);
                }
                finally
                {    
                    FbCon.Close();    
                }
            }

            return intRetValue;

        }

        /// <summary>
        /// Runs sql and returns the FieldResult column of the last row as text. No rows, a missing
        /// column or any error all give "" with no message, so an empty value and a failure look
        /// the same to the caller.
        /// </summary>
        public static string GetFieldResult(string sql,string FieldResult)
        {
            string FieldValue = "";
            using (var FbCon = new FbConnection(MyDB.ConStr))    
            {
                try
                {
                    FbCon.Open();
                    FbCommand cmd = new FbCommand(sql, FbCon);
                    using (FbDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            FieldValue = reader[FieldResult].ToString();
                        }
                    }
                }
                catch
                {FieldValue = "";}
                finally
                {FbCon.Close();}
            
            }
            return FieldValue;
        }

         /// <summary>
         /// Fills a new DataSet from SQLText on its own connection, which the adapter opens and
         /// closes itself. On any error the message is shown and the DataSet is still returned,
         /// empty or partly filled.
         /// </summary>
         public static DataSet GetDataSet(string SQLText)
            {
                    DataSet dsResult = new DataSet();
                try
                    {
                            using (FbConnection Con = new FbConnection(MyDB.ConStr ))
                            {
                            using (FbCommand Cmd = new FbCommand(SQLText, Con))
                                {
                                   FbDataAdapter Da = new FbDataAdapter(Cmd);
                                    try
                                    {
                                    Da.Fill(dsResult); }
                                        catch (Exception ex)
                                          {
                                           throw ex;
                                          }
                                     return dsResult;
                                 }
                            }
                     }
                 catch (Exception ex)
                    {MessageBox.Show(ex.Message);}

           return dsResult;
            }

         /// <summary>
         /// Fills a DataSet named dsTemp from a command the caller built and owns, connection
         /// included; errors propagate to the caller.
         /// </summary>
         public static DataSet GetDataSet(FbCommand fbCommand)
            {
                    DataSet ds = new DataSet("dsTemp");
                    FbDataAdapter fbDataAdapter = new FbDataAdapter(fbCommand);
                     try
                        {fbDataAdapter.Fill(ds); }
                        catch (Exception ex)
                        {throw ex;}
                return  ds ; 
             }

       /// <summary>
       /// Copies every remaining row of reader into a new table whose columns take the reader's
       /// names and field types.
       /// </summary>
       public static DataTable DataReaderToDataTable(IDataReader reader)
        {
                DataTable datatable = new DataTable();
                int i, FieldCount = reader.FieldCount;
                for (i = 0; i < FieldCount; i++)
                datatable.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                // BeginLoadData turns off notifications, index upkeep and constraints while the
                // rows load; EndLoadData turns them back on.
                datatable.BeginLoadData();
                // One buffer is reused for every row. LoadDataRow copies the values into a new
                // row, and true marks each row Unchanged, as if its changes were already accepted.
                object[] values = new object[FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    datatable.LoadDataRow(values, true);
                }
                datatable.EndLoadData();
                return datatable;
        }

        /// <summary>
        /// Reads the result of Sql into a DataTable through DataReaderToDataTable. On error the
        /// message is shown and an empty table is returned.
        /// </summary>
        public static DataTable GetDataTable(string Sql)
        {
            DataTable Dt = new DataTable();
            using (var Con = new FbConnection(MyDB.ConStr))
            {
                try
                {
                    using (var Cmd = new FbCommand(Sql, Con))
                    {
                        if (Con.State !=  ConnectionState.Open) Con.Open();
                        // CloseConnection closes the connection when the reader is disposed; the
                        // finally block and the using on Con close it in any case.
                        using (var Rd = Cmd.ExecuteReader(CommandBehavior.CloseConnection))
                        {
                            Dt = DataReaderToDataTable(Rd);
                        }
                    }
                }
                catch (Exception ex)
                {                        MessageBox.Show(ex.Message);                }
                finally
                {                    Con.Close();                }
            }
            return Dt;
        }

        public static int GetTableIDProc(string TableName)
        {
        int result;
        // By default the procedure is named SP_GEN_<table>_ID1; for example, BARANG calls
        // SP_GEN_BARANG_ID1.
        String sTmp = "SP_GEN_" + TableName + "_ID1";

        // Two tables break that pattern: CURRENCY_EXCHANGERATE drops the trailing 1, and
        // PENJUALAN_DETAIL_RINCIAN uses a shortened name. The switch ignores case, but the default
        // name keeps TableName's own case.
        switch (TableName.ToUpper())
        {
            case "CURRENCY_EXCHANGERATE":
                sTmp = "SP_GEN_" + TableName + "_ID";
                break;
            case "PENJUALAN_DETAIL_RINCIAN":
                sTmp = "SP_GEN_PENJUALAN_DETAIL_RIN_ID1";
                break;
            default:
                break;
        }

        FbCommand cmd = new FbCommand(sTmp, new FbConnection(MyDB.ConStr));
        cmd.CommandType = CommandType.StoredProcedure;
        cmd.Parameters.Add("@ID", FbDbType.Integer).Direction = ParameterDirection.Output;

        cmd.Connection.Open();
        try
        {
            cmd.ExecuteNonQuery();
            // The output value is turned into text and then converted with MyConvert.ToInt32.
            result = MyConvert.ToInt32(cmd.Parameters["@ID"].Value.ToString());
        }
        finally
        {
            cmd.Connection.Close();
        }
        return result;
        }

    #endregion
    }
}
