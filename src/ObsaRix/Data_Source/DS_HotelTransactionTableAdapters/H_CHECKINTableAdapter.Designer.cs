#pragma warning disable 1591

namespace ObsaRix.Data_Source.DS_HotelTransactionTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class H_CHECKINTableAdapter : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;

        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;

        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;

        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public H_CHECKINTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::FirebirdSql.Data.FirebirdClient.FbCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::FirebirdSql.Data.FirebirdClient.FbTransaction Transaction {
            get {
                return this._transaction;
            }
            set {
                this._transaction = value;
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::FirebirdSql.Data.FirebirdClient.FbDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "H_CHECKIN";
            tableMapping.ColumnMappings.Add("NOINDEX", "NOINDEX");
            tableMapping.ColumnMappings.Add("INDEXTABLE", "INDEXTABLE");
            tableMapping.ColumnMappings.Add("GENJURID", "GENJURID");
            tableMapping.ColumnMappings.Add("KODEBOOKING", "KODEBOOKING");
            tableMapping.ColumnMappings.Add("NAMATAMU", "NAMATAMU");
            tableMapping.ColumnMappings.Add("EMAIL", "EMAIL");
            tableMapping.ColumnMappings.Add("ALAMAT", "ALAMAT");
            tableMapping.ColumnMappings.Add("NO_TELP", "NO_TELP");
            tableMapping.ColumnMappings.Add("CHECKIN", "CHECKIN");
            tableMapping.ColumnMappings.Add("CHECKOUT", "CHECKOUT");
            tableMapping.ColumnMappings.Add("TAMUINFO", "TAMUINFO");
            tableMapping.ColumnMappings.Add("KETERANGAN", "KETERANGAN");
            tableMapping.ColumnMappings.Add("IDSALESMAN", "IDSALESMAN");
            tableMapping.ColumnMappings.Add("IDBOOKINGSTATUS", "IDBOOKINGSTATUS");
            tableMapping.ColumnMappings.Add("DEPOSIT", "DEPOSIT");
            tableMapping.ColumnMappings.Add("AKUNDEPOSIT", "AKUNDEPOSIT");
            tableMapping.ColumnMappings.Add("TOTAL_CHECKIN", "TOTAL_CHECKIN");
            tableMapping.ColumnMappings.Add("TOTAL_BIAYA", "TOTAL_BIAYA");
            tableMapping.ColumnMappings.Add("DISKON_PERSEN", "DISKON_PERSEN");
            tableMapping.ColumnMappings.Add("DISKON_NOMINAL", "DISKON_NOMINAL");
            tableMapping.ColumnMappings.Add("TOTAL_PAJAK", "TOTAL_PAJAK");
            tableMapping.ColumnMappings.Add("TOTAL_SERVICE", "TOTAL_SERVICE");
            tableMapping.ColumnMappings.Add("AKUNCHECKIN", "AKUNCHECKIN");
            tableMapping.ColumnMappings.Add("AKUNBIAYA", "AKUNBIAYA");
            tableMapping.ColumnMappings.Add("AKUNDISKON", "AKUNDISKON");
            tableMapping.ColumnMappings.Add("AKUNPAJAK", "AKUNPAJAK");
            tableMapping.ColumnMappings.Add("AKUNSERVICE", "AKUNSERVICE");
            tableMapping.ColumnMappings.Add("ISCHECKOUT", "ISCHECKOUT");
            tableMapping.ColumnMappings.Add("TOTALDAY", "TOTALDAY");
            tableMapping.ColumnMappings.Add("TGLCHECKOUT", "TGLCHECKOUT");
            tableMapping.ColumnMappings.Add("ISSPESIALTARIF", "ISSPESIALTARIF");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = @"DELETE FROM ""H_CHECKIN"" WHERE ((""NOINDEX"" = @Original_NOINDEX) AND ((@IsNull_INDEXTABLE = 1 AND ""INDEXTABLE"" IS NULL) OR (""INDEXTABLE"" = @Original_INDEXTABLE)) AND ((@IsNull_GENJURID = 1 AND ""GENJURID"" IS NULL) OR (""GENJURID"" = @Original_GENJURID)) AND ((@IsNull_KODEBOOKING = 1 AND ""KODEBOOKING"" IS NULL) OR (""KODEBOOKING"" = @Original_KODEBOOKING)) AND ((@IsNull_NAMATAMU = 1 AND ""NAMATAMU"" IS NULL) OR (""NAMATAMU"" = @Original_NAMATAMU)) AND ((@IsNull_EMAIL = 1 AND ""EMAIL"" IS NULL) OR (""EMAIL"" = @Original_EMAIL)) AND ((@IsNull_ALAMAT = 1 AND ""ALAMAT"" IS NULL) OR (""ALAMAT"" = @Original_ALAMAT)) AND ((@IsNull_NO_TELP = 1 AND ""NO_TELP"" IS NULL) OR (""NO_TELP"" = @Original_NO_TELP)) AND ((@IsNull_CHECKIN = 1 AND ""CHECKIN"" IS NULL) OR (""CHECKIN"" = @Original_CHECKIN)) AND ((@IsNull_CHECKOUT = 1 AND ""CHECKOUT"" IS NULL) OR (""CHECKOUT"" = @Original_CHECKOUT)) AND ((@IsNull_TOTALDAY = 1 AND ""TOTALDAY"" IS NULL) OR (""TOTALDAY"" = @Original_TOTALDAY)) AND ((@IsNull_TAMUINFO = 1 AND ""TAMUINFO"" IS NULL) OR (""TAMUINFO"" = @Original_TAMUINFO)) AND ((@IsNull_KETERANGAN = 1 AND ""KETERANGAN"" IS NULL) OR (""KETERANGAN"" = @Original_KETERANGAN)) AND ((@IsNull_IDSALESMAN = 1 AND ""IDSALESMAN"" IS NULL) OR (""IDSALESMAN"" = @Original_IDSALESMAN)) AND ((@IsNull_IDBOOKINGSTATUS = 1 AND ""IDBOOKINGSTATUS"" IS NULL) OR (""IDBOOKINGSTATUS"" = @Original_IDBOOKINGSTATUS)) AND ((@IsNull_DEPOSIT = 1 AND ""DEPOSIT"" IS NULL) OR (""DEPOSIT"" = @Original_DEPOSIT)) AND ((@IsNull_AKUNDEPOSIT = 1 AND ""AKUNDEPOSIT"" IS NULL) OR (""AKUNDEPOSIT"" = @Original_AKUNDEPOSIT)) AND ((@IsNull_TOTAL_CHECKIN = 1 AND ""TOTAL_CHECKIN"" IS NULL) OR (""TOTAL_CHECKIN"" = @Original_TOTAL_CHECKIN)) AND ((@IsNull_TOTAL_BIAYA = 1 AND ""TOTAL_BIAYA"" IS NULL) OR (""TOTAL_BIAYA"" = @Original_TOTAL_BIAYA)) AND ((@IsNull_DISKON_PERSEN = 1 AND ""DISKON_PERSEN"" IS NULL) OR (""DISKON_PERSEN"" = @Original_DISKON_PERSEN)) AND ((@IsNull_DISKON_NOMINAL = 1 AND ""DISKON_NOMINAL"" IS NULL) OR (""DISKON_NOMINAL"" = @Original_DISKON_NOMINAL)) AND ((@IsNull_TOTAL_PAJAK = 1 AND ""TOTAL_PAJAK"" IS NULL) OR (""TOTAL_PAJAK"" = @Original_TOTAL_PAJAK)) AND ((@IsNull_TOTAL_SERVICE = 1 AND ""TOTAL_SERVICE"" IS NULL) OR (""TOTAL_SERVICE"" = @Original_TOTAL_SERVICE)) AND ((@IsNull_AKUNCHECKIN = 1 AND ""AKUNCHECKIN"" IS NULL) OR (""AKUNCHECKIN"" = @Original_AKUNCHECKIN)) AND ((@IsNull_AKUNBIAYA = 1 AND ""AKUNBIAYA"" IS NULL) OR (""AKUNBIAYA"" = @Original_AKUNBIAYA)) AND ((@IsNull_AKUNDISKON = 1 AND ""AKUNDISKON"" IS NULL) OR (""AKUNDISKON"" = @Original_AKUNDISKON)) AND ((@IsNull_AKUNPAJAK = 1 AND ""AKUNPAJAK"" IS NULL) OR (""AKUNPAJAK"" = @Original_AKUNPAJAK)) AND ((@IsNull_AKUNSERVICE = 1 AND ""AKUNSERVICE"" IS NULL) OR (""AKUNSERVICE"" = @Original_AKUNSERVICE)) AND ((@IsNull_ISCHECKOUT = 1 AND ""ISCHECKOUT"" IS NULL) OR (""ISCHECKOUT"" = @Original_ISCHECKOUT)) AND ((@IsNull_TGLCHECKOUT = 1 AND ""TGLCHECKOUT"" IS NULL) OR (""TGLCHECKOUT"" = @Original_TGLCHECKOUT)) AND ((@IsNull_ISSPESIALTARIF = 1 AND ""ISSPESIALTARIF"" IS NULL) OR (""ISSPESIALTARIF"" = @Original_ISSPESIALTARIF)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_NOINDEX", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "NOINDEX", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_INDEXTABLE", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "INDEXTABLE", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_INDEXTABLE", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "INDEXTABLE", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_GENJURID", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "GENJURID", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_GENJURID", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "GENJURID", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_KODEBOOKING", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 50, global::System.Data.ParameterDirection.Input, true, 0, 0, "KODEBOOKING", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_KODEBOOKING", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, true, 0, 0, "KODEBOOKING", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_NAMATAMU", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "NAMATAMU", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_NAMATAMU", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "NAMATAMU", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_EMAIL", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "EMAIL", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_EMAIL", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "EMAIL", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_ALAMAT", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 200, global::System.Data.ParameterDirection.Input, true, 0, 0, "ALAMAT", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ALAMAT", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 200, global::System.Data.ParameterDirection.Input, true, 0, 0, "ALAMAT", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_NO_TELP", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 20, global::System.Data.ParameterDirection.Input, true, 0, 0, "NO_TELP", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_NO_TELP", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 20, global::System.Data.ParameterDirection.Input, true, 0, 0, "NO_TELP", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_CHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CHECKIN", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_CHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CHECKIN", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_CHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CHECKOUT", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_CHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CHECKOUT", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_TOTALDAY", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTALDAY", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_TOTALDAY", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTALDAY", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_TAMUINFO", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "TAMUINFO", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_TAMUINFO", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "TAMUINFO", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_KETERANGAN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 200, global::System.Data.ParameterDirection.Input, true, 0, 0, "KETERANGAN", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_KETERANGAN", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 200, global::System.Data.ParameterDirection.Input, true, 0, 0, "KETERANGAN", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_IDSALESMAN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "IDSALESMAN", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_IDSALESMAN", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "IDSALESMAN", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_IDBOOKINGSTATUS", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "IDBOOKINGSTATUS", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_IDBOOKINGSTATUS", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "IDBOOKINGSTATUS", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_DEPOSIT", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DEPOSIT", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_DEPOSIT", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DEPOSIT", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_AKUNDEPOSIT", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNDEPOSIT", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_AKUNDEPOSIT", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNDEPOSIT", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_TOTAL_CHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_CHECKIN", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_TOTAL_CHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_CHECKIN", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_TOTAL_BIAYA", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_BIAYA", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_TOTAL_BIAYA", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_BIAYA", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_DISKON_PERSEN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DISKON_PERSEN", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_DISKON_PERSEN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DISKON_PERSEN", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_DISKON_NOMINAL", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DISKON_NOMINAL", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_DISKON_NOMINAL", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DISKON_NOMINAL", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_TOTAL_PAJAK", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_PAJAK", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_TOTAL_PAJAK", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_PAJAK", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_TOTAL_SERVICE", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_SERVICE", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_TOTAL_SERVICE", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_SERVICE", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_AKUNCHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNCHECKIN", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_AKUNCHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNCHECKIN", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_AKUNBIAYA", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNBIAYA", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_AKUNBIAYA", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNBIAYA", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_AKUNDISKON", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNDISKON", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_AKUNDISKON", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNDISKON", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_AKUNPAJAK", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNPAJAK", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_AKUNPAJAK", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNPAJAK", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_AKUNSERVICE", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNSERVICE", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_AKUNSERVICE", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNSERVICE", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_ISCHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "ISCHECKOUT", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ISCHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "ISCHECKOUT", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_TGLCHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TGLCHECKOUT", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_TGLCHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TGLCHECKOUT", global::System.Data.DataRowVersion.Original, null));
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IsNull_ISSPESIALTARIF", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "ISSPESIALTARIF", global::System.Data.DataRowVersion.Original, null) { SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_ISSPESIALTARIF", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "ISSPESIALTARIF", global::System.Data.DataRowVersion.Original, null));
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO \"H_CHECKIN\" (\"NOINDEX\", \"INDEXTABLE\", \"GENJURID\", \"KODEBOOKING\", \"NAMATAM" +
                "U\", \"EMAIL\", \"ALAMAT\", \"NO_TELP\", \"CHECKIN\", \"CHECKOUT\", \"TOTALDAY\", \"TAMUINF" +
                "O\", \"KETERANGAN\", \"IDSALESMAN\", \"IDBOOKINGSTATUS\", \"DEPOSIT\", \"AKUNDEPOSIT\", " +
                "\"TOTAL_CHECKIN\", \"TOTAL_BIAYA\", \"DISKON_PERSEN\", \"DISKON_NOMINAL\", \"TOTAL_PAJ" +
                "AK\", \"TOTAL_SERVICE\", \"AKUNCHECKIN\", \"AKUNBIAYA\", \"AKUNDISKON\", \"AKUNPAJAK\", \"" +
                "AKUNSERVICE\", \"ISCHECKOUT\", \"TGLCHECKOUT\", \"ISSPESIALTARIF\") VALUES (@NOINDEX" +
                ", @INDEXTABLE, @GENJURID, @KODEBOOKING, @NAMATAMU, @EMAIL, @ALAMAT, @NO_TELP, @CHECKI" +
                "N, @CHECKOUT, @TOTALDAY, @TAMUINFO, @KETERANGAN, @IDSALESMAN, @IDBOOKINGSTATUS, @DEPOS" +
                "IT, @AKUNDEPOSIT, @TOTAL_CHECKIN, @TOTAL_BIAYA, @DISKON_PERSEN, @DISKON_NOMINAL, @TOTAL" +
                "_PAJAK, @TOTAL_SERVICE, @AKUNCHECKIN, @AKUNBIAYA, @AKUNDISKON, @AKUNPAJAK, @AKUNSER" +
                "VICE, @ISCHECKOUT, @TGLCHECKOUT, @ISSPESIALTARIF)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@NOINDEX", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "NOINDEX", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@INDEXTABLE", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "INDEXTABLE", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@GENJURID", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "GENJURID", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@KODEBOOKING", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, true, 0, 0, "KODEBOOKING", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@NAMATAMU", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "NAMATAMU", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@EMAIL", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "EMAIL", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ALAMAT", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 200, global::System.Data.ParameterDirection.Input, true, 0, 0, "ALAMAT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@NO_TELP", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 20, global::System.Data.ParameterDirection.Input, true, 0, 0, "NO_TELP", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@CHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CHECKIN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@CHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CHECKOUT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TOTALDAY", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTALDAY", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TAMUINFO", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "TAMUINFO", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@KETERANGAN", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 200, global::System.Data.ParameterDirection.Input, true, 0, 0, "KETERANGAN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IDSALESMAN", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "IDSALESMAN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IDBOOKINGSTATUS", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "IDBOOKINGSTATUS", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@DEPOSIT", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DEPOSIT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNDEPOSIT", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNDEPOSIT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TOTAL_CHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_CHECKIN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TOTAL_BIAYA", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_BIAYA", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@DISKON_PERSEN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DISKON_PERSEN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@DISKON_NOMINAL", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DISKON_NOMINAL", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TOTAL_PAJAK", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_PAJAK", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TOTAL_SERVICE", global::FirebirdSql.Data.FirebirdClient.FbDbType.Double, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_SERVICE", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNCHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNCHECKIN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNBIAYA", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNBIAYA", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNDISKON", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNDISKON", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNPAJAK", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNPAJAK", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNSERVICE", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNSERVICE", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ISCHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "ISCHECKOUT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TGLCHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TGLCHECKOUT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ISSPESIALTARIF", global::FirebirdSql.Data.FirebirdClient.FbDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "ISSPESIALTARIF", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = "UPDATE       H_CHECKIN\r\nSET                NOINDEX = @NOINDEX, INDEXTABLE = @INDE" +
                "XTABLE, GENJURID = @GENJURID, KODEBOOKING = @KODEBOOKING, NAMATAMU = @NAMATAMU, EMA" +
                "IL = @EMAIL, ALAMAT = @ALAMAT, \r\n                         NO_TELP = @NO_TELP" +
                ", CHECKIN = @CHECKIN, CHECKOUT = @CHECKOUT, TOTALDAY = @TOTALDAY, TAMUINFO = @TAMUI" +
                "NFO, KETERANGAN = @KETERANGAN, IDSALESMAN = @IDSALESMAN, \r\n                      " +
                "   IDBOOKINGSTATUS = @IDBOOKINGSTATUS, DEPOSIT = @DEPOSIT, AKUNDEPOSIT = @AKUNDEPOSI" +
                "T, TOTAL_CHECKIN = @TOTAL_CHECKIN, TOTAL_BIAYA = @TOTAL_BIAYA, \r\n               " +
                "          DISKON_PERSEN = @DISKON_PERSEN, DISKON_NOMINAL = @DISKON_NOMINAL, TOTAL_P" +
                "AJAK = @TOTAL_PAJAK, TOTAL_SERVICE = @TOTAL_SERVICE, AKUNCHECKIN = @AKUNCHECKIN, \r\n" +
                "                         AKUNBIAYA = @AKUNBIAYA, AKUNDISKON = @AKUNDISKON, AKUNPAJ" +
                "AK = @AKUNPAJAK, AKUNSERVICE = @AKUNSERVICE, ISCHECKOUT = @ISCHECKOUT, TGLCHECKOUT =" +
                " @TGLCHECKOUT, \r\n                         ISSPESIALTARIF = @ISSPESIALTARIF\r\nWHERE  " +
                "      (NOINDEX = @Original_NOINDEX)";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@NOINDEX", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "NOINDEX", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@INDEXTABLE", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "INDEXTABLE", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@GENJURID", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "GENJURID", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@KODEBOOKING", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 50, global::System.Data.ParameterDirection.Input, true, 0, 0, "KODEBOOKING", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@NAMATAMU", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "NAMATAMU", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@EMAIL", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "EMAIL", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ALAMAT", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 200, global::System.Data.ParameterDirection.Input, true, 0, 0, "ALAMAT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@NO_TELP", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 20, global::System.Data.ParameterDirection.Input, true, 0, 0, "NO_TELP", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@CHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CHECKIN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@CHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CHECKOUT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TOTALDAY", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTALDAY", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TAMUINFO", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 100, global::System.Data.ParameterDirection.Input, true, 0, 0, "TAMUINFO", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@KETERANGAN", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 200, global::System.Data.ParameterDirection.Input, true, 0, 0, "KETERANGAN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IDSALESMAN", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "IDSALESMAN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@IDBOOKINGSTATUS", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "IDBOOKINGSTATUS", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@DEPOSIT", global::FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DEPOSIT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNDEPOSIT", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNDEPOSIT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TOTAL_CHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_CHECKIN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TOTAL_BIAYA", global::FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_BIAYA", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@DISKON_PERSEN", global::FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DISKON_PERSEN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@DISKON_NOMINAL", global::FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DISKON_NOMINAL", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TOTAL_PAJAK", global::FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_PAJAK", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TOTAL_SERVICE", global::FirebirdSql.Data.FirebirdClient.FbDbType.Decimal, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TOTAL_SERVICE", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNCHECKIN", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNCHECKIN", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNBIAYA", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNBIAYA", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNDISKON", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNDISKON", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNPAJAK", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNPAJAK", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@AKUNSERVICE", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "AKUNSERVICE", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ISCHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "ISCHECKOUT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@TGLCHECKOUT", global::FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "TGLCHECKOUT", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@ISSPESIALTARIF", global::FirebirdSql.Data.FirebirdClient.FbDbType.Integer, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "ISSPESIALTARIF", global::System.Data.DataRowVersion.Current, null));
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@Original_NOINDEX", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "NOINDEX", global::System.Data.DataRowVersion.Original, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ObsaRix.Properties.Settings.Default.CONSTR;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = @"SELECT        NOINDEX, INDEXTABLE, GENJURID, KODEBOOKING, NAMATAMU, EMAIL, ALAMAT, NO_TELP, CHECKIN, CHECKOUT, TOTALDAY, TAMUINFO, KETERANGAN, IDSALESMAN, IDBOOKINGSTATUS, DEPOSIT, 
                         AKUNDEPOSIT, TOTAL_CHECKIN, TOTAL_BIAYA, DISKON_PERSEN, DISKON_NOMINAL, TOTAL_PAJAK, TOTAL_SERVICE, AKUNCHECKIN, AKUNBIAYA, AKUNDISKON, AKUNPAJAK, AKUNSERVICE, ISCHECKOUT, 
                         TGLCHECKOUT, ISSPESIALTARIF
