// SQL Server stand-in: the System.Data.SqlClient classes that DbHelperSQL and the DAL call,
// handing every call on to MySqlConnector against MariaDB (sql_mode MSSQL). Called members only.
// Command texts pass through the stand-in's stored function tsql_rewrite (stubs/tsql_rewrite.sql);
// stored procedures get every parameter they declare (NULL where the caller leaves one out), and
// a ReturnValue parameter maps to the procedure's OUT parameter named ReturnValue.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using MySqlConnector;

namespace System.Data.SqlClient
{
    public sealed class SqlException : DbException
    {
        internal SqlException(string message, Exception inner) : base(message, inner) { }
    }

    public sealed class SqlConnection : DbConnection
    {
        internal readonly MySqlConnection Inner;
        public SqlConnection() : this("") { }
        public SqlConnection(string connectionString) { Inner = new MySqlConnection(connectionString); }
        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        public override void Close() { Inner.Close(); }
        public override void Open()
        {
            try { Inner.Open(); }
            catch (MySqlException e) { throw new SqlException(e.Message, e); }
        }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { return Inner.BeginTransaction(isolationLevel); }
        protected override DbCommand CreateDbCommand() { return new SqlCommand("", this); }
        protected override void Dispose(bool disposing) { if (disposing) Inner.Dispose(); base.Dispose(disposing); }
    }

    public sealed class SqlCommand : DbCommand
    {
        static readonly Dictionary<string, string> rewritten = new Dictionary<string, string>();
        static readonly Dictionary<string, List<KeyValuePair<string, string>>> procedures = new Dictionary<string, List<KeyValuePair<string, string>>>();
        readonly SqlParameterCollection parameters = new SqlParameterCollection();
        SqlConnection connection;
        MySqlCommand last;

