// Stand-in for the Jet 4.0 engine behind System.Data.OleDb, which can't be had here
// (Mono's own OleDb throws NotImplementedException). These types keep the names the code uses
// and hand the work on to SQLite through Mono.Data.Sqlite. The Data Source file is opened as
// SQLite with '\' read as '/'. Only the members the code calls are here.
// Where Jet does what SQLite doesn't: a string passed as Date/DBDate becomes a date, and LIKE reads a
// BINARY value (DT_USER.USER_ID, Unicode bytes) as its text (see OleDbLike).
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>OleDbの型（SQLiteへは値の型で渡す）</summary>
    public enum OleDbType { Binary, Boolean, Char, Date, DBDate, Decimal, Integer, VarChar }

    /// <summary>Jetの代わりにSQLiteファイルへ接続する</summary>
    public class OleDbConnection
    {
        internal SqliteConnection Inner;

        static OleDbConnection()
        {
            SqliteFunction.RegisterFunction(typeof(OleDbLike));
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Inner == null ? ConnectionState.Closed : Inner.State; }
        }

        public void Open()
        {
            Inner = new SqliteConnection("Data Source=" + DataSource(ConnectionString) + ";Default Timeout=30");
            Inner.Open();
        }

        public void Close()
        {
            // If the connection was never opened, or is already closed, Inner is null here and
            // Close throws, whereas OleDbConnection.Close on a closed connection does nothing.
            Inner.Close();
            Inner.Dispose();
            Inner = null;
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction { Inner = Inner.BeginTransaction() };
        }

        /// <summary>接続文字列からData Sourceのファイルを取り出す（\は/として読む）</summary>
        internal static string DataSource(string connectionString)
        {
            Match m = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase);
            if (!m.Success)
            {
                throw new ArgumentException("Data Source がありません: " + connectionString);
            }
            return m.Groups[1].Value.Trim().Replace('\\', '/');
        }
    }

    public class OleDbTransaction
    {
        internal SqliteTransaction Inner;

        /// <summary>終わったトランザクションはコマンドに付けない（Jetと同じく無視する）</summary>
        public void Commit()
        {
            Inner.Commit();
            Inner = null;
        }

        public void Rollback()
        {
            Inner.Rollback();
            Inner = null;
        }
    }

    public class OleDbParameter : IDbDataParameter
    {
        public OleDbParameter() { }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType type)
        {
            ParameterName = name;
            OleDbType = type;
        }

        public OleDbType OleDbType { get; set; }

        public string ParameterName { get; set; }
        public object Value { get; set; }
        /// <summary>
        /// DbType and OleDbType are stored separately here, so setting one leaves the other
        /// unchanged, whereas OleDbParameter changes each to match when the other is set.
        /// </summary>
        public DbType DbType { get; set; }
        public ParameterDirection Direction { get; set; }
        /// <summary>
        /// IsNullable always reads true and cannot be set in this stub, whereas on OleDbParameter
        /// it is a settable property that starts as false.
        /// </summary>
        public bool IsNullable { get { return true; } }
        public string SourceColumn { get; set; }
        public DataRowVersion SourceVersion { get; set; }
        public byte Precision { get; set; }
        public byte Scale { get; set; }
        public int Size { get; set; }
    }

    /// <summary>位置（?）の順に並ぶパラメータ</summary>
    public class OleDbParameterCollection : ArrayList, IDataParameterCollection
    {
        public OleDbParameter Add(OleDbParameter value)
        {
            base.Add(value);
            return value;
        }

        public OleDbParameter Add(string name, OleDbType type)
        {
            return Add(new OleDbParameter(name, type));
        }

        public object this[string parameterName]
        {
            get { return this[IndexOf(parameterName)]; }
            set { this[IndexOf(parameterName)] = value; }
        }

        public bool Contains(string parameterName) { return IndexOf(parameterName) >= 0; }

        public int IndexOf(string parameterName)
        {
            for (int i = 0; i < Count; i++)
            {
                if (((OleDbParameter)this[i]).ParameterName == parameterName) return i;
            }
            return -1;
        }

        public void RemoveAt(string parameterName) { RemoveAt(IndexOf(parameterName)); }
    }

    public class OleDbCommand : IDbCommand
    {
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand() : this(string.Empty) { }

        public OleDbCommand(string cmdText)
        {
            CommandText = cmdText;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public OleDbParameterCollection Parameters { get { return _parameters; } }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = ToSqlite()) return cmd.ExecuteScalar();
        }

        /// <summary>
        /// SQLiteのコマンドを作る。?（文字列の外）を順に @p0, @p1 … に置き換え、値を渡す。
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            StringBuilder sql = new StringBuilder();
            int n = 0;
            bool quoted = false;
            foreach (char c in CommandText)
            {
                if (c == '\'') quoted = !quoted;
                if (c == '?' && !quoted) sql.Append("@p" + n++);
                else sql.Append(c);
            }
            if (n != _parameters.Count)
            {
                throw new InvalidOperationException("パラメータの数が合いません: ? = " + n + ", パラメータ = " + _parameters.Count);
            }
            SqliteCommand cmd = new SqliteCommand(sql.ToString(), Connection.Inner);
            if (Transaction != null && Transaction.Inner != null) cmd.Transaction = Transaction.Inner;
            for (int i = 0; i < n; i++)
            {
                OleDbParameter p = (OleDbParameter)_parameters[i];
                object value = p.Value;
                if ((p.OleDbType == OleDbType.Date || p.OleDbType == OleDbType.DBDate) && value is string)
                {
                    value = DateTime.Parse((string)value);
                }
                // A parameter whose Value is null is sent as SQL NULL here, whereas OleDbCommand
                // reports that parameter as having no value and does not run the command.
                cmd.Parameters.AddWithValue("@p" + i, value ?? DBNull.Value);
            }
            return cmd;
        }

        #region IDbCommand
        /// <summary>
        /// Through the IDbCommand interface the connection and transaction read as null, and
        /// setting them is ignored in this stub, whereas OleDbCommand returns and stores the same
        /// objects as its public Connection and Transaction.
        /// </summary>
        IDbConnection IDbCommand.Connection { get { return null; } set { } }
        IDbTransaction IDbCommand.Transaction { get { return null; } set { } }
        IDataParameterCollection IDbCommand.Parameters { get { return _parameters; } }
        public int CommandTimeout { get; set; }
        public CommandType CommandType { get; set; }
        public UpdateRowSource UpdatedRowSource { get; set; }
        /// <summary>
        /// Cancel, Prepare and Dispose do nothing in this stub, whereas OleDbCommand hands them on
        /// to the provider.
        /// </summary>
        public void Cancel() { }
        public IDbDataParameter CreateParameter() { return new OleDbParameter(); }
        public IDataReader ExecuteReader() { return ToSqlite().ExecuteReader(); }
        public IDataReader ExecuteReader(CommandBehavior behavior) { return ToSqlite().ExecuteReader(behavior); }
        public void Prepare() { }
        public void Dispose() { }
        #endregion
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand _command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            _command = command;
        }

        public int Fill(DataSet dataSet)
        {
            using (SqliteCommand cmd = _command.ToSqlite())
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                // The OleDbConnection must already be open, because a closed one has a null Inner
                // and the SQLite adapter then has no connection to use, whereas
                // OleDbDataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards.
                return da.Fill(dataSet);
            }
        }
    }

    /// <summary>
    /// Jet の LIKE（X LIKE Y は like(Y, X)）。BINARY の値は Unicode の文字列として比べ、大文字と小文字は区別しない。
    /// SQLite の LIKE はバイト列の中の 0 で止まるので、Unicode のバイト列では一致しない。
    /// </summary>
    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal class OleDbLike : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[0] is DBNull || args[1] is DBNull)
            {
                return DBNull.Value;
            }
            string value = args[1] is byte[] ? Encoding.Unicode.GetString((byte[])args[1]) : Convert.ToString(args[1], CultureInfo.InvariantCulture);
            // Only % and _ act as wildcards here, and square brackets match themselves because
            // Regex.Escape escapes them, whereas Jet's LIKE also reads [ ] as a set of characters.
            string pattern = "^" + Regex.Escape(Convert.ToString(args[0], CultureInfo.InvariantCulture)).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(value, pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline) ? 1 : 0;
        }
    }
}
