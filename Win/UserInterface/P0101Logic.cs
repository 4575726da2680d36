/*
 * Forwards a site's initial-menu request from P0101Logic to a DtModuleDataAccess instance, passing
 * along the caller's site ID and AdvanceDataAcccessUtil. InitMenuData is a plain holder for a site
 * ID, a module ID and a display flag, plus two public constants.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using SHARP.Advance.Win.Common;
using SHARP.Advance.Win.UserInterface;

namespace SHARP.Advance.Win.UserInterface
{
    public class P0101Logic
    {

        /// <summary>
        /// Assigned only in the constructor, so each P0101Logic reuses one instance for every
        /// InitMenu call.
        /// </summary>
        private DtModuleDataAccess _dmda;

        #region P0101Logic

        public P0101Logic()
        {
            this._dmda = new DtModuleDataAccess();
        }

        #endregion


        /// <summary>
        /// 初期メニューを取得する。
        /// </summary>
        
        public void InitMenu(int siteId , AdvanceDataAcccessUtil dac)
        {
            // No checks happen here; siteId and dac go to the data access object unchanged.
            _dmda.InitMenu(siteId ,dac);
        }
    }

    internal class InitMenuData
    {
        #region InitMenuData

        public InitMenuData()
        {
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// サイトID
        /// </summary>
        private int _siteId;
        public int SiteId
        {
            get { return this._siteId; }
            set { this._siteId = value; }
        }

        /// <summary>
        /// モジュールID
        /// </summary>
        private int _moduleId;
        public int ModuleId
        {
            get { return this._moduleId; }
            set { this._moduleId = value; }
        }

        /// <summary>
        /// 現在庫表示フラグ
        /// </summary>
        private int _moduleStockDisp;
        /// <summary>
        /// Typed int rather than bool, so any integer is accepted, not just 0 or 1.
        /// </summary>
        public int ModuleStockDisp
        {
            get { return _moduleStockDisp; }
            set { _moduleStockDisp = value; }
        }

        /// <summary>
        /// サイドバー表示
        /// </summary>
        public const int SIDEBAR_DISP = 0;

        /// <summary>
        /// 区分(サイドバー)
        /// </summary>
        public const string SIDE_KBN = "S";

        #endregion
    }

}
