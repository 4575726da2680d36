/*
 * Wraps one Access .mdb database reached through the Jet OLE DB provider, with a connection string
 * built from AppPath\mdb\ and a file name. GetScalar, Search and Update each bind the given
 * command to the shared connection. Outside a transaction, each of them opens and closes the
 * connection around its one command. BeginTrans opens the connection and sets
 * _transactionProcessing, which keeps it open for every later command until Commit or Rollback
 * closes it. Errors are rethrown as AdvanceException, every command's SQL and parameters are
 * written to the debug log, and two static methods compact a database file through JRO.
 */
using System;
using System.Data.OleDb;
using System.Data;
using System.IO;

namespace SHARP.Advance.Win.Common
{
    /// <summary>
    /// データベースへアクセスする処理を定義するクラスです。
    /// </summary>
    public class AdvanceDataAcccessUtil
    {
        #region 定数
        /// <summary>データベース格納先パス</summary>
        private const string _dbPath = @"mdb\";
        /// <summary>Accessデータベース名</summary>
        private const string _dbName = "ais1.mdb";

        /// <summary>文字列置換用(_connectionStringを変更する場合は要注意)</summary>
        private const string _replaceString = "[@@@]";
        /// <summary>文字列置換用(_connectionStringForNoneNameを変更する場合は要注意)</summary>
        private const string _replaceStringMdb = "[@MDB@]";
        /// <summary>Accessオブジェクトコネクション文字列</summary>
        private const string _connectionString =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                ";Data Source=" + _replaceString + _dbPath + _dbName +
                ";Persist Security Info=True";

        /// <summary>ファイル名が任意指定のAccessオブジェクトコネクション文字列</summary>
        private const string _connectionStringForNoneName =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                ";Data Source=" + _replaceString + _dbPath + _replaceStringMdb +
                ";Persist Security Info=True";

        /// <summary>Accessオブジェクトコネクション文字列</summary>
        private const string _connectionStringForNameWithNoneSecurity =
                "Provider=Microsoft.Jet.OLEDB.4.0" +
                ";Data Source=" + _replaceString;
        #endregion

        #region プライベート変数定義

        /// <summary>ログ出力を行うクラスです</summary>
        private Logging _log;

        /// <summary>Accessへの接続を行うクラスのインスタンスです。ライブラリ呼出元から使用させるためのメソッドを定義しています</summary>
        private OleDbConnection _con;
        /// <summary>トランザクションを行うクラスのインスタンスです。ライブラリ呼出元から使用させるためのメソッドを定義しています</summary>
        private OleDbTransaction _tran;

