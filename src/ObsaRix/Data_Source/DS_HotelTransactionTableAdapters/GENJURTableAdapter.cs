/*
 * Reads and writes rows of the Firebird table GENJUR for the typed GENJUR table of
 * DS_HotelTransaction. One FbDataAdapter, one select query and one FbConnection are built lazily
 * on first access and then shared. Fill and GetData load the rows for one NOINDEX. The batch
 * Update overloads send a table's pending changes through the adapter's insert, update and delete
 * commands. The direct Insert, Update and Delete methods bind their arguments by position into
 * those same commands and run them. Setting Connection or Transaction copies the value onto every
 * command, so all these calls can share one connection and one caller-owned transaction.
 */
namespace ObsaRix.Data_Source.DS_HotelTransactionTableAdapters {
    
    /// <summary>
    /// The designer attributes let this class be placed on a design surface as a component.
    /// DataObjectAttribute(true) marks the class as a data object. The DataObjectMethod attributes
    /// on Fill, GetData, Insert, Delete and the two value-based Update overloads name the default
    /// select, insert, update and delete operations that data-bound controls offer for it.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class GENJURTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Null until the Adapter getter first runs InitAdapter. From then on it owns the insert,
        /// delete and update commands, which both the batch Update overloads and the direct Insert,
        /// Update and Delete methods use, and Fill and GetData set its SelectCommand. The parameter
        /// objects inside those commands are reused from call to call. A value bound by one direct
        /// call therefore stays in its parameter until the next call, or a batch Update, overwrites
        /// it.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        /// <summary>
        /// Null until Connection is read or assigned. Every command receives this one object. A
        /// caller that opens it before several calls keeps them all on one open connection, because
        /// the write methods and Adapter.Fill leave an already open connection open.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        /// <summary>
        /// Null unless a caller assigns Transaction. The class only stores it and copies it onto
        /// the commands. No code here begins, commits or rolls back a transaction, so ending it is
        /// left to whoever supplied it.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        /// <summary>
        /// InitCommandCollection fills this with one select query at index 0. It stays null until
        /// CommandCollection is first read, which Fill, GetData and both the Connection and
        /// Transaction setters do.
        /// </summary>
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        /// <summary>
        /// Backs ClearBeforeFill. Only Fill reads it, at the moment of each call.
        /// </summary>
        private bool _clearBeforeFill;
        
