using System;

namespace SHARP.Advance.Win.UserInterface
{
    /// <summary>商品テンプレートのデータクラスの親クラス
    /// </summary>
    public abstract class AbstractDataClass
    {
        #region 定数
        /// <summary>データの開始インデックス
        /// </summary>
        /// <remarks>
        /// 0インデックスはネーミング行であるため、データの開始インデックスに定義する
        /// </remarks>
        public const int INDEX_DATA_START = 1;

        /// <summary>文字データの未入力値
        /// </summary>
        public static readonly string NULL_VALUE_STRING = string.Empty;
        /// <summary>数値(int)データの未入力値
        /// </summary>
        public static readonly int NULL_VALUE_INT = Int32.MinValue;
        /// <summary>数値(double)データの未入力値
        /// </summary>
        public static readonly double NULL_VALUE_DOUBLE = Double.MinValue;
        /// <summary>数値(decimal)データの未入力値
        /// </summary>
        public static readonly decimal NULL_VALUE_DECIMAL = Decimal.MinValue;
        /// <summary>数値(DateTime)データの未入力値
        /// </summary>
        public static readonly DateTime NULL_VALUE_DATETIME = DateTime.MinValue;
        #endregion

        #region メソッド
        /// <summary>行のデータをセットする(DBからの取り込み用)
        /// </summary>
        /// <param name="row">行データ</param>
        public abstract void SetData(System.Data.DataRow row);

        /// <summary>行のデータをセットする(テキストファイルからの取り込み用)
        /// </summary>
        /// <param name="line">行データ</param>
        public abstract void SetData(string[] line);
        #endregion
    }
}
