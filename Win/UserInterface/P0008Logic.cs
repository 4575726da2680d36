/*
 * Provides the steps for creating a new site: checking a proposed name against stored data and
 * against folder-name rules, creating the site folder and storing the config record. Database work
 * goes through the one DefaultCreateTableDataAccess made in the constructor; folder work uses
 * System.IO directly.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
    #region P0008Logic

    /// <summary>
    /// P0008Logicクラス
    /// </summary>
    internal class P0008Logic
    {
        private static readonly string SITE_ROOT_PATH = AdvanceProperties.AppPath + "..\\site\\";

        private DefaultCreateTableDataAccess _dctda;

        public P0008Logic()
        {
            _dctda = new DefaultCreateTableDataAccess();
        }

        /// <summary>
        /// サイト名が同じということの判定
        /// </summary>
        /// <param name="name">調べるサイト名</param>
        /// <returns>フォルダが存在するかどうか</returns>
        public bool IsSameName(string name)
        {
            return _dctda.IsSameName(name);
        }

        /// <summary>
        /// サイト名を持っているコンフィグデータを取ってくる
        /// </summary>
        /// <param name="name">参照するサイト名</param>
        /// <returns>DefaultConfigDataクラス</returns>
        /// <remarks>存在見つからず、nullになる可能性があり！</remarks>
        public DefaultConfigData GetConfigData(string name)
        {
            return _dctda.GetConfigData(name);
        }

        /// <summary>
        /// サイトファルダを作る
        /// </summary>
        /// <param name="name">作成するサイト名</param>
        /// <returns>フォルダを作成したかどうか</returns>
        public bool CreateSiteFolder(string name)
        {
            // CreateDirectory does nothing when the folder already exists, so this also returns
            // true for an existing folder; an invalid name makes CreateDirectory throw rather than
            // return false, so IsPathName is the check to run first.
            Directory.CreateDirectory(SITE_ROOT_PATH + name);
            return Directory.Exists(SITE_ROOT_PATH + name);
        }

        /// <summary>
        /// フォルダにも使える名前かどうか
        /// </summary>
        /// <param name="name">調べる名前</param>
        /// <returns>フォルダにも使える名前かどうか</returns>
        public bool IsPathName(string name)
        {
            // Accepts one or more characters, each a digit, word character, symbol or punctuation
            // mark; spaces, control characters and the empty string fail. Example: "shop_01"
            // passes, "my shop" fails on the space. A null name throws ArgumentNullException.
            bool isPathName = Regex.IsMatch(name, "^[\\d\\w\\p{S}\\p{P}]+$");

            // 変なドットとかは入りそうだからPathクラスでさらにチェックする
            if (isPathName)
            {
                // A name that matched the pattern is still rejected if it holds any character from
                // Path.GetInvalidPathChars.
                if (name.IndexOfAny(Path.GetInvalidPathChars()) >= 0)
                {
                    isPathName = false;
                }
            }

            return isPathName;
        }

        /// <summary>
        /// コンフィグデータを作る
        /// </summary>
        /// <param name="dcd">作るコンフィグデータ</param>
        /// <returns>作成成功かどうか</returns>
        public bool CreateConfigData(DefaultConfigData dcd)
        {
            return _dctda.Insert(dcd);
        }
    }
    #endregion P0008Logic
}