        /// <summary>
        /// The constructor builds no adapter, connection or command, so an instance can be created
        /// without reading the ConnectionString setting. Those objects appear only when a property
        /// or method first needs them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public GENJURTableAdapter() {
            // True by default, so each Fill replaces the table's contents instead of adding to
            // them.
            this.ClearBeforeFill = true;
        }
        
        /// <summary>
        /// Visible to derived classes and to code in this assembly, which can reach the underlying
        /// FbDataAdapter directly, for example to set ContinueUpdateOnError or to handle RowUpdated
        /// before a batch Update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                // The adapter is built on first access, along with its insert, delete and update
                // commands and their parameter lists.
                if ((this._adapter == null)) {
                    // InitAdapter runs at most once per instance. It assigns _adapter as its first
                    // step, so every later read returns that same object with the same commands
                    // and parameter objects.
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can read or replace the connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            // The connection is created on first use from the ConnectionString setting. It is not
            // opened here, because the write methods open it and Fill leaves that to the adapter.
            get {
                if ((this._connection == null)) {
                    // Each instance creates its own FbConnection from the same setting. Two
                    // adapters therefore do not share a connection unless a caller assigns one
                    // object to both through this property.
                    this.InitConnection();
                }
                return this._connection;
            }
            // Moves every command, the insert, delete and update commands and the select query,
            // onto the given connection. This keeps Fill and the write methods on one connection,
            // which is needed when they share a transaction.
            set {
                // The field is assigned before Adapter and CommandCollection are read below. If
                // they have not been built yet, reading them builds them now, and their Connection
                // getter then returns this new value. Without this order, a default connection
                // would be created from settings.
                this._connection = value;
                // Each command is updated in place. Only its Connection changes, and any
                // transaction or parameter values already set on it stay as they were.
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                // Every query in the array is moved as well, so a further query added in
                // InitCommandCollection is covered without a change here.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        this.CommandCollection[i].Connection = value;
                    }
                }
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can attach a transaction. Assigning null writes
        /// null onto every command in the same way, detaching them all.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                // Returns the last value assigned, whether or not that transaction is still
                // active.
                return this._transaction;
            }
            set {
                // Assigns the transaction to the select query and to all three write commands, so
                // reads and writes through this instance run inside it. Reading CommandCollection
                // and Adapter here builds them first if needed, so commands created later are not
                // missed. Connection is not changed here.
                this._transaction = value;
                // Unlike the Connection setter, this loop does not skip null entries.
                // InitCommandCollection fills every slot it creates, so none is null here.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    this.CommandCollection[i].Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.DeleteCommand != null))) {
                    this.Adapter.DeleteCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.InsertCommand != null))) {
                    this.Adapter.InsertCommand.Transaction = this._transaction;
                }
                if (((this.Adapter != null) 
                            && (this.Adapter.UpdateCommand != null))) {
                    this.Adapter.UpdateCommand.Transaction = this._transaction;
                }
            }
        }
        
        /// <summary>
        /// Protected, so a derived class can read or run the select query. Other callers reach it
        /// only through Fill and GetData, which both use index 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                // The query collection is built on first access. The Connection and Transaction
                // setters also trigger this build, so their values reach the query.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }
        
        /// <summary>
        /// Can be set at any time. Fill reads the current value on each call, so a caller can
        /// switch between replacing and merging from one call to the next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>
        /// Builds the adapter in three stages: the table mapping, then the delete, insert and
        /// update commands, each bound to this.Connection. Each parameter name must match an @ name
        /// in its command text. Each parameter position is a contract with the direct Delete,
        /// Insert and Update methods, which set values by index. Adding or removing a column
        /// therefore means changing the mapping, the three SQL texts, the three parameter lists and
        /// the index-based code in those methods together.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            // The adapter starts with no SelectCommand. It stays unset until Fill or GetData
            // assigns query 0. A batch Update before any Fill still works, because it needs only
            // the write commands built below.
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            // Maps the first result set, which DataAdapter.Fill names "Table", to the GENJUR
            // table. Every column name is the same on both sides, so column order in the query
            // does not matter.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "GENJUR";
            // Fifteen identical pairs, one per column. The INSERT column list, the UPDATE SET list
            // and the DELETE WHERE clause name the same fifteen columns.
            tableMapping.ColumnMappings.Add("NOINDEX", "NOINDEX");
            tableMapping.ColumnMappings.Add("INDEXTABLE", "INDEXTABLE");
            tableMapping.ColumnMappings.Add("KELTRANS", "KELTRANS");
            tableMapping.ColumnMappings.Add("DEPTID", "DEPTID");
            tableMapping.ColumnMappings.Add("TANGGAL", "TANGGAL");
            tableMapping.ColumnMappings.Add("NOREF", "NOREF");
            tableMapping.ColumnMappings.Add("KETERANGAN", "KETERANGAN");
            tableMapping.ColumnMappings.Add("ISEDITED", "ISEDITED");
            tableMapping.ColumnMappings.Add("USERINPUT", "USERINPUT");
            tableMapping.ColumnMappings.Add("USEREDIT", "USEREDIT");
            tableMapping.ColumnMappings.Add("TANGGAL_EDIT", "TANGGAL_EDIT");
            tableMapping.ColumnMappings.Add("ISPOSTED", "ISPOSTED");
            tableMapping.ColumnMappings.Add("ISPENDING", "ISPENDING");
            tableMapping.ColumnMappings.Add("LASTUPDATE", "LASTUPDATE");
            tableMapping.ColumnMappings.Add("JOBID", "JOBID");
            // During a batch Update the adapter resolves each parameter's SourceColumn to a
            // DataTable column through this mapping. Since every pair is identical, the column
            // name in a parameter is also the column name in the typed table.
            this._adapter.TableMappings.Add(tableMapping);
            // Each write command receives this.Connection. If none has been set, that getter
            // creates the default one at this point.
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            // Delete compares every column with the value read earlier, so it removes nothing and
            // returns 0 if any column was changed in the database after the row was loaded. Each
            // nullable column is tested as a pair: @IsNull_X = 1 matches a NULL column, otherwise
            // X = @Original_X must hold. The flag is needed because "X = NULL" is never true in
            // SQL, so a NULL column could not match without it. NOINDEX and INDEXTABLE have no
            // such pair, so a stored row with NULL in either can never be matched here.
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"GENJUR\" WHERE ((\"NOINDEX\" = @Original_NOINDEX) AND (\"INDEXTABLE\" =" +
                " @Original_INDEXTABLE) AND ((@IsNull_KELTRANS = 1 AND \"KELTRANS\" IS NULL) OR (\"KE" +
                "LTRANS\" = @Original_KELTRANS)) AND ((@IsNull_DEPTID = 1 AND \"DEPTID\" IS NULL) OR " +
                "(\"DEPTID\" = @Original_DEPTID)) AND ((@IsNull_TANGGAL = 1 AND \"TANGGAL\" IS NULL) " +
                "OR (\"TANGGAL\" = @Original_TANGGAL)) AND ((@IsNull_NOREF = 1 AND \"NOREF\" IS NULL) " +
                "OR (\"NOREF\" = @Original_NOREF)) AND ((@IsNull_KETERANGAN = 1 AND \"KETERANGAN\" IS " +
                "NULL) OR (\"KETERANGAN\" = @Original_KETERANGAN)) AND ((@IsNull_ISEDITED = 1 AND \"I" +
                "SEDITED\" IS NULL) OR (\"ISEDITED\" = @Original_ISEDITED)) AND ((@IsNull_USERINPUT =" +
                " 1 AND \"USERINPUT\" IS NULL) OR (\"USERINPUT\" = @Original_USERINPUT)) AND ((@IsNul" +
                "l_USEREDIT = 1 AND \"USEREDIT\" IS NULL) OR (\"USEREDIT\" = @Original_USEREDIT)) AND " +
                "((@IsNull_TANGGAL_EDIT = 1 AND \"TANGGAL_EDIT\" IS NULL) OR (\"TANGGAL_EDIT\" = @Orig" +
                "inal_TANGGAL_EDIT)) AND ((@IsNull_ISPOSTED = 1 AND \"ISPOSTED\" IS NULL) OR (\"ISPOST" +
                "ED\" = @Original_ISPOSTED)) AND ((@IsNull_ISPENDING = 1 AND \"ISPENDING\" IS NULL) OR" +
                " (\"ISPENDING\" = @Original_ISPENDING)) AND ((@IsNull_LASTUPDATE = 1 AND \"LASTUPDATE" +
                "\" IS NULL) OR (\"LASTUPDATE\" = @Original_LASTUPDATE)) AND ((@IsNull_JOBID = 1 AND " +
                "\"JOBID\" IS NULL) OR (\"JOBID\" = @Original_JOBID)))";
            // The delete's 28 parameters follow in this layout: NOINDEX at 0, INDEXTABLE at 1,
            // then, counting the thirteen nullable columns from KELTRANS as n = 0, the IsNull flag
            // at 2 + 2n and the Original value at 3 + 2n. Worked example: JOBID is n = 12, so its
            // flag sits at 26 and its value at 27. DEPTID is n = 1, giving 4 and 5.
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            // Delete(...) assigns values by index, so positions 0 to 27 must keep this order:
            // NOINDEX, INDEXTABLE, then one IsNull/Original pair per column in the same column
            // order as the DELETE text. Inserting or reordering a parameter here shifts every
            // index used there.
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Index 0. NOINDEX has no IsNull flag and no DbType here. The WHERE clause needs the
            // bound string to equal the stored key exactly.
            parameter.ParameterName = "@Original_NOINDEX";
            parameter.Size = 25;
            parameter.IsNullable = true;
            // SourceColumn and SourceVersion are read only by Adapter.Update, which fills Value
            // from the row itself. The direct Delete method bypasses them and writes Value by
            // index.
            parameter.SourceColumn = "NOINDEX";
            // With SourceVersion Original, Adapter.Update binds the value as it was loaded, not as
            // it was edited. That is what lets the WHERE clause find the row as it is still
            // stored.
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Index 1. INDEXTABLE is compared directly, with no null branch. This matches the
            // non-nullable int that Delete takes for it.
            parameter.ParameterName = "@Original_INDEXTABLE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "INDEXTABLE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Index 2, the KELTRANS flag. Every IsNull flag is typed Int32 and carries only 0 or
            // 1. Its Size is copied from the column it guards, such as 100 for NOREF or 250 for
            // KETERANGAN.
            parameter.ParameterName = "@IsNull_KELTRANS";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "KELTRANS";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            // SourceColumnNullMapping makes Adapter.Update send 1 when the row's original KELTRANS
            // is null and 0 otherwise. This feeds the "@IsNull_KELTRANS = 1" test. Every IsNull_
            // parameter below works the same way for its column.
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Index 3. Worked example: an original KELTRANS of 7 binds flag 0 and value 7. The
            // test then reads (0 = 1 AND KELTRANS IS NULL) OR (KELTRANS = 7), and the row matches
            // only if 7 is still stored. An original null binds flag 1 and DBNull, so only the IS
            // NULL branch can match.
            parameter.ParameterName = "@Original_KELTRANS";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "KELTRANS";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_DEPTID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "DEPTID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_DEPTID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "DEPTID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_TANGGAL";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TANGGAL";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // TANGGAL is bound as DbType.Date with Size 4 here and in the insert command. The
            // update command declares the same column as DateTime.
            parameter.ParameterName = "@Original_TANGGAL";
            parameter.DbType = global::System.Data.DbType.Date;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TANGGAL";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Indexes 8 and 9 hold the NOREF pair. The value parameter below has no DbType set,
            // like every string column in these commands.
            parameter.ParameterName = "@IsNull_NOREF";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 100;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOREF";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // No SourceColumnNullMapping here. During a batch Update the adapter binds the row's
            // original NOREF itself, or DBNull when it was null.
            parameter.ParameterName = "@Original_NOREF";
            parameter.Size = 100;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOREF";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_KETERANGAN";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 250;
            parameter.IsNullable = true;
            parameter.SourceColumn = "KETERANGAN";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_KETERANGAN";
            parameter.Size = 250;
            parameter.IsNullable = true;
            parameter.SourceColumn = "KETERANGAN";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_ISEDITED";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 1;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISEDITED";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ISEDITED";
            parameter.Size = 1;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISEDITED";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // The pairs continue with USERINPUT at 14 and 15 and USEREDIT at 16 and 17. Both are
            // strings with Size 25.
            parameter.ParameterName = "@IsNull_USERINPUT";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "USERINPUT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_USERINPUT";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "USERINPUT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_USEREDIT";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "USEREDIT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_USEREDIT";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "USEREDIT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // TANGGAL_EDIT takes indexes 18 and 19. Its value is a DateTime of Size 8, so the
            // stored timestamp must equal the original, time of day included, for the row to
            // match.
            parameter.ParameterName = "@IsNull_TANGGAL_EDIT";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 8;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TANGGAL_EDIT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_TANGGAL_EDIT";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.Size = 8;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TANGGAL_EDIT";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // ISPOSTED takes 20 and 21, and ISPENDING takes 22 and 23. Their value parameters are
            // Int16, matching the short? arguments of Delete.
            parameter.ParameterName = "@IsNull_ISPOSTED";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 2;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISPOSTED";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ISPOSTED";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.Size = 2;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISPOSTED";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@IsNull_ISPENDING";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 2;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISPENDING";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_ISPENDING";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.Size = 2;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISPENDING";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // LASTUPDATE takes 24 and 25. Because the delete compares this timestamp as well, a
            // row whose LASTUPDATE changed in the database after it was read is left in place.
            parameter.ParameterName = "@IsNull_LASTUPDATE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 8;
            parameter.IsNullable = true;
            parameter.SourceColumn = "LASTUPDATE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_LASTUPDATE";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.Size = 8;
            parameter.IsNullable = true;
            parameter.SourceColumn = "LASTUPDATE";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // JOBID's pair must stay at 26 and 27, the positions Delete writes for it.
            parameter.ParameterName = "@IsNull_JOBID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "JOBID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            parameter.SourceColumnNullMapping = true;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_JOBID";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "JOBID";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            this._adapter.DeleteCommand.Parameters.Add(parameter);
            // Each write command is a separate FbCommand with its own parameter collection, so
            // binding values for one does not change another.
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            // Writes all fifteen columns, including NOINDEX. The caller must supply the entry
            // number, because none is produced here.
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"GENJUR\" (\"NOINDEX\", \"INDEXTABLE\", \"KELTRANS\", \"DEPTID\", \"TANGGAL\", \"NO" +
                "REF\", \"KETERANGAN\", \"ISEDITED\", \"USERINPUT\", \"USEREDIT\", \"TANGGAL_EDIT\", \"ISPOS" +
                "TED\", \"ISPENDING\", \"LASTUPDATE\", \"JOBID\") VALUES (@NOINDEX, @INDEXTABLE, @KELTRAN" +
                "S, @DEPTID, @TANGGAL, @NOREF, @KETERANGAN, @ISEDITED, @USERINPUT, @USEREDIT, @TANGGA" +
                "L_EDIT, @ISPOSTED, @ISPENDING, @LASTUPDATE, @JOBID)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Insert(...) assigns these by index, so 0 to 14 must follow the column order of the
            // INSERT. No SourceVersion is set, so Adapter.Update binds each row's current values.
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Index 0. NOINDEX is written as given. Insert rejects a null key, while a batch
            // Update passes whatever the row's Current value holds.
            parameter.ParameterName = "@NOINDEX";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOINDEX";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@INDEXTABLE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "INDEXTABLE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@KELTRANS";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "KELTRANS";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@DEPTID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "DEPTID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TANGGAL";
            parameter.DbType = global::System.Data.DbType.Date;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TANGGAL";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@NOREF";
            parameter.Size = 100;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOREF";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@KETERANGAN";
            parameter.Size = 250;
            parameter.IsNullable = true;
            parameter.SourceColumn = "KETERANGAN";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ISEDITED";
            parameter.Size = 1;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISEDITED";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@USERINPUT";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "USERINPUT";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@USEREDIT";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "USEREDIT";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TANGGAL_EDIT";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.Size = 8;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TANGGAL_EDIT";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ISPOSTED";
            // ISPOSTED and ISPENDING are Int16 in the insert, as in the delete, and Insert takes
            // them as short?.
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.Size = 2;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISPOSTED";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ISPENDING";
            parameter.DbType = global::System.Data.DbType.Int16;
            parameter.Size = 2;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISPENDING";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@LASTUPDATE";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.Size = 8;
            parameter.IsNullable = true;
            parameter.SourceColumn = "LASTUPDATE";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@JOBID";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "JOBID";
            this._adapter.InsertCommand.Parameters.Add(parameter);
            // The update command is built last. It has sixteen parameters against the delete's
            // twenty-eight, because its WHERE clause tests only the key.
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            // Unlike Delete, this finds the row by NOINDEX alone. It overwrites whatever is
            // stored, even if another user changed the row after it was read, so the last writer
            // wins. NOINDEX = @NOINDEX lets the key itself change, because the row is located
            // through @Original_NOINDEX instead.
            this._adapter.UpdateCommand.CommandText = @"UPDATE          GENJUR
