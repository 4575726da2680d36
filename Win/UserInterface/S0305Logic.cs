/*
 * Copies carriage-calculation pattern rows from the data access layer into a grid data source as
 * fixed-position arrays, and checks whether any item record uses a given pattern code; both
 * methods are static and share no state.
 */
namespace SHARP.Advance.Win.UserInterface
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using SHARP.Advance.Win.Common;

    /// <summary>
    /// 送料計算パターン
    /// </summary>
    internal class S0305Logic
    {
        /// <summary>
        /// 一覧にデータを設定する
        /// </summary>
        /// <param name="udsCarriageType">送料計算パターンデータソース</param>
        public static void SetSource(UltraDataSource udsCarriageType)
        {
            DataTable carriageType = S0305DataAccess.LoadCarriageType();

            for (int i = 0; i <= carriageType.Rows.Count - 1; i++)
            {
                // The array is sized from the band, but indices 0 to 54 are written, so the band
                // needs at least 55 columns.
                object[] sRow = new object[udsCarriageType.Band.Columns.Count];
                sRow[0] = Convert.ToInt32(carriageType.Rows[i].ItemArray[0]);
                sRow[1] = Convert.ToString(carriageType.Rows[i].ItemArray[1]);
                sRow[2] = Convert.ToString(carriageType.Rows[i].ItemArray[2]);
                for (int ic = 3; ic <= 50; ic++)
                {
                    // Columns 3 through 50 are integers; a database null stays null instead of
                    // reaching Convert.ToInt32, which throws on DBNull.
                    sRow[ic] = carriageType.Rows[i].IsNull(ic) ? null : (object)Convert.ToInt32(carriageType.Rows[i].ItemArray[ic]);
                }
                
                sRow[51] = Convert.ToString(carriageType.Rows[i].ItemArray[51]);
                // Columns 52 to 54 get fixed text rather than data from the table.
                sRow[52] = "設定";
                sRow[53] = "削除";
                sRow[54] = "READ";

                udsCarriageType.Rows.Add(sRow);
            }
        }

        /// <summary>
        /// 利用している商品情報があるかどうかをチェック
        /// </summary>
        /// <param name="id">送料計算パターンコード</param>
        /// <returns>ある: true、ない: false</returns>
        public static bool IsUsedItemInfo(int id)
        {
            // True as soon as one item row refers to the code.
            return S0305DataAccess.LoadItemInfo(id).Rows.Count > 0;
        }

    }
}
