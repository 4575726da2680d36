/*
 * Moves the database's version records to 1.20.2. Update writes major 1, minor 20 and release 2
 * into the DT_VERSION rows with ORDER_ID 0 and then ORDER_ID 1 through the base UpdateVersion, and
 * stops at the first row that fails. GetVersion builds a padded numeric version string from the
 * class's own constants, which hide the base constants through new.
 */
using System;
using SHARP.Advance.Win.Common;
using System.Data.OleDb;
using System.Windows.Forms;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>
    /// アイスワンのバージョンアップクラスです。
    /// </summary>
    public class AppUpdate_1_20_02: AppUpdateBase
    {

        /// <summary>
        /// メジャーバージョン番号
        /// </summary>
        public new const int MAJOR_VERSION = 1;
        /// <summary>
        /// マイナーバージョン番号
        /// </summary>
        public new const int MINOR_VERSION = 20;
        /// <summary>
        /// リリースバージョン番号
        /// </summary>
        public new const int RELEASE_VERSION = 2;
        /// <summary>
        /// ビルドバージョン番号
        /// </summary>
        public new const int BUILD_VERSION = 0;

        

        //-------------------------------------------------------------
        // コンストラクタ
        //-------------------------------------------------------------
        //
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        /// <param name="dataAccess"></param>
        public AppUpdate_1_20_02(AdvanceDataAcccessUtil dataAccess) : base(dataAccess) { }
        /// <summary>
        /// 以下のバージョン情報に書き換えを行います。
        /// 1.20.02
        /// </summary>
        /// <returns></returns>
        public override bool Update()
        {
            // DB側のバージョン情報を書き換えます
            if (UpdateVersion(this.dac, DT_VERSION_ORDER_ID_DB, MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION)==false)
            {
                // A failure on the DB row returns at once, so the SiteMake row is never attempted
                // and keeps its previous values.
                return false;
            }

            // SiteMake側のバージョン情報を書き換えます
            if (UpdateVersion(this.dac, DT_VERSION_ORDER_ID_SITEMAKE, MAJOR_VERSION, MINOR_VERSION, RELEASE_VERSION) == false)
            {
                // UpdateVersion reports failure here when the SiteMake row's update changed zero
                // records or more than one.
                return false;
            }
            
            // Reached only when each of the two rows reported exactly one updated record.
            return true;        
            
    
        }

        /// <summary>
        /// このクラスが管理するアイスワンのバージョン番号を返します
        /// </summary>
        /// <returns>バージョン番号</returns>
        public override String GetVersion()
        {

            // "1" + "0020" + "0002" + "0000" gives "1002000020000"; a part above 9999 would take
            // more than four digits and break the fixed width.
            return MAJOR_VERSION.ToString("0") +
                        MINOR_VERSION.ToString("0000") +
                        RELEASE_VERSION.ToString("0000") +
                        BUILD_VERSION.ToString("0000");
        }
    }
}
