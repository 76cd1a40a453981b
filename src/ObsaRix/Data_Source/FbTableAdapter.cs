/*
 * Supplies the hotel TableAdapters with a connection, a data adapter and one select command, all
 * made on first use, plus optional insert, update and delete commands. A subclass passes its
 * select SQL and parameter names to the constructor, and its Fill calls FillTable with values in
 * the same order as those names. InitUpdateCommands writes into _adapter directly, so the adapter
 * must already exist when it runs, for example from an InitAdapter override that calls the base
 * first.
 */
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;

namespace ObsaRix.Data_Source
{
    /// <summary>
    /// The connection and commands of the hotel TableAdapters, in the shape of the generated ones
    /// (GENJURTableAdapter, H_CHECKINTableAdapter): one select command whose parameters are set by
    /// position in Fill and, for the tables saved through Update, insert, update and delete
    /// commands keyed on NOINDEX. The connection is MyDB.ConStr.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class FbTableAdapter : global::System.ComponentModel.Component
    {
        /// <summary>
        /// Stays null until InitAdapter runs the first time the Adapter property is read.
        /// </summary>
        private FbDataAdapter _adapter;
        private FbConnection _connection;
        /// <summary>
        /// Holds one command only, at index 0: the select built from _selectSql.
        /// </summary>
        private FbCommand[] _commandCollection;
        private bool _clearBeforeFill;
        private readonly string _selectSql;
        /// <summary>
        /// These names are given to the select command's parameters in this order, and FillTable
        /// fills them by position.
        /// </summary>
        private readonly string[] _parameters;

        protected FbTableAdapter(string selectSql, params string[] parameters)
        {
            this._selectSql = selectSql;
            this._parameters = parameters;
            // Set true by default, so each Fill replaces the table's rows instead of adding to
            // them.
            this.ClearBeforeFill = true;
        }

        protected internal FbDataAdapter Adapter
        {
            get
            {
                if ((this._adapter == null)) this.InitAdapter();
                return this._adapter;
            }
        }

        internal FbConnection Connection
        {
            get
            {
                // One connection per adapter, made from MyDB.ConStr; the select command and the
                // update commands share it.
                if ((this._connection == null)) this._connection = new FbConnection(MyDB.ConStr);
                return this._connection;
            }
        }

        protected FbCommand[] CommandCollection
        {
            get
            {
                if ((this._commandCollection == null))
                {
                    this._commandCollection = new FbCommand[] { new FbCommand(this._selectSql, this.Connection) };
                    // Each parameter starts with a null value and keeps it until FillTable sets
                    // one.
                    foreach (string p in this._parameters) this._commandCollection[0].Parameters.Add(new FbParameter(p, null));
                }
                return this._commandCollection;
            }
        }

        public bool ClearBeforeFill
        {
            get { return this._clearBeforeFill; }
            set { this._clearBeforeFill = value; }
        }

        protected virtual void InitAdapter()
        {
            this._adapter = new FbDataAdapter();
        }

        /// <summary>
        /// Insert, update and delete commands for a saved table; the row is found by its original
        /// NOINDEX.
        /// </summary>
        protected void InitUpdateCommands(string table, params string[] columns)
        {
            // Each column becomes a parameter of the same name with "@" in front; columns
            // ("NOINDEX", "KODE") on table T give "INSERT INTO T (NOINDEX, KODE) VALUES (@NOINDEX,
            // @KODE)".
            this._adapter.InsertCommand = new FbCommand("INSERT INTO " + table + " (" + string.Join(", ", columns) + ") VALUES (@" + string.Join(", @", columns) + ")", this.Connection);
            // Sets every listed column and finds the row by the NOINDEX it had when loaded, so a
            // row whose key was changed still matches the stored row.
            this._adapter.UpdateCommand = new FbCommand("UPDATE " + table + " SET " + string.Join(", ", columns.Select(c => c + " = @" + c)) + " WHERE NOINDEX = @Original_NOINDEX", this.Connection);
            this._adapter.DeleteCommand = new FbCommand("DELETE FROM " + table + " WHERE NOINDEX = @Original_NOINDEX", this.Connection);
            foreach (string c in columns)
            {
                this._adapter.InsertCommand.Parameters.Add(new FbParameter { ParameterName = "@" + c, SourceColumn = c });
                this._adapter.UpdateCommand.Parameters.Add(new FbParameter { ParameterName = "@" + c, SourceColumn = c });
            }
            // DataRowVersion.Original makes this parameter read the row's loaded key, not the
            // edited one.
            this._adapter.UpdateCommand.Parameters.Add(new FbParameter { ParameterName = "@Original_NOINDEX", SourceColumn = "NOINDEX", SourceVersion = DataRowVersion.Original });
            this._adapter.DeleteCommand.Parameters.Add(new FbParameter { ParameterName = "@Original_NOINDEX", SourceColumn = "NOINDEX", SourceVersion = DataRowVersion.Original });
        }

        protected int FillTable(DataTable dataTable, params object[] values)
        {
            // The select command is put on the adapter again on every call.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            for (int i = 0; (i < values.Length); i++)
            {
                // values[i] goes to the i-th parameter name, and null becomes DBNull. There must
                // be no more values than names; parameters with no value keep whatever value they
                // had before.
                this.Adapter.SelectCommand.Parameters[i].Value = values[i] ?? global::System.DBNull.Value;
            }
            // With ClearBeforeFill false, the rows Fill reads are added to the rows already in the
            // table.
            if ((this.ClearBeforeFill == true)) dataTable.Clear();
            // Returns the row count that the adapter's Fill reports.
            return this.Adapter.Fill(dataTable);
        }
    }
}
