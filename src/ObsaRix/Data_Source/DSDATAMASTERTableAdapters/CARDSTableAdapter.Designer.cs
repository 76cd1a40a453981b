namespace ObsaRix.Data_Source.DSDATAMASTERTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public class CARDSTableAdapter : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbTransaction _transaction;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public CARDSTableAdapter() {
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
            tableMapping.DataSetTable = "CARDS";
            tableMapping.ColumnMappings.Add("NOINDEX", "NOINDEX");
            tableMapping.ColumnMappings.Add("INDEXTABLE", "INDEXTABLE");
            tableMapping.ColumnMappings.Add("KODE", "KODE");
            tableMapping.ColumnMappings.Add("NAMA", "NAMA");
            tableMapping.ColumnMappings.Add("TIPE", "TIPE");
            tableMapping.ColumnMappings.Add("KURS", "KURS");
            tableMapping.ColumnMappings.Add("GOLONGAN", "GOLONGAN");
            tableMapping.ColumnMappings.Add("DEPTID", "DEPTID");
            tableMapping.ColumnMappings.Add("ISACTIVE", "ISACTIVE");
            tableMapping.ColumnMappings.Add("JABATAN", "JABATAN");
            tableMapping.ColumnMappings.Add("KLASIFIKASI", "KLASIFIKASI");
            tableMapping.ColumnMappings.Add("BATASKREDIT", "BATASKREDIT");
            tableMapping.ColumnMappings.Add("GAMBAR", "GAMBAR");
            tableMapping.ColumnMappings.Add("KOMISI", "KOMISI");
            tableMapping.ColumnMappings.Add("GUNAKANTABELKOMISI", "GUNAKANTABELKOMISI");
            tableMapping.ColumnMappings.Add("ISINDIVIDUAL", "ISINDIVIDUAL");
            tableMapping.ColumnMappings.Add("SEX", "SEX");
            tableMapping.ColumnMappings.Add("TANGGAL_LAHIR", "TANGGAL_LAHIR");
            tableMapping.ColumnMappings.Add("TEMPAT_LAHIR", "TEMPAT_LAHIR");
            tableMapping.ColumnMappings.Add("AGAMA", "AGAMA");
            tableMapping.ColumnMappings.Add("DISCONTDAYS", "DISCONTDAYS");
            tableMapping.ColumnMappings.Add("DUEDAYS", "DUEDAYS");
            tableMapping.ColumnMappings.Add("EARLYDISCONT", "EARLYDISCONT");
            tableMapping.ColumnMappings.Add("LATECHARGE", "LATECHARGE");
            tableMapping.ColumnMappings.Add("CATATAN", "CATATAN");
            this._adapter.TableMappings.Add(tableMapping);
            this._adapter.DeleteCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.DeleteCommand.Connection = this.Connection;
            this._adapter.DeleteCommand.CommandText = "DELETE FROM \"CARDS\" WHERE ((\"NOINDEX\" = @Original_NOINDEX) AND (\"INDEXTABLE\" = @" +
                "Original_INDEXTABLE) AND (\"KODE\" = @Original_KODE) AND ((@IsNull_NAMA = 1 AND \"" +
                "NAMA\" IS NULL) OR (\"NAMA\" = @Original_NAMA)) AND (\"TIPE\" = @Original_TIPE) AND" +
                " ((@IsNull_KURS = 1 AND \"KURS\" IS NULL) OR (\"KURS\" = @Original_KURS)) AND ((@Is" +
                "Null_GOLONGAN = 1 AND \"GOLONGAN\" IS NULL) OR (\"GOLONGAN\" = @Original_GOLONGAN" +
                ")) AND (\"DEPTID\" = @Original_DEPTID) AND ((@IsNull_ISACTIVE = 1 AND \"ISACTIVE\"" +
                " IS NULL) OR (\"ISACTIVE\" = @Original_ISACTIVE)) AND ((@IsNull_JABATAN = 1 AND \"" +
                "JABATAN\" IS NULL) OR (\"JABATAN\" = @Original_JABATAN)) AND ((@IsNull_KLASIFIKASI" +
                " = 1 AND \"KLASIFIKASI\" IS NULL) OR (\"KLASIFIKASI\" = @Original_KLASIFIKASI)) AND" +
                " ((@IsNull_BATASKREDIT = 1 AND \"BATASKREDIT\" IS NULL) OR (\"BATASKREDIT\" = @Orig" +
                "inal_BATASKREDIT)) AND ((@IsNull_KOMISI = 1 AND \"KOMISI\" IS NULL) OR (\"KOMISI\" " +
                "= @Original_KOMISI)) AND ((@IsNull_GUNAKANTABELKOMISI = 1 AND \"GUNAKANTABELKOMIS" +
                "I\" IS NULL) OR (\"GUNAKANTABELKOMISI\" = @Original_GUNAKANTABELKOMISI)) AND ((@IsN" +
                "ull_ISINDIVIDUAL = 1 AND \"ISINDIVIDUAL\" IS NULL) OR (\"ISINDIVIDUAL\" = @Original" +
                "_ISINDIVIDUAL)) AND ((@IsNull_SEX = 1 AND \"SEX\" IS NULL) OR (\"SEX\" = @Original_S" +
                "EX)) AND ((@IsNull_TANGGAL_LAHIR = 1 AND \"TANGGAL_LAHIR\" IS NULL) OR (\"TANGGAL_L" +
                "AHIR\" = @Original_TANGGAL_LAHIR)) AND ((@IsNull_TEMPAT_LAHIR = 1 AND \"TEMPAT_LAH" +
                "IR\" IS NULL) OR (\"TEMPAT_LAHIR\" = @Original_TEMPAT_LAHIR)) AND ((@IsNull_AGAMA =" +
                " 1 AND \"AGAMA\" IS NULL) OR (\"AGAMA\" = @Original_AGAMA)) AND ((@IsNull_DISCONTDA" +
                "YS = 1 AND \"DISCONTDAYS\" IS NULL) OR (\"DISCONTDAYS\" = @Original_DISCONTDAYS)) AN" +
                "D ((@IsNull_DUEDAYS = 1 AND \"DUEDAYS\" IS NULL) OR (\"DUEDAYS\" = @Original_DUEDAY" +
                "S)) AND ((@IsNull_EARLYDISCONT = 1 AND \"EARLYDISCONT\" IS NULL) OR (\"EARLYDISCONT" +
                "\" = @Original_EARLYDISCONT)) AND ((@IsNull_LATECHARGE = 1 AND \"LATECHARGE\" IS NU" +
                "LL) OR (\"LATECHARGE\" = @Original_LATECHARGE)))";
            this._adapter.DeleteCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NOINDEX", Size = 25, IsNullable = true, SourceColumn = "NOINDEX", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_INDEXTABLE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "INDEXTABLE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_KODE", Size = 25, IsNullable = true, SourceColumn = "KODE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_NAMA", DbType = global::System.Data.DbType.Int32, Size = 255, IsNullable = true, SourceColumn = "NAMA", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NAMA", Size = 255, IsNullable = true, SourceColumn = "NAMA", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_TIPE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "TIPE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_KURS", DbType = global::System.Data.DbType.Int32, Size = 25, IsNullable = true, SourceColumn = "KURS", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_KURS", Size = 25, IsNullable = true, SourceColumn = "KURS", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_GOLONGAN", DbType = global::System.Data.DbType.Int32, Size = 25, IsNullable = true, SourceColumn = "GOLONGAN", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_GOLONGAN", Size = 25, IsNullable = true, SourceColumn = "GOLONGAN", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_DEPTID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DEPTID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_ISACTIVE", DbType = global::System.Data.DbType.Int32, Size = 1, IsNullable = true, SourceColumn = "ISACTIVE", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_ISACTIVE", Size = 1, IsNullable = true, SourceColumn = "ISACTIVE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_JABATAN", DbType = global::System.Data.DbType.Int32, Size = 50, IsNullable = true, SourceColumn = "JABATAN", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_JABATAN", Size = 50, IsNullable = true, SourceColumn = "JABATAN", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_KLASIFIKASI", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "KLASIFIKASI", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_KLASIFIKASI", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "KLASIFIKASI", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_BATASKREDIT", DbType = global::System.Data.DbType.Int32, Size = 8, IsNullable = true, SourceColumn = "BATASKREDIT", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_BATASKREDIT", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "BATASKREDIT", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_KOMISI", DbType = global::System.Data.DbType.Int32, Size = 8, IsNullable = true, SourceColumn = "KOMISI", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_KOMISI", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "KOMISI", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_GUNAKANTABELKOMISI", DbType = global::System.Data.DbType.Int32, Size = 1, IsNullable = true, SourceColumn = "GUNAKANTABELKOMISI", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_GUNAKANTABELKOMISI", Size = 1, IsNullable = true, SourceColumn = "GUNAKANTABELKOMISI", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_ISINDIVIDUAL", DbType = global::System.Data.DbType.Int32, Size = 1, IsNullable = true, SourceColumn = "ISINDIVIDUAL", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_ISINDIVIDUAL", Size = 1, IsNullable = true, SourceColumn = "ISINDIVIDUAL", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_SEX", DbType = global::System.Data.DbType.Int32, Size = 1, IsNullable = true, SourceColumn = "SEX", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_SEX", Size = 1, IsNullable = true, SourceColumn = "SEX", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_TANGGAL_LAHIR", DbType = global::System.Data.DbType.Int32, Size = 8, IsNullable = true, SourceColumn = "TANGGAL_LAHIR", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_TANGGAL_LAHIR", DbType = global::System.Data.DbType.DateTime, Size = 8, IsNullable = true, SourceColumn = "TANGGAL_LAHIR", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_TEMPAT_LAHIR", DbType = global::System.Data.DbType.Int32, Size = 125, IsNullable = true, SourceColumn = "TEMPAT_LAHIR", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_TEMPAT_LAHIR", Size = 125, IsNullable = true, SourceColumn = "TEMPAT_LAHIR", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_AGAMA", DbType = global::System.Data.DbType.Int32, Size = 50, IsNullable = true, SourceColumn = "AGAMA", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_AGAMA", Size = 50, IsNullable = true, SourceColumn = "AGAMA", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_DISCONTDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DISCONTDAYS", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_DISCONTDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DISCONTDAYS", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_DUEDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DUEDAYS", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_DUEDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DUEDAYS", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_EARLYDISCONT", DbType = global::System.Data.DbType.Int32, Size = 8, IsNullable = true, SourceColumn = "EARLYDISCONT", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_EARLYDISCONT", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "EARLYDISCONT", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_LATECHARGE", DbType = global::System.Data.DbType.Int32, Size = 8, IsNullable = true, SourceColumn = "LATECHARGE", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.DeleteCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_LATECHARGE", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "LATECHARGE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.InsertCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = @"INSERT INTO ""CARDS"" (""NOINDEX"", ""INDEXTABLE"", ""KODE"", ""NAMA"", ""TIPE"", ""KURS"", ""GOLONGAN"", ""DEPTID"", ""ISACTIVE"", ""JABATAN"", ""KLASIFIKASI"", ""BATASKREDIT"", ""GAMBAR"", ""KOMISI"", ""GUNAKANTABELKOMISI"", ""ISINDIVIDUAL"", ""SEX"", ""TANGGAL_LAHIR"", ""TEMPAT_LAHIR"", ""AGAMA"", ""DISCONTDAYS"", ""DUEDAYS"", ""EARLYDISCONT"", ""LATECHARGE"", ""CATATAN"") VALUES (@NOINDEX, @INDEXTABLE, @KODE, @NAMA, @TIPE, @KURS, @GOLONGAN, @DEPTID, @ISACTIVE, @JABATAN, @KLASIFIKASI, @BATASKREDIT, @GAMBAR, @KOMISI, @GUNAKANTABELKOMISI, @ISINDIVIDUAL, @SEX, @TANGGAL_LAHIR, @TEMPAT_LAHIR, @AGAMA, @DISCONTDAYS, @DUEDAYS, @EARLYDISCONT, @LATECHARGE, @CATATAN)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NOINDEX", Size = 25, IsNullable = true, SourceColumn = "NOINDEX" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INDEXTABLE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "INDEXTABLE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@KODE", Size = 25, IsNullable = true, SourceColumn = "KODE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAMA", Size = 255, IsNullable = true, SourceColumn = "NAMA" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TIPE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "TIPE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@KURS", Size = 25, IsNullable = true, SourceColumn = "KURS" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@GOLONGAN", Size = 25, IsNullable = true, SourceColumn = "GOLONGAN" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DEPTID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DEPTID" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ISACTIVE", Size = 1, IsNullable = true, SourceColumn = "ISACTIVE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@JABATAN", Size = 50, IsNullable = true, SourceColumn = "JABATAN" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@KLASIFIKASI", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "KLASIFIKASI" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@BATASKREDIT", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "BATASKREDIT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@GAMBAR", DbType = global::System.Data.DbType.Binary, Size = 2147483647, IsNullable = true, SourceColumn = "GAMBAR" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@KOMISI", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "KOMISI" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@GUNAKANTABELKOMISI", Size = 1, IsNullable = true, SourceColumn = "GUNAKANTABELKOMISI" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ISINDIVIDUAL", Size = 1, IsNullable = true, SourceColumn = "ISINDIVIDUAL" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SEX", Size = 1, IsNullable = true, SourceColumn = "SEX" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TANGGAL_LAHIR", DbType = global::System.Data.DbType.DateTime, Size = 8, IsNullable = true, SourceColumn = "TANGGAL_LAHIR" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TEMPAT_LAHIR", Size = 125, IsNullable = true, SourceColumn = "TEMPAT_LAHIR" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@AGAMA", Size = 50, IsNullable = true, SourceColumn = "AGAMA" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DISCONTDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DISCONTDAYS" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DUEDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DUEDAYS" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@EARLYDISCONT", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "EARLYDISCONT" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LATECHARGE", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "LATECHARGE" });
            this._adapter.InsertCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@CATATAN", Size = 2147483647, IsNullable = true, SourceColumn = "CATATAN" });
            this._adapter.UpdateCommand = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._adapter.UpdateCommand.Connection = this.Connection;
            this._adapter.UpdateCommand.CommandText = @"UPDATE ""CARDS"" SET ""NOINDEX"" = @NOINDEX, ""INDEXTABLE"" = @INDEXTABLE, ""KODE"" = @KODE, ""NAMA"" = @NAMA, ""TIPE"" = @TIPE, ""KURS"" = @KURS, ""GOLONGAN"" = @GOLONGAN, ""DEPTID"" = @DEPTID, ""ISACTIVE"" = @ISACTIVE, ""JABATAN"" = @JABATAN, ""KLASIFIKASI"" = @KLASIFIKASI, ""BATASKREDIT"" = @BATASKREDIT, ""GAMBAR"" = @GAMBAR, ""KOMISI"" = @KOMISI, ""GUNAKANTABELKOMISI"" = @GUNAKANTABELKOMISI, ""ISINDIVIDUAL"" = @ISINDIVIDUAL, ""SEX"" = @SEX, ""TANGGAL_LAHIR"" = @TANGGAL_LAHIR, ""TEMPAT_LAHIR"" = @TEMPAT_LAHIR, ""AGAMA"" = @AGAMA, ""DISCONTDAYS"" = @DISCONTDAYS, ""DUEDAYS"" = @DUEDAYS, ""EARLYDISCONT"" = @EARLYDISCONT, ""LATECHARGE"" = @LATECHARGE, ""CATATAN"" = @CATATAN WHERE ((""NOINDEX"" = @Original_NOINDEX) AND (""INDEXTABLE"" = @Original_INDEXTABLE) AND (""KODE"" = @Original_KODE) AND ((@IsNull_NAMA = 1 AND ""NAMA"" IS NULL) OR (""NAMA"" = @Original_NAMA)) AND (""TIPE"" = @Original_TIPE) AND ((@IsNull_KURS = 1 AND ""KURS"" IS NULL) OR (""KURS"" = @Original_KURS)) AND ((@IsNull_GOLONGAN = 1 AND ""GOLONGAN"" IS NULL) OR (""GOLONGAN"" = @Original_GOLONGAN)) AND (""DEPTID"" = @Original_DEPTID) AND ((@IsNull_ISACTIVE = 1 AND ""ISACTIVE"" IS NULL) OR (""ISACTIVE"" = @Original_ISACTIVE)) AND ((@IsNull_JABATAN = 1 AND ""JABATAN"" IS NULL) OR (""JABATAN"" = @Original_JABATAN)) AND ((@IsNull_KLASIFIKASI = 1 AND ""KLASIFIKASI"" IS NULL) OR (""KLASIFIKASI"" = @Original_KLASIFIKASI)) AND ((@IsNull_BATASKREDIT = 1 AND ""BATASKREDIT"" IS NULL) OR (""BATASKREDIT"" = @Original_BATASKREDIT)) AND ((@IsNull_KOMISI = 1 AND ""KOMISI"" IS NULL) OR (""KOMISI"" = @Original_KOMISI)) AND ((@IsNull_GUNAKANTABELKOMISI = 1 AND ""GUNAKANTABELKOMISI"" IS NULL) OR (""GUNAKANTABELKOMISI"" = @Original_GUNAKANTABELKOMISI)) AND ((@IsNull_ISINDIVIDUAL = 1 AND ""ISINDIVIDUAL"" IS NULL) OR (""ISINDIVIDUAL"" = @Original_ISINDIVIDUAL)) AND ((@IsNull_SEX = 1 AND ""SEX"" IS NULL) OR (""SEX"" = @Original_SEX)) AND ((@IsNull_TANGGAL_LAHIR = 1 AND ""TANGGAL_LAHIR"" IS NULL) OR (""TANGGAL_LAHIR"" = @Original_TANGGAL_LAHIR)) AND ((@IsNull_TEMPAT_LAHIR = 1 AND ""TEMPAT_LAHIR"" IS NULL) OR (""TEMPAT_LAHIR"" = @Original_TEMPAT_LAHIR)) AND ((@IsNull_AGAMA = 1 AND ""AGAMA"" IS NULL) OR (""AGAMA"" = @Original_AGAMA)) AND ((@IsNull_DISCONTDAYS = 1 AND ""DISCONTDAYS"" IS NULL) OR (""DISCONTDAYS"" = @Original_DISCONTDAYS)) AND ((@IsNull_DUEDAYS = 1 AND ""DUEDAYS"" IS NULL) OR (""DUEDAYS"" = @Original_DUEDAYS)) AND ((@IsNull_EARLYDISCONT = 1 AND ""EARLYDISCONT"" IS NULL) OR (""EARLYDISCONT"" = @Original_EARLYDISCONT)) AND ((@IsNull_LATECHARGE = 1 AND ""LATECHARGE"" IS NULL) OR (""LATECHARGE"" = @Original_LATECHARGE)))";
            this._adapter.UpdateCommand.CommandType = global::System.Data.CommandType.Text;
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NOINDEX", Size = 25, IsNullable = true, SourceColumn = "NOINDEX" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@INDEXTABLE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "INDEXTABLE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@KODE", Size = 25, IsNullable = true, SourceColumn = "KODE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@NAMA", Size = 255, IsNullable = true, SourceColumn = "NAMA" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TIPE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "TIPE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@KURS", Size = 25, IsNullable = true, SourceColumn = "KURS" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@GOLONGAN", Size = 25, IsNullable = true, SourceColumn = "GOLONGAN" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DEPTID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DEPTID" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ISACTIVE", Size = 1, IsNullable = true, SourceColumn = "ISACTIVE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@JABATAN", Size = 50, IsNullable = true, SourceColumn = "JABATAN" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@KLASIFIKASI", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "KLASIFIKASI" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@BATASKREDIT", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "BATASKREDIT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@GAMBAR", DbType = global::System.Data.DbType.Binary, Size = 2147483647, IsNullable = true, SourceColumn = "GAMBAR" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@KOMISI", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "KOMISI" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@GUNAKANTABELKOMISI", Size = 1, IsNullable = true, SourceColumn = "GUNAKANTABELKOMISI" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@ISINDIVIDUAL", Size = 1, IsNullable = true, SourceColumn = "ISINDIVIDUAL" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@SEX", Size = 1, IsNullable = true, SourceColumn = "SEX" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TANGGAL_LAHIR", DbType = global::System.Data.DbType.DateTime, Size = 8, IsNullable = true, SourceColumn = "TANGGAL_LAHIR" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@TEMPAT_LAHIR", Size = 125, IsNullable = true, SourceColumn = "TEMPAT_LAHIR" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@AGAMA", Size = 50, IsNullable = true, SourceColumn = "AGAMA" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DISCONTDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DISCONTDAYS" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@DUEDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DUEDAYS" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@EARLYDISCONT", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "EARLYDISCONT" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@LATECHARGE", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "LATECHARGE" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@CATATAN", Size = 2147483647, IsNullable = true, SourceColumn = "CATATAN" });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NOINDEX", Size = 25, IsNullable = true, SourceColumn = "NOINDEX", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_INDEXTABLE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "INDEXTABLE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_KODE", Size = 25, IsNullable = true, SourceColumn = "KODE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_NAMA", DbType = global::System.Data.DbType.Int32, Size = 255, IsNullable = true, SourceColumn = "NAMA", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_NAMA", Size = 255, IsNullable = true, SourceColumn = "NAMA", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_TIPE", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "TIPE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_KURS", DbType = global::System.Data.DbType.Int32, Size = 25, IsNullable = true, SourceColumn = "KURS", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_KURS", Size = 25, IsNullable = true, SourceColumn = "KURS", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_GOLONGAN", DbType = global::System.Data.DbType.Int32, Size = 25, IsNullable = true, SourceColumn = "GOLONGAN", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_GOLONGAN", Size = 25, IsNullable = true, SourceColumn = "GOLONGAN", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_DEPTID", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DEPTID", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_ISACTIVE", DbType = global::System.Data.DbType.Int32, Size = 1, IsNullable = true, SourceColumn = "ISACTIVE", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_ISACTIVE", Size = 1, IsNullable = true, SourceColumn = "ISACTIVE", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_JABATAN", DbType = global::System.Data.DbType.Int32, Size = 50, IsNullable = true, SourceColumn = "JABATAN", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_JABATAN", Size = 50, IsNullable = true, SourceColumn = "JABATAN", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_KLASIFIKASI", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "KLASIFIKASI", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_KLASIFIKASI", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "KLASIFIKASI", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_BATASKREDIT", DbType = global::System.Data.DbType.Int32, Size = 8, IsNullable = true, SourceColumn = "BATASKREDIT", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_BATASKREDIT", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "BATASKREDIT", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_KOMISI", DbType = global::System.Data.DbType.Int32, Size = 8, IsNullable = true, SourceColumn = "KOMISI", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_KOMISI", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "KOMISI", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_GUNAKANTABELKOMISI", DbType = global::System.Data.DbType.Int32, Size = 1, IsNullable = true, SourceColumn = "GUNAKANTABELKOMISI", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_GUNAKANTABELKOMISI", Size = 1, IsNullable = true, SourceColumn = "GUNAKANTABELKOMISI", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_ISINDIVIDUAL", DbType = global::System.Data.DbType.Int32, Size = 1, IsNullable = true, SourceColumn = "ISINDIVIDUAL", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_ISINDIVIDUAL", Size = 1, IsNullable = true, SourceColumn = "ISINDIVIDUAL", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_SEX", DbType = global::System.Data.DbType.Int32, Size = 1, IsNullable = true, SourceColumn = "SEX", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_SEX", Size = 1, IsNullable = true, SourceColumn = "SEX", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_TANGGAL_LAHIR", DbType = global::System.Data.DbType.Int32, Size = 8, IsNullable = true, SourceColumn = "TANGGAL_LAHIR", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_TANGGAL_LAHIR", DbType = global::System.Data.DbType.DateTime, Size = 8, IsNullable = true, SourceColumn = "TANGGAL_LAHIR", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_TEMPAT_LAHIR", DbType = global::System.Data.DbType.Int32, Size = 125, IsNullable = true, SourceColumn = "TEMPAT_LAHIR", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_TEMPAT_LAHIR", Size = 125, IsNullable = true, SourceColumn = "TEMPAT_LAHIR", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_AGAMA", DbType = global::System.Data.DbType.Int32, Size = 50, IsNullable = true, SourceColumn = "AGAMA", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_AGAMA", Size = 50, IsNullable = true, SourceColumn = "AGAMA", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_DISCONTDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DISCONTDAYS", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_DISCONTDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DISCONTDAYS", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_DUEDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DUEDAYS", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_DUEDAYS", DbType = global::System.Data.DbType.Int32, Size = 4, IsNullable = true, SourceColumn = "DUEDAYS", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_EARLYDISCONT", DbType = global::System.Data.DbType.Int32, Size = 8, IsNullable = true, SourceColumn = "EARLYDISCONT", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_EARLYDISCONT", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "EARLYDISCONT", SourceVersion = global::System.Data.DataRowVersion.Original });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@IsNull_LATECHARGE", DbType = global::System.Data.DbType.Int32, Size = 8, IsNullable = true, SourceColumn = "LATECHARGE", SourceVersion = global::System.Data.DataRowVersion.Original, SourceColumnNullMapping = true });
            this._adapter.UpdateCommand.Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter { ParameterName = "@Original_LATECHARGE", DbType = global::System.Data.DbType.Double, Size = 8, IsNullable = true, SourceColumn = "LATECHARGE", SourceVersion = global::System.Data.DataRowVersion.Original });
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection();
            this._connection.ConnectionString = global::ObsaRix.Properties.Settings.Default.ConnectionString;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
            this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "SELECT        CARDS.*\r\nFROM            CARDS";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DSDATAMASTER.CARDSDataTable dataTable) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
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
        public virtual DSDATAMASTER.CARDSDataTable GetData() {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSDATAMASTER.CARDSDataTable dataTable = new DSDATAMASTER.CARDSDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DSDATAMASTER.CARDSDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Update(DSDATAMASTER dataSet) {
            return this.Adapter.Update(dataSet, "CARDS");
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
        public virtual int Delete(string Original_NOINDEX, int Original_INDEXTABLE, string Original_KODE, string Original_NAMA, int Original_TIPE, string Original_KURS, string Original_GOLONGAN, int Original_DEPTID, string Original_ISACTIVE, string Original_JABATAN, global::System.Nullable<int> Original_KLASIFIKASI, global::System.Nullable<double> Original_BATASKREDIT, global::System.Nullable<double> Original_KOMISI, string Original_GUNAKANTABELKOMISI, string Original_ISINDIVIDUAL, string Original_SEX, global::System.Nullable<global::System.DateTime> Original_TANGGAL_LAHIR, string Original_TEMPAT_LAHIR, string Original_AGAMA, global::System.Nullable<int> Original_DISCONTDAYS, global::System.Nullable<int> Original_DUEDAYS, global::System.Nullable<double> Original_EARLYDISCONT, global::System.Nullable<double> Original_LATECHARGE) {
            if ((Original_NOINDEX == null)) {
                throw new global::System.ArgumentNullException("Original_NOINDEX");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[0].Value = ((string)(Original_NOINDEX));
            }
            this.Adapter.DeleteCommand.Parameters[1].Value = ((int)(Original_INDEXTABLE));
            if ((Original_KODE == null)) {
                throw new global::System.ArgumentNullException("Original_KODE");
            }
            else {
                this.Adapter.DeleteCommand.Parameters[2].Value = ((string)(Original_KODE));
            }
            if ((Original_NAMA == null)) {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[3].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[4].Value = ((string)(Original_NAMA));
            }
            this.Adapter.DeleteCommand.Parameters[5].Value = ((int)(Original_TIPE));
            if ((Original_KURS == null)) {
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[6].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[7].Value = ((string)(Original_KURS));
            }
            if ((Original_GOLONGAN == null)) {
                this.Adapter.DeleteCommand.Parameters[8].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[8].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[9].Value = ((string)(Original_GOLONGAN));
            }
            this.Adapter.DeleteCommand.Parameters[10].Value = ((int)(Original_DEPTID));
            if ((Original_ISACTIVE == null)) {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[12].Value = ((string)(Original_ISACTIVE));
            }
            if ((Original_JABATAN == null)) {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[14].Value = ((string)(Original_JABATAN));
            }
            if ((Original_KLASIFIKASI.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[16].Value = ((int)(Original_KLASIFIKASI.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Original_BATASKREDIT.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[18].Value = ((double)(Original_BATASKREDIT.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Original_KOMISI.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((double)(Original_KOMISI.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((Original_GUNAKANTABELKOMISI == null)) {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[22].Value = ((string)(Original_GUNAKANTABELKOMISI));
            }
            if ((Original_ISINDIVIDUAL == null)) {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[24].Value = ((string)(Original_ISINDIVIDUAL));
            }
            if ((Original_SEX == null)) {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[26].Value = ((string)(Original_SEX));
            }
            if ((Original_TANGGAL_LAHIR.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[28].Value = ((System.DateTime)(Original_TANGGAL_LAHIR.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Original_TEMPAT_LAHIR == null)) {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[30].Value = ((string)(Original_TEMPAT_LAHIR));
            }
            if ((Original_AGAMA == null)) {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[32].Value = ((string)(Original_AGAMA));
            }
            if ((Original_DISCONTDAYS.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[34].Value = ((int)(Original_DISCONTDAYS.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Original_DUEDAYS.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[36].Value = ((int)(Original_DUEDAYS.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Original_EARLYDISCONT.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[38].Value = ((double)(Original_EARLYDISCONT.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Original_LATECHARGE.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[40].Value = ((double)(Original_LATECHARGE.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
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
        public virtual int Insert(string NOINDEX, int INDEXTABLE, string KODE, string NAMA, int TIPE, string KURS, string GOLONGAN, int DEPTID, string ISACTIVE, string JABATAN, global::System.Nullable<int> KLASIFIKASI, global::System.Nullable<double> BATASKREDIT, byte[] GAMBAR, global::System.Nullable<double> KOMISI, string GUNAKANTABELKOMISI, string ISINDIVIDUAL, string SEX, global::System.Nullable<global::System.DateTime> TANGGAL_LAHIR, string TEMPAT_LAHIR, string AGAMA, global::System.Nullable<int> DISCONTDAYS, global::System.Nullable<int> DUEDAYS, global::System.Nullable<double> EARLYDISCONT, global::System.Nullable<double> LATECHARGE, string CATATAN) {
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(NOINDEX));
            }
            this.Adapter.InsertCommand.Parameters[1].Value = ((int)(INDEXTABLE));
            if ((KODE == null)) {
                throw new global::System.ArgumentNullException("KODE");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(KODE));
            }
            if ((NAMA == null)) {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(NAMA));
            }
            this.Adapter.InsertCommand.Parameters[4].Value = ((int)(TIPE));
            if ((KURS == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(KURS));
            }
            if ((GOLONGAN == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(GOLONGAN));
            }
            this.Adapter.InsertCommand.Parameters[7].Value = ((int)(DEPTID));
            if ((ISACTIVE == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(ISACTIVE));
            }
            if ((JABATAN == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(JABATAN));
            }
            if ((KLASIFIKASI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((int)(KLASIFIKASI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((BATASKREDIT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(BATASKREDIT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((GAMBAR == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((byte[])(GAMBAR));
            }
            if ((KOMISI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(KOMISI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((GUNAKANTABELKOMISI == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(GUNAKANTABELKOMISI));
            }
            if ((ISINDIVIDUAL == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(ISINDIVIDUAL));
            }
            if ((SEX == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(SEX));
            }
            if ((TANGGAL_LAHIR.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((System.DateTime)(TANGGAL_LAHIR.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((TEMPAT_LAHIR == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(TEMPAT_LAHIR));
            }
            if ((AGAMA == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(AGAMA));
            }
            if ((DISCONTDAYS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((int)(DISCONTDAYS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((DUEDAYS.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((int)(DUEDAYS.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((EARLYDISCONT.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(EARLYDISCONT.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((LATECHARGE.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(LATECHARGE.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((CATATAN == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(CATATAN));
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
        public virtual int Update(string NOINDEX, int INDEXTABLE, string KODE, string NAMA, int TIPE, string KURS, string GOLONGAN, int DEPTID, string ISACTIVE, string JABATAN, global::System.Nullable<int> KLASIFIKASI, global::System.Nullable<double> BATASKREDIT, byte[] GAMBAR, global::System.Nullable<double> KOMISI, string GUNAKANTABELKOMISI, string ISINDIVIDUAL, string SEX, global::System.Nullable<global::System.DateTime> TANGGAL_LAHIR, string TEMPAT_LAHIR, string AGAMA, global::System.Nullable<int> DISCONTDAYS, global::System.Nullable<int> DUEDAYS, global::System.Nullable<double> EARLYDISCONT, global::System.Nullable<double> LATECHARGE, string CATATAN, string Original_NOINDEX, int Original_INDEXTABLE, string Original_KODE, string Original_NAMA, int Original_TIPE, string Original_KURS, string Original_GOLONGAN, int Original_DEPTID, string Original_ISACTIVE, string Original_JABATAN, global::System.Nullable<int> Original_KLASIFIKASI, global::System.Nullable<double> Original_BATASKREDIT, global::System.Nullable<double> Original_KOMISI, string Original_GUNAKANTABELKOMISI, string Original_ISINDIVIDUAL, string Original_SEX, global::System.Nullable<global::System.DateTime> Original_TANGGAL_LAHIR, string Original_TEMPAT_LAHIR, string Original_AGAMA, global::System.Nullable<int> Original_DISCONTDAYS, global::System.Nullable<int> Original_DUEDAYS, global::System.Nullable<double> Original_EARLYDISCONT, global::System.Nullable<double> Original_LATECHARGE) {
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((string)(NOINDEX));
            }
            this.Adapter.UpdateCommand.Parameters[1].Value = ((int)(INDEXTABLE));
            if ((KODE == null)) {
                throw new global::System.ArgumentNullException("KODE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((string)(KODE));
            }
            if ((NAMA == null)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((string)(NAMA));
            }
            this.Adapter.UpdateCommand.Parameters[4].Value = ((int)(TIPE));
            if ((KURS == null)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((string)(KURS));
            }
            if ((GOLONGAN == null)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(GOLONGAN));
            }
            this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(DEPTID));
            if ((ISACTIVE == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(ISACTIVE));
            }
            if ((JABATAN == null)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((string)(JABATAN));
            }
            if ((KLASIFIKASI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((int)(KLASIFIKASI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((BATASKREDIT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((double)(BATASKREDIT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((GAMBAR == null)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((byte[])(GAMBAR));
            }
            if ((KOMISI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((double)(KOMISI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((GUNAKANTABELKOMISI == null)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((string)(GUNAKANTABELKOMISI));
            }
            if ((ISINDIVIDUAL == null)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((string)(ISINDIVIDUAL));
            }
            if ((SEX == null)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((string)(SEX));
            }
            if ((TANGGAL_LAHIR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((System.DateTime)(TANGGAL_LAHIR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((TEMPAT_LAHIR == null)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((string)(TEMPAT_LAHIR));
            }
            if ((AGAMA == null)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((string)(AGAMA));
            }
            if ((DISCONTDAYS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((int)(DISCONTDAYS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((DUEDAYS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((int)(DUEDAYS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((EARLYDISCONT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((double)(EARLYDISCONT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((LATECHARGE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((double)(LATECHARGE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((CATATAN == null)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((string)(CATATAN));
            }
            if ((Original_NOINDEX == null)) {
                throw new global::System.ArgumentNullException("Original_NOINDEX");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(Original_NOINDEX));
            }
            this.Adapter.UpdateCommand.Parameters[26].Value = ((int)(Original_INDEXTABLE));
            if ((Original_KODE == null)) {
                throw new global::System.ArgumentNullException("Original_KODE");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((string)(Original_KODE));
            }
            if ((Original_NAMA == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[29].Value = ((string)(Original_NAMA));
            }
            this.Adapter.UpdateCommand.Parameters[30].Value = ((int)(Original_TIPE));
            if ((Original_KURS == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(Original_KURS));
            }
            if ((Original_GOLONGAN == null)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[34].Value = ((string)(Original_GOLONGAN));
            }
            this.Adapter.UpdateCommand.Parameters[35].Value = ((int)(Original_DEPTID));
            if ((Original_ISACTIVE == null)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[37].Value = ((string)(Original_ISACTIVE));
            }
            if ((Original_JABATAN == null)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[39].Value = ((string)(Original_JABATAN));
            }
            if ((Original_KLASIFIKASI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[41].Value = ((int)(Original_KLASIFIKASI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((Original_BATASKREDIT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[43].Value = ((double)(Original_BATASKREDIT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((Original_KOMISI.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[45].Value = ((double)(Original_KOMISI.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((Original_GUNAKANTABELKOMISI == null)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[47].Value = ((string)(Original_GUNAKANTABELKOMISI));
            }
            if ((Original_ISINDIVIDUAL == null)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[49].Value = ((string)(Original_ISINDIVIDUAL));
            }
            if ((Original_SEX == null)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(Original_SEX));
            }
            if ((Original_TANGGAL_LAHIR.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[53].Value = ((System.DateTime)(Original_TANGGAL_LAHIR.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((Original_TEMPAT_LAHIR == null)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((string)(Original_TEMPAT_LAHIR));
            }
            if ((Original_AGAMA == null)) {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[57].Value = ((string)(Original_AGAMA));
            }
            if ((Original_DISCONTDAYS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((int)(Original_DISCONTDAYS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((Original_DUEDAYS.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((int)(Original_DUEDAYS.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Original_EARLYDISCONT.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[63].Value = ((double)(Original_EARLYDISCONT.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Original_LATECHARGE.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[65].Value = ((double)(Original_LATECHARGE.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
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
        public virtual int Update(int INDEXTABLE, string KODE, string NAMA, int TIPE, string KURS, string GOLONGAN, int DEPTID, string ISACTIVE, string JABATAN, global::System.Nullable<int> KLASIFIKASI, global::System.Nullable<double> BATASKREDIT, byte[] GAMBAR, global::System.Nullable<double> KOMISI, string GUNAKANTABELKOMISI, string ISINDIVIDUAL, string SEX, global::System.Nullable<global::System.DateTime> TANGGAL_LAHIR, string TEMPAT_LAHIR, string AGAMA, global::System.Nullable<int> DISCONTDAYS, global::System.Nullable<int> DUEDAYS, global::System.Nullable<double> EARLYDISCONT, global::System.Nullable<double> LATECHARGE, string CATATAN, string Original_NOINDEX, int Original_INDEXTABLE, string Original_KODE, string Original_NAMA, int Original_TIPE, string Original_KURS, string Original_GOLONGAN, int Original_DEPTID, string Original_ISACTIVE, string Original_JABATAN, global::System.Nullable<int> Original_KLASIFIKASI, global::System.Nullable<double> Original_BATASKREDIT, global::System.Nullable<double> Original_KOMISI, string Original_GUNAKANTABELKOMISI, string Original_ISINDIVIDUAL, string Original_SEX, global::System.Nullable<global::System.DateTime> Original_TANGGAL_LAHIR, string Original_TEMPAT_LAHIR, string Original_AGAMA, global::System.Nullable<int> Original_DISCONTDAYS, global::System.Nullable<int> Original_DUEDAYS, global::System.Nullable<double> Original_EARLYDISCONT, global::System.Nullable<double> Original_LATECHARGE) {
            return this.Update(Original_NOINDEX, INDEXTABLE, KODE, NAMA, TIPE, KURS, GOLONGAN, DEPTID, ISACTIVE, JABATAN, KLASIFIKASI, BATASKREDIT, GAMBAR, KOMISI, GUNAKANTABELKOMISI, ISINDIVIDUAL, SEX, TANGGAL_LAHIR, TEMPAT_LAHIR, AGAMA, DISCONTDAYS, DUEDAYS, EARLYDISCONT, LATECHARGE, CATATAN, Original_NOINDEX, Original_INDEXTABLE, Original_KODE, Original_NAMA, Original_TIPE, Original_KURS, Original_GOLONGAN, Original_DEPTID, Original_ISACTIVE, Original_JABATAN, Original_KLASIFIKASI, Original_BATASKREDIT, Original_KOMISI, Original_GUNAKANTABELKOMISI, Original_ISINDIVIDUAL, Original_SEX, Original_TANGGAL_LAHIR, Original_TEMPAT_LAHIR, Original_AGAMA, Original_DISCONTDAYS, Original_DUEDAYS, Original_EARLYDISCONT, Original_LATECHARGE);
        }
    }
}
