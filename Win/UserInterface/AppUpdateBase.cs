using System;
using System.Windows.Forms;
using System.Data.OleDb;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// バージョンアップクラスを実現するための、基礎となる抽象クラスです。
    /// </summary>
    public abstract class AppUpdateBase
    {
              
        /// <summary>
        /// メジャーバージョン番号
        /// </summary>
        public const int MAJOR_VERSION = 1;
        /// <summary>
        /// マイナーバージョン番号
        /// </summary>
        public const int MINOR_VERSION = 0;
        /// <summary>
        /// リリースバージョン番号
        /// </summary>
        public const int RELEASE_VERSION = 0;
        /// <summary>
        /// ビルドバージョン番号
        /// </summary>
        public const int BUILD_VERSION = 0;

        /// <summary>
        /// バージョン管理に使用しているORDER_ID
        /// バージョン番号をはじめに管理するORDER_ID
        /// </summary>
        public const int DT_VERSION_ORDER_ID_DB = 0;

        /// <summary>
        /// バージョン管理に使用しているORDER_ID
        /// バージョン番号をSiteMake側で管理するORDER_ID
        /// </summary>
        public const int DT_VERSION_ORDER_ID_SITEMAKE = 1;

        /// <summary>
        /// バージョンアップメソッド（実装先で定義します）
        /// </summary>
        /// <returns></returns>
        public abstract bool Update();

        /// <summary>
        /// このクラスのバージョンを（数値）を返します。
        /// ビルドバージョン + リリースバージョン + マイナーバージョン + メジャーバージョン
        /// （実装先で定義します）
        /// </summary>
        /// <returns></returns>
        public abstract String GetVersion();


        /// <summary>
        /// 引数　dataAccess に使用するためのデータアクセスクラスのプロパティ
        /// </summary>
        protected AdvanceDataAcccessUtil dac = null;
        //-------------------------------------------------------------
        // コンストラクタ
        //-------------------------------------------------------------
        //
        /// <summary>
        /// 実装クラスのデフォルトコンストラクタから呼ばれます
        /// </summary>
        /// <param name="dataAccess"></param>
        public AppUpdateBase(AdvanceDataAcccessUtil dataAccess)
        {
            // null セットされた場合に例外をスローします
            if (dataAccess == null)
            {
                // Rejecting null here means subclasses can use the dac field without checking it.
                throw new AdvanceException("オブジェクトがインスタンス化されていません。");
            }
            
            // プロパティにセットします
            dac = dataAccess;
        }


        /// <summary>
        /// バージョン情報をセットするメソッドです。
        /// </summary>
        /// <param name="dac"></param>
        /// <param name="order"></param>
        /// <param name="major"></param>
        /// <param name="minor"></param>
        /// <param name="release"></param>
        /// <returns>正常終了の場合True</returns>
        protected bool UpdateVersion(AdvanceDataAcccessUtil dac,int order,int major, int minor, int release)
        {
            // バージョン管理テーブルをupdateします。
            string strSQL = " UPDATE " +
                            " DT_VERSION " +
                            " SET " +
                            " MAJOR_VERSION = ? , " +
                            " MINOR_VERSION = ? , " +
                            " RELEASE_VERSION = ? " +
                            " WHERE ORDER_ID = ? ";
            
            // SQL コマンド
            OleDbCommand dbcom = new OleDbCommand(strSQL);

            // パラメータ
            dbcom.Parameters.Add("MAJOR_VERSION", OleDbType.Integer).Value = major;
            // OleDb binds "?" placeholders by position, not by name, so parameters must be added
            // in the same order as the placeholders in the SQL.
            dbcom.Parameters.Add("MINOR_VERSION", OleDbType.Integer).Value = minor;
            dbcom.Parameters.Add("RELEASE_VERSION", OleDbType.Integer).Value = release;
            // ORDER_ID goes last because it fills the final placeholder, in the WHERE clause. Only
            // major, minor and release are written; the build version is never updated here.
            dbcom.Parameters.Add("ORDER_ID", OleDbType.Integer).Value = order;

            // The dac parameter hides the field of the same name, so this runs on the argument
            // passed in, not the instance set in the constructor.
            int res = dac.Update( dbcom );
            
            // 戻り値が0以下、または1以上の場合はエラー
            if (res <=0 || res > 1)
            {
                // Only a result of exactly 1 counts as success; 0, negative values, and 2 or more
                // all return false.
                return false;
            }

            return true;
        }
    }
}