        public SqlCommand() { CommandText = ""; }
        public SqlCommand(string cmdText) { CommandText = cmdText; }
        public SqlCommand(string cmdText, SqlConnection connection) { CommandText = cmdText; this.connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        /// <summary>
        /// CommandTimeout starts at 0 here, not at SqlClient's 30 seconds, and an unset CommandType
        /// holds 0 rather than SqlClient's default of Text; Build passes the timeout on only when
        /// it is positive, so MySqlConnector's own default applies otherwise, and it treats every
        /// type other than StoredProcedure as text.
        /// </summary>
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlConnection Connection { get { return connection; } set { connection = value; } }
        public new SqlParameterCollection Parameters { get { return parameters; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (SqlConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        /// <summary>
        /// The transaction set here is only stored and is not handed to the MySqlCommand that Build
        /// makes, whereas SqlClient runs the command inside the transaction it is given.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }
        /// <summary>
        /// Cancel and Prepare do nothing in this stub, whereas SqlClient's Cancel asks the server
        /// to stop a running command and its Prepare prepares the command on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqlParameter(); }

        public override int ExecuteNonQuery()
        {
            try
            {
                using (MySqlCommand cmd = Build())
                {
                    int rows = cmd.ExecuteNonQuery();
                    CopyOutputs();
                    return rows;
                }
            }
            catch (MySqlException e) { throw new SqlException(e.Message, e); }
        }

        public override object ExecuteScalar()
        {
            try
            {
                using (MySqlCommand cmd = Build())
                {
                    object value = cmd.ExecuteScalar();
                    CopyOutputs();
                    return value;
                }
            }
            catch (MySqlException e) { throw new SqlException(e.Message, e); }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            // Output parameters are not copied back when this reader closes, as SqlClient does;
            // here only SqlDataAdapter.Fill calls CopyOutputs after reading.
            try { return Build().ExecuteReader(behavior); }
            catch (MySqlException e) { throw new SqlException(e.Message, e); }
        }

        /// <summary>Hands the output values of the last call back to this command's parameters.</summary>
        internal void CopyOutputs()
        {
            if (last == null) return;
            foreach (MySqlParameter p in last.Parameters)
            {
                if (p.Direction == ParameterDirection.Input) continue;
                SqlParameter target = Find(p.ParameterName);
                if (target != null) target.Value = p.Value;
            }
        }

        SqlParameter Find(string name)
        {
            foreach (SqlParameter p in parameters)
            {
                if (p.Direction == ParameterDirection.ReturnValue
                        ? string.Equals(name, "ReturnValue", StringComparison.OrdinalIgnoreCase)
                        : string.Equals(p.ParameterName.TrimStart('@'), name.TrimStart('@'), StringComparison.OrdinalIgnoreCase))
                    return p;
            }
            return null;
        }

        MySqlCommand Build()
        {
            MySqlConnection inner = connection.Inner;
            MySqlCommand cmd = new MySqlCommand { Connection = inner };
            if (CommandTimeout > 0) cmd.CommandTimeout = CommandTimeout;
            if (CommandType == CommandType.StoredProcedure)
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = CommandText;
                foreach (KeyValuePair<string, string> declared in Declared(inner, CommandText))
                {
                    SqlParameter given = Find(declared.Key);
                    MySqlParameter p = new MySqlParameter(declared.Key, given == null || given.Value == null ? DBNull.Value : given.Value);
                    p.Direction = declared.Value == "OUT" ? ParameterDirection.Output
                        : declared.Value == "INOUT" ? ParameterDirection.InputOutput : ParameterDirection.Input;
                    cmd.Parameters.Add(p);
                }
            }
            else
            {
                cmd.CommandText = Rewrite(inner, CommandText);
                foreach (SqlParameter given in parameters)
                    cmd.Parameters.AddWithValue(given.ParameterName, given.Value ?? DBNull.Value);
            }
            last = cmd;
            return cmd;
        }

        static string Rewrite(MySqlConnection inner, string text)
        {
            string result;
            lock (rewritten)
                if (rewritten.TryGetValue(text, out result)) return result;
            using (MySqlCommand cmd = new MySqlCommand("SELECT tsql_rewrite(@text)", inner))
            {
                cmd.Parameters.AddWithValue("@text", text);
                result = (string)cmd.ExecuteScalar();
            }
            lock (rewritten) rewritten[text] = result;
            return result;
        }

        static List<KeyValuePair<string, string>> Declared(MySqlConnection inner, string procedure)
        {
            List<KeyValuePair<string, string>> list;
            lock (procedures)
                if (procedures.TryGetValue(procedure, out list)) return list;
            list = new List<KeyValuePair<string, string>>();
            using (MySqlCommand cmd = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS " +
                "WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' ORDER BY ORDINAL_POSITION", inner))
            {
                cmd.Parameters.AddWithValue("@name", procedure);
                using (MySqlDataReader reader = cmd.ExecuteReader())
                    while (reader.Read())
                        list.Add(new KeyValuePair<string, string>(reader.GetString(0), reader.GetString(1)));
            }
            lock (procedures) procedures[procedure] = list;
            return list;
        }
    }

    public sealed class SqlParameter : DbParameter
    {
        public SqlParameter() { ParameterName = ""; SourceColumn = ""; SourceVersion = DataRowVersion.Current; Direction = ParameterDirection.Input; }
        public SqlParameter(string parameterName, object value) : this() { ParameterName = parameterName; Value = value; }
        public SqlParameter(string parameterName, SqlDbType dbType) : this() { ParameterName = parameterName; SqlDbType = dbType; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size) : this(parameterName, dbType) { Size = size; }
        public SqlParameter(string parameterName, SqlDbType dbType, int size, string sourceColumn) : this(parameterName, dbType, size) { SourceColumn = sourceColumn; }

        public SqlDbType SqlDbType { get; set; }
        /// <summary>
        /// DbType and SqlDbType are two separate stored values here and ResetDbType does nothing,
        /// whereas in SqlClient setting either type also sets the other.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        readonly List<SqlParameter> items = new List<SqlParameter>();

        public SqlParameter Add(SqlParameter value) { items.Add(value); return value; }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType) { return Add(new SqlParameter(parameterName, sqlDbType)); }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size) { return Add(new SqlParameter(parameterName, sqlDbType, size)); }
        public SqlParameter Add(string parameterName, SqlDbType sqlDbType, int size, string sourceColumn) { return Add(new SqlParameter(parameterName, sqlDbType, size, sourceColumn)); }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }
        public override int Add(object value) { items.Add((SqlParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains((SqlParameter)value); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf((SqlParameter)value); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => p.ParameterName == parameterName); }
        public override void Insert(int index, object value) { items.Insert(index, (SqlParameter)value); }
        public override void Remove(object value) { items.Remove((SqlParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (SqlParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (SqlParameter)value; }
    }

    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }
        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection) { SelectCommand = new SqlCommand(selectCommandText, selectConnection); }

        public new SqlCommand SelectCommand { get { return (SqlCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new SqlCommand InsertCommand { get { return (SqlCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new SqlCommand UpdateCommand { get { return (SqlCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new SqlCommand DeleteCommand { get { return (SqlCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        protected override int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable, IDbCommand command, CommandBehavior behavior)
        {
            int rows = base.Fill(dataSet, startRecord, maxRecords, srcTable, command, behavior);
            ((SqlCommand)command).CopyOutputs();
            return rows;
        }
    }
}
