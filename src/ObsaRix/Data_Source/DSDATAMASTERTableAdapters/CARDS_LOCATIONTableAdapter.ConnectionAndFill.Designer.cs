namespace ObsaRix.Data_Source.DSDATAMASTERTableAdapters {
    
    
    /// <summary>
    /// The members of CARDS_LOCATIONTableAdapter that its other pieces call and none holds: the
    /// adapter and connection (MyDB.ConStr), the select command (the locations of one card) and
    /// Fill/Update.
    /// </summary>
    public partial class CARDS_LOCATIONTableAdapter : global::System.ComponentModel.Component {
        
        private global::FirebirdSql.Data.FirebirdClient.FbDataAdapter _adapter;
        
        private global::FirebirdSql.Data.FirebirdClient.FbConnection _connection;
        
        private global::FirebirdSql.Data.FirebirdClient.FbCommand[] _commandCollection;
        
        private bool _clearBeforeFill;
        
        public CARDS_LOCATIONTableAdapter() {
            this.ClearBeforeFill = true;
        }
        
        protected internal global::FirebirdSql.Data.FirebirdClient.FbDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }
        
        internal global::FirebirdSql.Data.FirebirdClient.FbConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::FirebirdSql.Data.FirebirdClient.FbConnection(global::ObsaRix.MyDB.ConStr);
                }
                return this._connection;
            }
        }
        
        protected global::FirebirdSql.Data.FirebirdClient.FbCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this._commandCollection = new global::FirebirdSql.Data.FirebirdClient.FbCommand[1];
                    this._commandCollection[0] = new global::FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM CARDS_LOCATION WHERE CARDSID = @CARDSID", this.Connection);
                    this._commandCollection[0].Parameters.Add(new global::FirebirdSql.Data.FirebirdClient.FbParameter("@CARDSID", null));
                }
                return this._commandCollection;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        public virtual int Fill(DSDATAMASTER.CARDS_LOCATIONDataTable dataTable, string CARDSID) {
            this.Adapter.SelectCommand = this.CommandCollection[0];
            this.Adapter.SelectCommand.Parameters[0].Value = ((object)(CARDSID)) ?? global::System.DBNull.Value;
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return this.Adapter.Fill(dataTable);
        }
        
        public virtual int Update(DSDATAMASTER.CARDS_LOCATIONDataTable dataTable) {
            return this.Adapter.Update(dataTable);
        }
    }
}