        /// <summary>現在トランザクション中かどうかを判別するフラグ</summary>
        private bool _transactionProcessing = false;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AdvanceDataAcccessUtil()
        {
            // AppPath with a trailing backslash replaces [@@@], giving for example Data
            // Source=C:\App\mdb\ais1.mdb. The connection object is only created here; it is opened
            // later, per call or by BeginTrans.
            string dbpath = AdvanceProperties.AppPath;
            if (!dbpath.EndsWith(@"\"))
            {
                dbpath += @"\";
            }
            string cs = _connectionString.Replace(_replaceString, dbpath);
            _con = new OleDbConnection();          //コネクションの作成。
            _con.ConnectionString = cs;             //Accessへの接続情報を持つプロパティ。
            _tran = null;
            _log = new Logging(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="mdbName">任意のmdbファイル名を指定して初期化を行う</param>
        public AdvanceDataAcccessUtil(string mdbName)
        {
            // 指定が無い場合はエラーとする
            if (AdvanceUtil.ConvString(mdbName, string.Empty).Equals(string.Empty))
            {
                // Throws before any connection is built when ConvString turns the name into an
                // empty string.
                throw new AdvanceException("No MDBFile name.");
            }

            string dbpath = AdvanceProperties.AppPath;
            if (!dbpath.EndsWith(@"\"))
            {
                dbpath += @"\";
            }
            // The directory placeholder is replaced first and the file name second. With test.mdb
            // the source becomes C:\App\mdb\test.mdb, because the name is inserted as given,
            // relative to the mdb folder.
            string cs = _connectionStringForNoneName.Replace(_replaceString, dbpath);
            cs = cs.Replace(_replaceStringMdb, mdbName);
            _con = new OleDbConnection();          //コネクションの作成。
            _con.ConnectionString = cs;             //Accessへの接続情報を持つプロパティ。
            _tran = null;
            _log = new Logging(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// データベースをオープンします。
        /// </summary>
        /// <exception cref="AdvanceException"></exception>
        private void Open()
        {
            try
            {
                // Only a Closed connection is opened, so a call made while a transaction holds it
                // open does nothing. A failure is rethrown as AdvanceException with the original
                // exception text.
                if (_con.State.Equals(ConnectionState.Closed))
                {
                    this._con.Open();
                }
            }
            catch (Exception ex)
            {
                throw new AdvanceException("データベースをオープンできませんでした。：" + ex);
            }
        }
        /// <summary>
        /// データベースをクローズします。
        /// </summary>
        /// <exception cref="AdvanceException"></exception>
        private void Close()
        {
            try
            {
                // The connection is closed only when its state is anything other than Closed. A
                // failure surfaces as AdvanceException.
                if (this._con.State != ConnectionState.Closed)
                {
                    this._con.Close();
                }
            }
            catch (Exception ex)
            {
                throw new AdvanceException("データベースをクローズできませんでした。：" + ex);
            }
        }

        #endregion

        #region プロテクトメソッド

        #endregion

        #region パブリックメソッド
        /// <summary>
        /// コネクションを取得します。
        /// </summary>      
        public System.Data.OleDb.OleDbConnection GetConnection()
        {
            // Returns the shared connection object itself. Outside a transaction it is usually
            // closed, because each command method closes it when finished.
            return this._con;
        }
        /// <summary>
        /// トランザクションを開始します。
        /// 抜けるときは｢Commit｣｢Rollback｣いづれかの処理も行ってください。
        /// </summary>
        public void BeginTrans()
        {
            // BeginTransaction needs an open connection, so Open comes first. Setting the flag
            // stops GetScalar, Search and Update from opening and closing the connection, so every
            // command shares it until Commit or Rollback.
            this.Open();
            _transactionProcessing = true;
            this._tran = this._con.BeginTransaction();
        }
        /// <summary>
        /// 指定されたSQLパラメタ付コマンドを使用して、
        /// 取得結果に含まれる行のうち、複数の行からなる場合は最初の行の最初の列を返します。
        /// </summary>
        /// <param name="command">パラメタを適用したSQL文を含むオブジェクトです。</param>
        /// <exception cref="System.ArgumentNullException">setコネクションが追加されていません。</exception>
        /// <exception cref="System.ArgumentNullException">setトランザクションが追加されていません。</exception>
        /// <exception cref="AdvanceException"></exception>
        public object GetScalar(System.Data.OleDb.OleDbCommand command)
        {
            // A null command returns null without opening the database.
            if (command == null)
            {
                return null;
            }

            try
            {
                if (!_transactionProcessing)
                {
                    Open();
                }
                // 共通オプションを追加
                command.Connection = this._con;
                // Each command is bound to the shared connection and to _tran. Before the first
                // BeginTrans, _tran is null.
                command.Transaction = this._tran;

                // SQL情報を出力
                this.DebugSQLInformation(command);

                // 抽出結果を返却
                return command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                // Any failure, including one from the debug logging, is rethrown as
                // AdvanceException built from ex.ToString(), so the message carries the original
                // type and stack trace. The finally block still closes the connection when no
                // transaction is active.
                throw new AdvanceException(ex.ToString());
            }
            finally
            {
                if (!_transactionProcessing)
                {
                    Close();
                }
            }
        }
        /// <summary>
        /// 文字列の前後に以下の加工を行う
        /// （前後にシングルコーテーションの追加／文字列中にシングルコーテーションがある場合は２つで置き換え）
        /// </summary>
        /// <param name="strToken"></param>
        /// <returns></returns>
        public string DBAddQuot(string strToken)
        {
            // Example: O'Brien becomes 'O''Brien'. A null token throws NullReferenceException.
            return "'" + strToken.Replace("'", "''") + "'";
        }

        /// <summary>
        /// 指定されたSQLパラメタ付コマンドを使用して、データベース検索を行います。
        /// </summary>
        /// <param name="command">パラメタを適用したSQL文を含むオブジェクトです。</param>
        /// <returns>抽出結果を含んだデータセットを返します。</returns>
        /// <exception cref="System.ArgumentNullException">setコネクションが追加されていません。</exception>
        /// <exception cref="System.ArgumentNullException">setトランザクションが追加されていません。</exception>
        public System.Data.DataSet Search(System.Data.OleDb.OleDbCommand command)
        {
            if (command == null)
            {
                return null;
            }

            try
            {
                if (!_transactionProcessing)
                {
                    Open();
                }
                // 共通オプションを追加
                command.Connection = this._con;
                command.Transaction = this._tran;

                // SQL情報を出力
                this.DebugSQLInformation(command);

                // The adapter fills a new DataSet. With no table mappings, the first result table
                // is named Table.
                OleDbDataAdapter da = new OleDbDataAdapter(command);
                System.Data.DataSet ds = new DataSet();

                da.Fill(ds);

                return ds;
            }
            catch (Exception ex)
            {
                throw new AdvanceException(ex.ToString());
            }
            finally
            {
                if (!_transactionProcessing)
                {
                    Close();
                }
            }
        }

        /// <summary>
        /// Commit処理を行います。
        /// </summary>
        public void Commit()
        {
            try
            {
                // Commit and Rollback both close the connection in finally, which ends the mode
                // that BeginTrans started.
                this._tran.Commit();
                _transactionProcessing = false;
            }
            catch (Exception ex)
            {
                // A failed commit is rolled back, and the flag is cleared, before the error is
                // rethrown as AdvanceException.
                this._tran.Rollback();
                _transactionProcessing = false;

                throw new AdvanceException(ex.ToString());
            }
            finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// Rollback処理を行います。
        /// </summary>
        public void Rollback()
        {
            try
            {
                // The connection is closed in finally whether or not the rollback succeeds. A
                // failure is rethrown as AdvanceException.
                this._tran.Rollback();
                _transactionProcessing = false;
            }
            catch (Exception ex)
            {
                throw new AdvanceException(ex.ToString());
            }
            finally
            {
                this.Close();
            }
        }

        /// <summary>
        /// 指定されたSQLパラメタ付コマンドを使用して、データベースに対して更新処理を行います。
        /// </summary>
        /// <param name="command">パラメタを適用したSQL文を含むオブジェクトです。</param>
        /// <returns>更新した行の数を返します。</returns>
        /// <exception cref="System.ArgumentNullException">setコネクションが追加されていません。</exception>
        /// <exception cref="System.ArgumentNullException">setトランザクションが追加されていません。</exception>
        public int Update(System.Data.OleDb.OleDbCommand command)
        {
            if (command == null)
            {
                // A null command reports 0 affected rows.
                return 0;
            }

            try
            {
                if (!_transactionProcessing)
                {
                    Open();
                }
                // 共通オプションを追加
                command.Connection = this._con;
                command.Transaction = this._tran;

                // SQL情報を出力
                this.DebugSQLInformation(command);

                // 更新結果を返却
                return command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new AdvanceException(ex.ToString());
            }
            finally
            {
                if (!_transactionProcessing)
                {
                    Close();
                }
            }
        }
        /// <summary>
        /// 現在トランザクションを行っているかを取得する
        /// </summary>
        /// <returns></returns>
        public bool IsTransaction()
        {
            // Returns true from BeginTrans until a successful Commit, a failed Commit or a
            // successful Rollback.
            return _transactionProcessing;
        }

        /// <summary>
        /// 規定値のデータファイルで圧縮を行う
        /// </summary>
        /// <returns></returns>
        public static bool CompactDatabase()
        {
            // Compacts the default database in place, using the same AppPath\mdb\ais1.mdb path as
            // the parameterless constructor.
            string dbpath = AdvanceProperties.AppPath;
            if (!dbpath.EndsWith(@"\"))
            {
                dbpath += @"\";
            }
            // 圧縮対象mdbファイル名
            string dbFileName = dbpath + _dbPath + _dbName;

            return CompactDatabase(dbFileName, dbFileName);
        }
        /// <summary>
        /// データファイルの圧縮を行う
        /// </summary>
        /// <param name="old_db"></param>
        /// <param name="new_db"></param>
        /// <returns></returns>
        public static bool CompactDatabase(string old_db, string new_db)
        {
            // Compacts old_db into a temporary file next to new_db and then moves that file to
            // new_db. It returns false when old_db does not exist and true after the move. When
            // both names are equal, the original is deleted just before the move, so the compacted
            // copy takes its place.
            string tmp_db = string.Empty;
            try
            {
                // 事前にファイルがあるか確認
                if (!System.IO.File.Exists(old_db))
                {
                    return false;
                }

                // A different target that already exists is deleted first, because File.Move fails
                // when the destination file exists.
                if (old_db != new_db)
                {
                    if (System.IO.File.Exists(new_db))
                    {
                        System.IO.File.Delete(new_db);
                    }
                }

                // The temporary name is new_db's full path plus .tmp0, .tmp1 and so on, taking the
                // first that does not exist. For example, if ais1.mdb.tmp0 exists, ais1.mdb.tmp1
                // is used.
                tmp_db = Path.GetFullPath(new_db);
                int n = 0;
                while (true)
                {
                    if (!File.Exists(tmp_db + ".tmp" + n))
                    {
                        tmp_db = tmp_db + ".tmp" + n;
                        break;
                    }
                    n++;
                }

                // Access情報作成
                string cur = _connectionStringForNameWithNoneSecurity.Replace(_replaceString, old_db);
                // These connection strings hold only the provider and the full file path. The same
                // template serves both the source and the temporary target.
                string dest = _connectionStringForNameWithNoneSecurity.Replace(_replaceString, tmp_db);

                // 圧縮を行う
                JRO.JetEngine jro = new JRO.JetEngineClass();
                jro.CompactDatabase(cur, dest);

                if (old_db == new_db)
                {
                    System.IO.File.Delete(old_db);
                }
                System.IO.File.Move(tmp_db, new_db);
            }
            catch (Exception ex)
            {
                // 圧縮に失敗しました
                throw new Exception(ex.Message);
            }
            finally
            {
                // After a successful move the temporary file is gone. After a failure it is
                // deleted here, and a failed delete is rethrown as an Exception carrying only the
                // message.
                try
                {
                    if (!string.IsNullOrEmpty(tmp_db))
                    {
                        if (System.IO.File.Exists(tmp_db))
                        {
                            System.IO.File.Delete(tmp_db);
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// SQL文を出力する
        /// </summary>
        /// <param name="command"></param>
        private void DebugSQLString(System.Data.IDbCommand command)
        {
            if (command != null)
            {
                // Writes the command text to the debug log; a null command writes nothing.
                _log.Debug("SQL = " + command.CommandText);
            }
        }
        /// <summary>
        /// パラメータ情報を出力する
        /// </summary>
        /// <param name="command"></param>
        private void DebugSQLParameter(System.Data.IDbCommand command)
        {
            if (command != null)
            {
                if (command.Parameters != null)
                {
                    // Each parameter is cast to IDbDataParameter and logged as name = value.
                    for (int i = 0; i < command.Parameters.Count; i++)
                    {
                        System.Data.IDbDataParameter paramData = (System.Data.IDbDataParameter)command.Parameters[i];
                        _log.Debug(paramData.ParameterName + " = " + paramData.Value);
                    }
                }
            }
        }
        /// <summary>
        /// SQL情報を出力する
        /// </summary>
        /// <param name="command"></param>
        private void DebugSQLInformation(System.Data.IDbCommand command)
        {
            // Called just before every command runs, so each execution logs its SQL text followed
            // by all of its parameter values.
            if (command != null)
            {
                this.DebugSQLString(command);
                this.DebugSQLParameter(command);
            }
        }
    }
}
