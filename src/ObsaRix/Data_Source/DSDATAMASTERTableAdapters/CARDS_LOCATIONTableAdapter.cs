/*
 * Inserts one row through the adapter's prepared insert command by copying each argument into the
 * command's parameters by position and then executing it. Two key strings must be non-null, and
 * the integer and short values are always written. Every other string is sent as SQL NULL when it
 * is null. The connection is opened only if it is not already open, and it is closed afterwards
 * only if it started out Closed, so a caller that manages the connection keeps control of it. The
 * result is the affected-row count from ExecuteNonQuery.
 */
namespace ObsaRix.Data_Source.DSDATAMASTERTableAdapters {
    public partial class CARDS_LOCATIONTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// DataObjectMethodAttribute with Insert and true marks this as the default insert method
        /// for design-time data binding, such as an ObjectDataSource. The debugger attribute makes
        /// the debugger step over this method by default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string NOINDEX, int INDEXTABLE, string CARDSID, int DEPTID, short LOKASI, string ALAMAT, string KOTA, string ZIPCODE, string STATE, string NEGARA, string TELP1_1, string TELP1_2, string TELP1_3, string FAX, string EMAIL, string WEBSITE, string CP1_1, string CP1_2, string ALAMAT2, string KOTA2, string ZIPCODE2, string STATE2, string NEGARA2, string TELP2_1, string TELP2_2, string TELP2_3, string FAX2, string EMAIL2, string WEBSITE2, string CP2_1, string CP2_2, string ALAMAT3, string KOTA3, string ZIPCODE3, string STATE3, string NEGARA3, string TELP3_1, string TELP3_2, string TELP3_3, string FAX3, string EMAIL3, string WEBSITE3, string CP3_1, string CP3_2) {
            // NOINDEX is the first of the two strings that cannot be null. The check runs before
            // the parameter is assigned, so a null here throws before anything is executed.
            if ((NOINDEX == null)) {
                throw new global::System.ArgumentNullException("NOINDEX");
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(NOINDEX));
            }
            // INDEXTABLE, DEPTID and LOKASI are value types and cannot be null, so they are
            // written with no null check.
            this.Adapter.InsertCommand.Parameters[1].Value = ((int)(INDEXTABLE));
            // If CARDSID is null, the exception comes after parameter 0 has already been given the
            // new NOINDEX value. That value stays on the shared command, but no statement runs and
            // no row is written.
            if ((CARDSID == null)) {
                throw new global::System.ArgumentNullException("CARDSID");
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(CARDSID));
            }
            this.Adapter.InsertCommand.Parameters[3].Value = ((int)(DEPTID));
            // LOKASI is boxed as a short, so the parameter receives an Int16 value, not an Int32.
            this.Adapter.InsertCommand.Parameters[4].Value = ((short)(LOKASI));
            // From here on, each optional string follows the same rule. A null argument becomes
            // DBNull.Value, which is how ADO.NET sends SQL NULL, because a plain null Value does
            // not mean NULL. An empty string is not null, so it is stored as an empty string.
            if ((ALAMAT == null)) {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(ALAMAT));
            }
            if ((KOTA == null)) {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(KOTA));
            }
            if ((ZIPCODE == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(ZIPCODE));
            }
            if ((STATE == null)) {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(STATE));
            }
            if ((NEGARA == null)) {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(NEGARA));
            }
            // The three telephone fields of block one use the consecutive indexes 10, 11 and 12.
            if ((TELP1_1 == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(TELP1_1));
            }
            if ((TELP1_2 == null)) {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(TELP1_2));
            }
            if ((TELP1_3 == null)) {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(TELP1_3));
            }
            if ((FAX == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(FAX));
            }
            if ((EMAIL == null)) {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(EMAIL));
            }
            if ((WEBSITE == null)) {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = ((string)(WEBSITE));
            }
            // The two CP fields close block one at indexes 16 and 17. Changing the order of these
            // assignments without also changing the command's parameter order would put values
            // into the wrong columns.
            if ((CP1_1 == null)) {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = ((string)(CP1_1));
            }
            if ((CP1_2 == null)) {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = ((string)(CP1_2));
            }
            // Block two starts here at index 18, which is the start of block one (5) plus 13.
            if ((ALAMAT2 == null)) {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = ((string)(ALAMAT2));
            }
            if ((KOTA2 == null)) {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = ((string)(KOTA2));
            }
            if ((ZIPCODE2 == null)) {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = ((string)(ZIPCODE2));
            }
            if ((STATE2 == null)) {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = ((string)(STATE2));
            }
            if ((NEGARA2 == null)) {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = ((string)(NEGARA2));
            }
            if ((TELP2_1 == null)) {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = ((string)(TELP2_1));
            }
            if ((TELP2_2 == null)) {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = ((string)(TELP2_2));
            }
            if ((TELP2_3 == null)) {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = ((string)(TELP2_3));
            }
            if ((FAX2 == null)) {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = ((string)(FAX2));
            }
            if ((EMAIL2 == null)) {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = ((string)(EMAIL2));
            }
            if ((WEBSITE2 == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(WEBSITE2));
            }
            if ((CP2_1 == null)) {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(CP2_1));
            }
            if ((CP2_2 == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(CP2_2));
            }
            // Block three starts at index 31, which is 18 plus 13, and its fields keep the same
            // order as the first two blocks.
            if ((ALAMAT3 == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(ALAMAT3));
            }
            if ((KOTA3 == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(KOTA3));
            }
            if ((ZIPCODE3 == null)) {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = ((string)(ZIPCODE3));
            }
            if ((STATE3 == null)) {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = ((string)(STATE3));
            }
            if ((NEGARA3 == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(NEGARA3));
            }
            if ((TELP3_1 == null)) {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = ((string)(TELP3_1));
            }
            if ((TELP3_2 == null)) {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = ((string)(TELP3_2));
            }
            if ((TELP3_3 == null)) {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = ((string)(TELP3_3));
            }
            if ((FAX3 == null)) {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = ((string)(FAX3));
            }
            if ((EMAIL3 == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(EMAIL3));
            }
            if ((WEBSITE3 == null)) {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = ((string)(WEBSITE3));
            }
            if ((CP3_1 == null)) {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = ((string)(CP3_1));
            }
            // CP3_2 fills index 43, the last of the 44 parameters. Adding a column means adding an
            // argument and a parameter at matching positions.
            if ((CP3_2 == null)) {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = ((string)(CP3_2));
            }
            // The state is captured before any Open call, so the finally block can restore the
            // connection to how the caller left it.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            // ConnectionState is a flags enum, so the Open bit is tested with a bitwise AND. A
            // state such as Open combined with Executing still counts as open, and the connection
            // is not opened a second time.
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open is called only when the Open bit is missing. Calling it on a connection
                // that is already open would throw.
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                // For this insert, ExecuteNonQuery returns the number of rows affected. If it
                // throws, the exception propagates to the caller after the finally block has run.
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                // Close is called only when the captured state was exactly Closed. A connection
                // the caller had already opened stays open, and so does any other starting state.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            // The returned row count is not checked here, so it is up to the caller to treat zero
            // as a failure.
            return returnValue;
        }
    }
}