FROM            H_CHECKIN
WHERE        (NOINDEX = @NOINDEX)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[0].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@NOINDEX", global::FirebirdSql.Data.FirebirdClient.FbDbType.VarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "NOINDEX", global::System.Data.DataRowVersion.Current, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DS_HotelTransaction.H_CHECKINDataTable dataTable, string NOINDEX) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(NOINDEX));
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DS_HotelTransaction.H_CHECKINDataTable GetData(string NOINDEX) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.SelectCommand.Parameters[0])).Value = ((string)(NOINDEX));
            }
            DS_HotelTransaction.H_CHECKINDataTable dataTable = new DS_HotelTransaction.H_CHECKINDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DS_HotelTransaction.H_CHECKINDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DS_HotelTransaction dataSet) {
            return this.Adapter.Update(dataSet, "H_CHECKIN");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(global::System.Data.DataRow[] dataRows) {
            return this.Adapter.Update(dataRows);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        public virtual int Delete(string Original_NOINDEX, int? Original_INDEXTABLE, string Original_GENJURID, string Original_KODEBOOKING, string Original_NAMATAMU, string Original_EMAIL, string Original_ALAMAT, string Original_NO_TELP, System.Nullable<System.DateTime> Original_CHECKIN, System.Nullable<System.DateTime> Original_CHECKOUT, int? Original_TOTALDAY, string Original_TAMUINFO, string Original_KETERANGAN, string Original_IDSALESMAN, int? Original_IDBOOKINGSTATUS, double? Original_DEPOSIT, string Original_AKUNDEPOSIT, double? Original_TOTAL_CHECKIN, double? Original_TOTAL_BIAYA, double? Original_DISKON_PERSEN, double? Original_DISKON_NOMINAL, double? Original_TOTAL_PAJAK, double? Original_TOTAL_SERVICE, string Original_AKUNCHECKIN, string Original_AKUNBIAYA, string Original_AKUNDISKON, string Original_AKUNPAJAK, string Original_AKUNSERVICE, short? Original_ISCHECKOUT, System.Nullable<System.DateTime> Original_TGLCHECKOUT, short? Original_ISSPESIALTARIF) {
            if ((Original_NOINDEX == null)) {
                throw new global::System.ArgumentNullException("Original_NOINDEX");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[0])).Value = ((string)(Original_NOINDEX));
            }
            if ((Original_INDEXTABLE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = ((object)(Original_INDEXTABLE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[1])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            if ((Original_GENJURID == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[3])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[4])).Value = ((string)(Original_GENJURID));
            }
            if ((Original_KODEBOOKING == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[5])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[6])).Value = ((string)(Original_KODEBOOKING));
            }
            if ((Original_NAMATAMU == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[7])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[8])).Value = ((string)(Original_NAMATAMU));
            }
            if ((Original_EMAIL == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[9])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[10])).Value = ((string)(Original_EMAIL));
            }
            if ((Original_ALAMAT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[11])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[12])).Value = ((string)(Original_ALAMAT));
            }
            if ((Original_NO_TELP == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[13])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[14])).Value = ((string)(Original_NO_TELP));
            }
            if ((Original_CHECKIN.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = ((System.DateTime)(Original_CHECKIN.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[15])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            if ((Original_CHECKOUT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = ((System.DateTime)(Original_CHECKOUT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[17])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((Original_TOTALDAY.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = ((object)(Original_TOTALDAY.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[19])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((Original_TAMUINFO == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[21])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[22])).Value = ((string)(Original_TAMUINFO));
            }
            if ((Original_KETERANGAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[23])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[24])).Value = ((string)(Original_KETERANGAN));
            }
            if ((Original_IDSALESMAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[25])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[26])).Value = ((string)(Original_IDSALESMAN));
            }
            if ((Original_IDBOOKINGSTATUS.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = ((object)(Original_IDBOOKINGSTATUS.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[27])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            if ((Original_DEPOSIT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = ((double)(Original_DEPOSIT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[29])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            if ((Original_AKUNDEPOSIT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[31])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[32])).Value = ((string)(Original_AKUNDEPOSIT));
            }
            if ((Original_TOTAL_CHECKIN.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = ((double)(Original_TOTAL_CHECKIN.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[33])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[34])).Value = global::System.DBNull.Value;
            }
            if ((Original_TOTAL_BIAYA.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = ((double)(Original_TOTAL_BIAYA.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[35])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[36])).Value = global::System.DBNull.Value;
            }
            if ((Original_DISKON_PERSEN.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = ((double)(Original_DISKON_PERSEN.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[37])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[38])).Value = global::System.DBNull.Value;
            }
            if ((Original_DISKON_NOMINAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = ((double)(Original_DISKON_NOMINAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[39])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[40])).Value = global::System.DBNull.Value;
            }
            if ((Original_TOTAL_PAJAK.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = ((double)(Original_TOTAL_PAJAK.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[41])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[42])).Value = global::System.DBNull.Value;
            }
            if ((Original_TOTAL_SERVICE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = ((double)(Original_TOTAL_SERVICE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[43])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[44])).Value = global::System.DBNull.Value;
            }
            if ((Original_AKUNCHECKIN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[45])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[46])).Value = ((string)(Original_AKUNCHECKIN));
            }
            if ((Original_AKUNBIAYA == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[47])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[48])).Value = ((string)(Original_AKUNBIAYA));
            }
            if ((Original_AKUNDISKON == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[49])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[50])).Value = ((string)(Original_AKUNDISKON));
            }
            if ((Original_AKUNPAJAK == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[51])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[52])).Value = ((string)(Original_AKUNPAJAK));
            }
            if ((Original_AKUNSERVICE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[53])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[54])).Value = ((string)(Original_AKUNSERVICE));
            }
            if ((Original_ISCHECKOUT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = ((object)(Original_ISCHECKOUT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[55])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[56])).Value = global::System.DBNull.Value;
            }
            if ((Original_TGLCHECKOUT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = ((System.DateTime)(Original_TGLCHECKOUT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[57])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[58])).Value = global::System.DBNull.Value;
            }
            if ((Original_ISSPESIALTARIF.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(0));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = ((object)(Original_ISSPESIALTARIF.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[59])).Value = ((object)(1));
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.DeleteCommand.Parameters[60])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string NOINDEX, int? INDEXTABLE, string GENJURID, string KODEBOOKING, string NAMATAMU, string EMAIL, string ALAMAT, string NO_TELP, System.Nullable<System.DateTime> CHECKIN, System.Nullable<System.DateTime> CHECKOUT, int? TOTALDAY, string TAMUINFO, string KETERANGAN, string IDSALESMAN, int? IDBOOKINGSTATUS, double? DEPOSIT, string AKUNDEPOSIT, double? TOTAL_CHECKIN, double? TOTAL_BIAYA, double? DISKON_PERSEN, double? DISKON_NOMINAL, double? TOTAL_PAJAK, double? TOTAL_SERVICE, string AKUNCHECKIN, string AKUNBIAYA, string AKUNDISKON, string AKUNPAJAK, string AKUNSERVICE, short? ISCHECKOUT, System.Nullable<System.DateTime> TGLCHECKOUT, short? ISSPESIALTARIF) {
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[0])).Value = ((string)(NOINDEX));
            }
            if ((INDEXTABLE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = ((object)(INDEXTABLE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((GENJURID == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[2])).Value = ((string)(GENJURID));
            }
            if ((KODEBOOKING == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[3])).Value = ((string)(KODEBOOKING));
            }
            if ((NAMATAMU == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[4])).Value = ((string)(NAMATAMU));
            }
            if ((EMAIL == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[5])).Value = ((string)(EMAIL));
            }
            if ((ALAMAT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[6])).Value = ((string)(ALAMAT));
            }
            if ((NO_TELP == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[7])).Value = ((string)(NO_TELP));
            }
            if ((CHECKIN.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = ((System.DateTime)(CHECKIN.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((CHECKOUT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = ((System.DateTime)(CHECKOUT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((TOTALDAY.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = ((object)(TOTALDAY.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((TAMUINFO == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[11])).Value = ((string)(TAMUINFO));
            }
            if ((KETERANGAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[12])).Value = ((string)(KETERANGAN));
            }
            if ((IDSALESMAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[13])).Value = ((string)(IDSALESMAN));
            }
            if ((IDBOOKINGSTATUS.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = ((object)(IDBOOKINGSTATUS.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((DEPOSIT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = ((double)(DEPOSIT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            if ((AKUNDEPOSIT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[16])).Value = ((string)(AKUNDEPOSIT));
            }
            if ((TOTAL_CHECKIN.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = ((double)(TOTAL_CHECKIN.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((TOTAL_BIAYA.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = ((double)(TOTAL_BIAYA.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((DISKON_PERSEN.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = ((double)(DISKON_PERSEN.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((DISKON_NOMINAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = ((double)(DISKON_NOMINAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((TOTAL_PAJAK.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = ((double)(TOTAL_PAJAK.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((TOTAL_SERVICE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = ((double)(TOTAL_SERVICE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((AKUNCHECKIN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[23])).Value = ((string)(AKUNCHECKIN));
            }
            if ((AKUNBIAYA == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[24])).Value = ((string)(AKUNBIAYA));
            }
            if ((AKUNDISKON == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[25])).Value = ((string)(AKUNDISKON));
            }
            if ((AKUNPAJAK == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[26])).Value = ((string)(AKUNPAJAK));
            }
            if ((AKUNSERVICE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[27])).Value = ((string)(AKUNSERVICE));
            }
            if ((ISCHECKOUT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = ((object)(ISCHECKOUT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            if ((TGLCHECKOUT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = ((System.DateTime)(TGLCHECKOUT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((ISSPESIALTARIF.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = ((object)(ISSPESIALTARIF.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.InsertCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(string NOINDEX, int? INDEXTABLE, string GENJURID, string KODEBOOKING, string NAMATAMU, string EMAIL, string ALAMAT, string NO_TELP, System.Nullable<System.DateTime> CHECKIN, System.Nullable<System.DateTime> CHECKOUT, int? TOTALDAY, string TAMUINFO, string KETERANGAN, string IDSALESMAN, int? IDBOOKINGSTATUS, decimal? DEPOSIT, string AKUNDEPOSIT, decimal? TOTAL_CHECKIN, decimal? TOTAL_BIAYA, decimal? DISKON_PERSEN, decimal? DISKON_NOMINAL, decimal? TOTAL_PAJAK, decimal? TOTAL_SERVICE, string AKUNCHECKIN, string AKUNBIAYA, string AKUNDISKON, string AKUNPAJAK, string AKUNSERVICE, int? ISCHECKOUT, System.Nullable<System.DateTime> TGLCHECKOUT, int? ISSPESIALTARIF, string Original_NOINDEX) {
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[0])).Value = ((string)(NOINDEX));
            }
            if ((INDEXTABLE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = ((object)(INDEXTABLE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[1])).Value = global::System.DBNull.Value;
            }
            if ((GENJURID == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[2])).Value = ((string)(GENJURID));
            }
            if ((KODEBOOKING == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[3])).Value = ((string)(KODEBOOKING));
            }
            if ((NAMATAMU == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[4])).Value = ((string)(NAMATAMU));
            }
            if ((EMAIL == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[5])).Value = ((string)(EMAIL));
            }
            if ((ALAMAT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[6])).Value = ((string)(ALAMAT));
            }
            if ((NO_TELP == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[7])).Value = ((string)(NO_TELP));
            }
            if ((CHECKIN.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = ((System.DateTime)(CHECKIN.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[8])).Value = global::System.DBNull.Value;
            }
            if ((CHECKOUT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = ((System.DateTime)(CHECKOUT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[9])).Value = global::System.DBNull.Value;
            }
            if ((TOTALDAY.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = ((object)(TOTALDAY.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[10])).Value = global::System.DBNull.Value;
            }
            if ((TAMUINFO == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[11])).Value = ((string)(TAMUINFO));
            }
            if ((KETERANGAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[12])).Value = ((string)(KETERANGAN));
            }
            if ((IDSALESMAN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[13])).Value = ((string)(IDSALESMAN));
            }
            if ((IDBOOKINGSTATUS.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = ((object)(IDBOOKINGSTATUS.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[14])).Value = global::System.DBNull.Value;
            }
            if ((DEPOSIT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = ((decimal)(DEPOSIT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[15])).Value = global::System.DBNull.Value;
            }
            if ((AKUNDEPOSIT == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[16])).Value = ((string)(AKUNDEPOSIT));
            }
            if ((TOTAL_CHECKIN.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = ((decimal)(TOTAL_CHECKIN.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[17])).Value = global::System.DBNull.Value;
            }
            if ((TOTAL_BIAYA.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = ((decimal)(TOTAL_BIAYA.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[18])).Value = global::System.DBNull.Value;
            }
            if ((DISKON_PERSEN.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = ((decimal)(DISKON_PERSEN.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[19])).Value = global::System.DBNull.Value;
            }
            if ((DISKON_NOMINAL.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = ((decimal)(DISKON_NOMINAL.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[20])).Value = global::System.DBNull.Value;
            }
            if ((TOTAL_PAJAK.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = ((decimal)(TOTAL_PAJAK.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[21])).Value = global::System.DBNull.Value;
            }
            if ((TOTAL_SERVICE.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = ((decimal)(TOTAL_SERVICE.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[22])).Value = global::System.DBNull.Value;
            }
            if ((AKUNCHECKIN == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[23])).Value = ((string)(AKUNCHECKIN));
            }
            if ((AKUNBIAYA == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[24])).Value = ((string)(AKUNBIAYA));
            }
            if ((AKUNDISKON == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[25])).Value = ((string)(AKUNDISKON));
            }
            if ((AKUNPAJAK == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[26])).Value = ((string)(AKUNPAJAK));
            }
            if ((AKUNSERVICE == null)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = global::System.DBNull.Value;
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[27])).Value = ((string)(AKUNSERVICE));
            }
            if ((ISCHECKOUT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = ((object)(ISCHECKOUT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[28])).Value = global::System.DBNull.Value;
            }
            if ((TGLCHECKOUT.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = ((System.DateTime)(TGLCHECKOUT.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[29])).Value = global::System.DBNull.Value;
            }
            if ((ISSPESIALTARIF.HasValue == true)) {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = ((object)(ISSPESIALTARIF.Value));
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[30])).Value = global::System.DBNull.Value;
            }
            if ((Original_NOINDEX == null)) {
                throw new global::System.ArgumentNullException("Original_NOINDEX");
            }
            else {
                ((global::FirebirdSql.Data.FirebirdClient.FbParameter)(this.Adapter.UpdateCommand.Parameters[31])).Value = ((string)(Original_NOINDEX));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(System.Nullable<int> INDEXTABLE, string GENJURID, string KODEBOOKING, string NAMATAMU, string EMAIL, string ALAMAT, string NO_TELP, System.Nullable<System.DateTime> CHECKIN, System.Nullable<System.DateTime> CHECKOUT, System.Nullable<int> TOTALDAY, string TAMUINFO, string KETERANGAN, string IDSALESMAN, System.Nullable<int> IDBOOKINGSTATUS, System.Nullable<decimal> DEPOSIT, string AKUNDEPOSIT, System.Nullable<decimal> TOTAL_CHECKIN, System.Nullable<decimal> TOTAL_BIAYA, System.Nullable<decimal> DISKON_PERSEN, System.Nullable<decimal> DISKON_NOMINAL, System.Nullable<decimal> TOTAL_PAJAK, System.Nullable<decimal> TOTAL_SERVICE, string AKUNCHECKIN, string AKUNBIAYA, string AKUNDISKON, string AKUNPAJAK, string AKUNSERVICE, System.Nullable<int> ISCHECKOUT, System.Nullable<System.DateTime> TGLCHECKOUT, System.Nullable<int> ISSPESIALTARIF, string Original_NOINDEX) {
            return this.Update(Original_NOINDEX, INDEXTABLE, GENJURID, KODEBOOKING, NAMATAMU, EMAIL, ALAMAT, NO_TELP, CHECKIN, CHECKOUT, TOTALDAY, TAMUINFO, KETERANGAN, IDSALESMAN, IDBOOKINGSTATUS, DEPOSIT, AKUNDEPOSIT, TOTAL_CHECKIN, TOTAL_BIAYA, DISKON_PERSEN, DISKON_NOMINAL, TOTAL_PAJAK, TOTAL_SERVICE, AKUNCHECKIN, AKUNBIAYA, AKUNDISKON, AKUNPAJAK, AKUNSERVICE, ISCHECKOUT, TGLCHECKOUT, ISSPESIALTARIF, Original_NOINDEX);
        }
    }
}

#pragma warning restore 1591