SET                   NOINDEX = @NOINDEX, INDEXTABLE = @INDEXTABLE, KELTRANS = @KELTRANS, DEPTID = @DEPTID, TANGGAL = @TANGGAL, NOREF = @NOREF, KETERANGAN = @KETERANGAN, ISEDITED = @ISEDITED, USERINPUT = @USERINPUT, 
                            USEREDIT = @USEREDIT, TANGGAL_EDIT = @TANGGAL_EDIT, ISPOSTED = @ISPOSTED, ISPENDING = @ISPENDING, LASTUPDATE = @LASTUPDATE, JOBID = @JOBID
WHERE          (NOINDEX = @Original_NOINDEX)";
            // The DELETE and INSERT quote every identifier, while this UPDATE leaves them
            // unquoted. Firebird folds unquoted names to upper case, so both forms name the same
            // upper-case columns of GENJUR. The two forms would diverge only for a name that is
            // not all upper case.
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            // Positions 0 to 14 are the new values in SET order. Position 15 is the old key.
            // Update(...) assigns them by these indexes.
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Indexes 0 to 14 have no SourceVersion. A batch Update therefore binds each row's
            // Current values here, including an edited NOINDEX, which then becomes the row's
            // stored key.
            parameter.ParameterName = "@NOINDEX";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOINDEX";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@INDEXTABLE";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "INDEXTABLE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@KELTRANS";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "KELTRANS";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@DEPTID";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "DEPTID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TANGGAL";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.Size = 4;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TANGGAL";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@NOREF";
            parameter.Size = 100;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOREF";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@KETERANGAN";
            parameter.Size = 250;
            parameter.IsNullable = true;
            parameter.SourceColumn = "KETERANGAN";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ISEDITED";
            parameter.Size = 1;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISEDITED";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@USERINPUT";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "USERINPUT";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@USEREDIT";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "USEREDIT";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@TANGGAL_EDIT";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.Size = 8;
            parameter.IsNullable = true;
            parameter.SourceColumn = "TANGGAL_EDIT";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ISPOSTED";
            // ISPOSTED and ISPENDING are Int32 in this command, matching the int? arguments of the
            // value-based Update overloads. Insert and delete use Int16 for the same columns.
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 2;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISPOSTED";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@ISPENDING";
            parameter.DbType = global::System.Data.DbType.Int32;
            parameter.Size = 2;
            parameter.IsNullable = true;
            parameter.SourceColumn = "ISPENDING";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@LASTUPDATE";
            parameter.DbType = global::System.Data.DbType.DateTime;
            parameter.Size = 8;
            parameter.IsNullable = true;
            parameter.SourceColumn = "LASTUPDATE";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@JOBID";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "JOBID";
            this._adapter.UpdateCommand.Parameters.Add(parameter);
            // This parameter must stay last. Update(...) reads it by position as Parameters[15].
            // It takes the Original row version so that a row whose key was edited still finds its
            // stored record.
            parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            parameter.ParameterName = "@Original_NOINDEX";
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOINDEX";
            parameter.SourceVersion = global::System.Data.DataRowVersion.Original;
            // After this, the update command holds sixteen parameters, the delete twenty-eight and
            // the insert fifteen.
            this._adapter.UpdateCommand.Parameters.Add(parameter);
        }
        
        /// <summary>
        /// Called only from the Connection getter when no connection exists. The setting is copied
        /// once, so a later change to it does not reach a connection this instance has already
        /// created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ObsaRix.Properties.Settings.Default.ConnectionString;
        }
        
        /// <summary>
        /// Called only from the CommandCollection getter. It reads this.Connection, so a connection
        /// assigned earlier is used directly. Otherwise the default one is created here, or reused
        /// if InitAdapter already created it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // Only one query exists. Fill and GetData both use index 0.
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            // The query is a new FbCommand, separate from the write commands. Assigning it as
            // SelectCommand in Fill or GetData leaves their parameters untouched.
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects every column for one entry. The table mapping pairs the columns by name, so
            // their order in GENJUR does not matter.
            this._commandCollection[0].CommandText = "SELECT * FROM GENJUR\r\nWHERE NOINDEX=@NOINDEX";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            global::FirebirdSql.Data.FirebirdClient.FbParameter parameter = new global::FirebirdSql.Data.FirebirdClient.FbParameter();
            // Fill and GetData bind this parameter through Parameters[0]. Like the NOINDEX
            // parameters of the write commands, it has no DbType set.
            parameter.ParameterName = "@NOINDEX";
            // Size 25 is the same NOINDEX size used by the insert, update and delete commands.
            parameter.Size = 25;
            parameter.IsNullable = true;
            parameter.SourceColumn = "NOINDEX";
            // The WHERE clause tests equality on NOINDEX. A key that no row holds yields an empty
            // result, not an error.
            this._commandCollection[0].Parameters.Add(parameter);
        }
        
        /// <summary>
        /// Loads the rows whose NOINDEX equals the argument into a table owned by the caller, and
        /// returns how many were added or refreshed. The same adapter also serves batch Update, so
        /// a table filled here can be edited and written back through Update.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DS_HotelTransaction.GENJURDataTable dataTable, string NOINDEX) {
            // The select command is reassigned on every call because Fill and GetData share one
            // adapter. A null NOINDEX throws before the table is touched, so the table keeps its
            // contents.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // SelectCommand is assigned before the null check. Even a call that throws leaves
            // query 0 in place on the adapter.
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                // The key stays in Parameters[0] after the call, until the next Fill or GetData
                // replaces it.
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(NOINDEX));
            }
            // If ClearBeforeFill is false, fetched rows are added to what the table already holds.
            // A row whose primary key already exists in the table is refreshed instead of
            // duplicated, if the table defines a key.
            if ((this.ClearBeforeFill == true)) {
                // Clear runs before the query. If the query then throws, the table is left empty
                // instead of holding its earlier rows.
                dataTable.Clear();
            }
            // Adapter.Fill opens a closed connection and closes it again when done, and leaves an
            // already open one open. The select runs inside the Transaction if one was assigned.
            // Worked example: a NOINDEX held by exactly one stored row returns 1. One held by no
            // row returns 0 and adds nothing, and with ClearBeforeFill true the table is then
            // empty.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        /// <summary>
        /// Returns the rows for one NOINDEX in a table the caller receives, which suits binding to
        /// a control directly. The table is not part of any DataSet unless the caller adds it to
        /// one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DS_HotelTransaction.GENJURDataTable GetData(string NOINDEX) {
            // Always returns a new table, so ClearBeforeFill has no effect here. A null NOINDEX
            // throws before anything is read.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                // The key is written into the same parameter object that Fill uses, so Fill and
                // GetData called in turn overwrite each other's value.
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(NOINDEX));
            }
            DS_HotelTransaction.GENJURDataTable dataTable = new DS_HotelTransaction.GENJURDataTable();
            // The row count from Fill is discarded. A caller learns whether the key exists by
            // checking Rows.Count on the returned table.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        /// <summary>
        /// With AcceptChangesDuringUpdate at its default of true, each row written successfully is
        /// accepted at once. An added or modified row becomes Unchanged, and a deleted row leaves
        /// the table. Calling Update again therefore sends nothing for those rows, while a row that
        /// failed keeps its state and can be sent again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DS_HotelTransaction.GENJURDataTable dataTable) {
            // Sends every Added, Modified and Deleted row through the insert, update and delete
            // commands, and skips Unchanged rows. The return value is the total number of rows
            // affected. With default adapter settings, a delete or update that affects 0 rows
            // raises DBConcurrencyException.
            return this.Adapter.Update(dataTable);
        }
        
        /// <summary>
        /// This method does not undo rows already sent when a later row throws. A caller that needs
        /// all rows written or none assigns a Transaction and ends it itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DS_HotelTransaction dataSet) {
            // Only the GENJUR table of the dataset is written. Other tables in it are left
            // untouched.
            return this.Adapter.Update(dataSet, "GENJUR");
        }
        
        /// <summary>
        /// For a Deleted row, the delete command binds the row's Original values, the only version
        /// a deleted row keeps. For an Added row, the insert command binds its Current values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // Wraps a single row so the array overload can handle it. The row's state alone
            // decides which command runs, or whether nothing runs for an Unchanged row.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }
        
        /// <summary>
        /// The rows are written in array order. An empty array writes nothing and returns 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            // Processes only the given rows. The return value is the number of rows affected
            // across them.
            return this.Adapter.Update(dataRows);
        }
        
        /// <summary>
        /// Deletes one row directly, without a DataTable, by writing all fifteen original values
        /// into the delete command's 28 parameters and running it. The caller must pass the values
        /// exactly as they are stored. If any one differs, including a null passed for a stored
        /// value, the WHERE clause is false, nothing is deleted, and 0 is returned without an
        /// exception. INDEXTABLE is a plain int and always takes the value branch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(string Original_NOINDEX, int Original_INDEXTABLE, global::System.Nullable<int> Original_KELTRANS, global::System.Nullable<int> Original_DEPTID, global::System.Nullable<System.DateTime> Original_TANGGAL, string Original_NOREF, string Original_KETERANGAN, string Original_ISEDITED, string Original_USERINPUT, string Original_USEREDIT, global::System.Nullable<System.DateTime> Original_TANGGAL_EDIT, global::System.Nullable<short> Original_ISPOSTED, global::System.Nullable<short> Original_ISPENDING, global::System.Nullable<System.DateTime> Original_LASTUPDATE, string Original_JOBID) {
            // A null key throws before any parameter is set, so the command is not run with a
            // partly filled WHERE.
            if ((Original_NOINDEX == null)) {
                throw new global::System.ArgumentNullException("Original_NOINDEX");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((string)(Original_NOINDEX));
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((int)(Original_INDEXTABLE));
            // The flag and the value are always set together: flag 0 with the value for a present
            // original, or flag 1 with DBNull for a missing one. A mismatched pair would make the
            // WHERE test the wrong branch and match no row. The same pattern repeats for each
            // nullable column below. The indexes are the positions the parameters were added in
            // InitAdapter, two per column.
            if ((Original_KELTRANS.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((int)(Original_KELTRANS.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            // Worked example: a DEPTID of 12 sets Parameters[4] to 0 and Parameters[5] to 12. The
            // condition then reads (0 = 1 AND DEPTID IS NULL) OR (DEPTID = 12).
            if ((Original_DEPTID.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((int)(Original_DEPTID.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            // TANGGAL, TANGGAL_EDIT and LASTUPDATE pass their DateTime through unchanged, so the
            // caller must supply the exact originals for the row to match.
            if ((Original_TANGGAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((System.DateTime)(Original_TANGGAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            // String columns test for null directly instead of HasValue and put the null branch
            // first, but they bind the same pairs. A null gives flag 1 with DBNull, and any other
            // string gives flag 0 with the text.
            if ((Original_NOREF == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((string)(Original_NOREF));
            }
            if ((Original_KETERANGAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((string)(Original_KETERANGAN));
            }
            // ISEDITED uses indexes 12 and 13, USERINPUT 14 and 15, and USEREDIT 16 and 17. Each
            // pair is set in the same way.
            if ((Original_ISEDITED == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((string)(Original_ISEDITED));
            }
            if ((Original_USERINPUT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((string)(Original_USERINPUT));
            }
            if ((Original_USEREDIT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((string)(Original_USEREDIT));
            }
            // TANGGAL_EDIT fills 18 and 19. The value keeps its time of day, which the stored
            // timestamp must match.
            if ((Original_TANGGAL_EDIT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((System.DateTime)(Original_TANGGAL_EDIT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            // ISPOSTED and ISPENDING arrive as short? and are bound as short to the Int16
            // parameters at 21 and 23.
            if ((Original_ISPOSTED.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((short)(Original_ISPOSTED.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((Original_ISPENDING.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((short)(Original_ISPENDING.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            if ((Original_LASTUPDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((System.DateTime)(Original_LASTUPDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            // JOBID is the last pair, at 26 and 27. After it, every one of the 28 parameters has
            // been assigned on every path, so no value from an earlier call carries into this
            // delete.
            if ((Original_JOBID == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((string)(Original_JOBID));
            }
            // The connection is opened only if it is not already open. It is closed afterwards
            // only if it was Closed on entry, so a caller that opened it, for example to share a
            // transaction, finds it still open. The finally block runs even when ExecuteNonQuery
            // throws. The return value is the number of rows deleted. A value of 0 means no row
            // matched every original value.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags value, so the bitwise test treats any state that includes
            // Open as already open.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Worked example: a Closed connection has state 0, and 0 & Open gives 0, so Open
                // runs here and the finally block closes it again. An Open connection has state 1,
                // and 1 & Open gives 1, so this step is skipped and the connection stays open
                // afterwards.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the count the server reports for this DELETE, for
                // example 1 when one stored row matches every original value.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // The connection is closed only when the entry state was exactly Closed. Any other
                // entry state leaves it open after the call.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Adds one row directly from argument values, without a DataTable. The fifteen arguments
        /// go to parameters 0 to 14 in INSERT column order. A null string, or a nullable argument
        /// without a value, is sent as DBNull, so that column is stored as NULL. INDEXTABLE is a
        /// plain int and is always sent with a value, and NOINDEX must be non-null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string NOINDEX, int INDEXTABLE, global::System.Nullable<int> KELTRANS, global::System.Nullable<int> DEPTID, global::System.Nullable<System.DateTime> TANGGAL, string NOREF, string KETERANGAN, string ISEDITED, string USERINPUT, string USEREDIT, global::System.Nullable<System.DateTime> TANGGAL_EDIT, global::System.Nullable<short> ISPOSTED, global::System.Nullable<short> ISPENDING, global::System.Nullable<System.DateTime> LASTUPDATE, string JOBID) {
            // A null NOINDEX throws before any parameter is written. Nothing executes, and the
            // parameters keep the previous call's values.
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((string)(NOINDEX));
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((int)(INDEXTABLE));
            // Worked example: a KELTRANS of 5 binds 5 to Parameters[2], and a KELTRANS without a
            // value binds DBNull, so the stored column becomes NULL.
            if ((KELTRANS.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((int)(KELTRANS.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((DEPTID.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((int)(DEPTID.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((TANGGAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((System.DateTime)(TANGGAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((NOREF == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(NOREF));
            }
            if ((KETERANGAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(KETERANGAN));
            }
            if ((ISEDITED == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(ISEDITED));
            }
            if ((USERINPUT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((string)(USERINPUT));
            }
            if ((USEREDIT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((string)(USEREDIT));
            }
            if ((TANGGAL_EDIT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((System.DateTime)(TANGGAL_EDIT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // ISPOSTED and ISPENDING are short? here and are bound to the Int16 parameters at 11
            // and 12.
            if ((ISPOSTED.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((short)(ISPOSTED.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((ISPENDING.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((short)(ISPENDING.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            // LASTUPDATE, like TANGGAL_EDIT and USEREDIT, is written only from its argument.
            // Nothing here stamps the current time or user, in Insert or in Update, so a caller
            // that wants these refreshed passes the new values.
            if ((LASTUPDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((System.DateTime)(LASTUPDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            // JOBID at 14 is the last value. Every path that reaches the execute below has set all
            // fifteen parameters.
            if ((JOBID == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((string)(JOBID));
            }
            // The same open and close rule as in Delete: only a connection that was Closed on
            // entry is closed again, and the finally block still runs if the insert fails.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // For this single-row INSERT, the count is 1. A failing insert throws here instead
                // of returning a count.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Overwrites every column of the row found by Original_NOINDEX with the given values.
        /// Parameters 0 to 14 take the new values in SET order, and 15 takes the old key. Passing a
        /// NOINDEX different from Original_NOINDEX renames the key: with NOINDEX "B" and
        /// Original_NOINDEX "A", the stored row A is changed and afterwards has the key B.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string NOINDEX, int INDEXTABLE, global::System.Nullable<int> KELTRANS, global::System.Nullable<int> DEPTID, global::System.Nullable<System.DateTime> TANGGAL, string NOREF, string KETERANGAN, string ISEDITED, string USERINPUT, string USEREDIT, global::System.Nullable<System.DateTime> TANGGAL_EDIT, global::System.Nullable<int> ISPOSTED, global::System.Nullable<int> ISPENDING, global::System.Nullable<System.DateTime> LASTUPDATE, string JOBID, string Original_NOINDEX) {
            // The new key is checked before anything is bound, so a null NOINDEX leaves every
            // parameter as the previous call set it.
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((string)(NOINDEX));
            }
            ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((int)(INDEXTABLE));
            // Worked example: a KELTRANS without a value sets Parameters[2] to DBNull, so SET
            // KELTRANS = NULL clears the stored value. No column is left as it was, so to keep a
            // column the caller must pass its current value.
            if ((KELTRANS.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((int)(KELTRANS.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((DEPTID.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((int)(DEPTID.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            if ((TANGGAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((System.DateTime)(TANGGAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            if ((NOREF == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(NOREF));
            }
            if ((KETERANGAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(KETERANGAN));
            }
            if ((ISEDITED == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(ISEDITED));
            }
            if ((USERINPUT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((string)(USERINPUT));
            }
            if ((USEREDIT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((string)(USEREDIT));
            }
            if ((TANGGAL_EDIT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((System.DateTime)(TANGGAL_EDIT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            // ISPOSTED and ISPENDING arrive as int? here, where Insert and Delete take short?.
            // They are bound to the update command's Int32 parameters at 11 and 12.
            if ((ISPOSTED.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((int)(ISPOSTED.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            if ((ISPENDING.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((int)(ISPENDING.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            if ((LASTUPDATE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((System.DateTime)(LASTUPDATE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            if ((JOBID == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((string)(JOBID));
            }
            // The old key is checked only after all new values have been bound. If it throws here,
            // those values stay in the shared parameters, but no command is executed.
            if ((Original_NOINDEX == null)) {
                throw new global::System.ArgumentNullException("Original_NOINDEX");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((string)(Original_NOINDEX));
            }
            // The same open and close rule as in Delete. The return value is the number of rows
            // changed. A value of 0 means no stored row has Original_NOINDEX.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // Returns 0 when no stored row has Original_NOINDEX, and more than 1 only if
                // several stored rows share that key value.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        /// <summary>
        /// Takes the same arguments as the sixteen-argument Update minus the new NOINDEX, with
        /// Original_NOINDEX still last. Worked example: Update(3, ..., "A") binds "A" to both
        /// Parameters[0] and Parameters[15], so the statement becomes SET NOINDEX = "A" ... WHERE
        /// NOINDEX = "A".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int INDEXTABLE, global::System.Nullable<int> KELTRANS, global::System.Nullable<int> DEPTID, global::System.Nullable<System.DateTime> TANGGAL, string NOREF, string KETERANGAN, string ISEDITED, string USERINPUT, string USEREDIT, global::System.Nullable<System.DateTime> TANGGAL_EDIT, global::System.Nullable<int> ISPOSTED, global::System.Nullable<int> ISPENDING, global::System.Nullable<System.DateTime> LASTUPDATE, string JOBID, string Original_NOINDEX) {
            // This overload cannot change the key: Original_NOINDEX is passed both as the new
            // NOINDEX and as the WHERE key, so the row keeps its entry number. A null
            // Original_NOINDEX is caught by the NOINDEX check in the called overload, and nothing
            // is executed.
            return this.Update(Original_NOINDEX, INDEXTABLE, KELTRANS, DEPTID, TANGGAL, NOREF, KETERANGAN, ISEDITED, USERINPUT, USEREDIT, TANGGAL_EDIT, ISPOSTED, ISPENDING, LASTUPDATE, JOBID, Original_NOINDEX);
        }
    }
}
