using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinSchedule;
using SHARP.Advance;
using SHARP.Advance.Win.UserInterface;

namespace SHARP.Advance.Win.UserInterface
{
	#region 行ステート用クラス
	/// <summary>
	/// P0311画面：行ステート用クラス
	/// </summary>
	internal class P0311RowState
	{
		/// <summary>
		/// 追加
		/// </summary>
		internal const string ROWSTATE_ADD = "ADD";
		/// <summary>
		/// 読み込み
		/// </summary>
		internal const string ROWSTATE_READ = "READ";
		/// <summary>
		/// 変更
		/// </summary>
		internal const string ROWSTATE_MODIFIED = "MODIFIED";
	}
	#endregion

	#region データ用クラス
	/// <summary>
	/// P0311画面：データ用クラス
	/// </summary>
	internal class P0311Data
	{
		/// <summary>
		/// 商品ID
		/// </summary>
		internal string CmdBasicId;
		/// <summary>
		/// 登録日
		/// </summary>
		internal DateTime CmdInsertDay;
		/// <summary>
		/// カテゴリID
		/// </summary>
		internal int CmdCategoryID;
		/// <summary>
		/// 商品グループID
		/// </summary>
		internal int ProductGrpID;
		/// <summary>
		/// 商品名
		/// </summary>
		internal string NameArticles;
		/// <summary>
		/// 商品名(カナ)
		/// </summary>
		internal string NameKana;
		/// <summary>
		/// 型番
		/// </summary>
		internal string CmdFinding;
		/// <summary>
		/// 商品解説
		/// </summary>
		internal string Explanation;
		/// <summary>
		/// キーワード
		/// </summary>
		internal string CmdKeyword;
		/// <summary>
		/// 税抜価格
		/// </summary>
		internal decimal Price;
		/// <summary>
		/// 税込価格
		/// </summary>
		internal decimal IncludingTaxPrice;
		/// <summary>
		/// バリエーション表示
		/// </summary>
		internal bool VariDisp;
		/// <summary>
		/// バリ項目名H
		/// </summary>
		internal string VariHName;
		/// <summary>
		/// バリ項目名V
		/// </summary>
		internal string VariVName;
		/// <summary>
		/// バリ項目H[10]
		/// </summary>
		internal string[] VariHClmZeroOri = new string[10];
		/// <summary>
		/// バリ項目V[10]
		/// </summary>
		internal string[] VariVClmZeroOri = new string[10];
		/// <summary>
		/// 在庫管理
		/// </summary>
		internal bool StockSettingFlg;
		/// <summary>
		/// NO在庫あり表示
		/// </summary>
		internal bool StockAmountDisp;
		/// <summary>
		/// 在庫数
		/// </summary>
		internal int StockTotal;
		/// <summary>
		/// 発注点
		/// </summary>
		internal int StockNumberAlert;
		/// <summary>
		/// 欠品管理
		/// </summary>
		internal bool ProcessOutStock;
		/// <summary>
		/// 欠品時のコメント
		/// </summary>
		internal string CommentOutStock;
		/// <summary>
		/// 新規入荷
		/// </summary>
		internal bool NewArrivedFlg;
		/// <summary>
		/// 配送種別ID
		/// </summary>
		internal int DeliTypeID;
		/// <summary>
		/// 特別価格フラグ
		/// </summary>
		internal bool SpPriceFlag;
		/// <summary>
		/// プラス価格(税抜き)
		/// </summary>
		internal decimal MoneySpPrice;
		/// <summary>
		/// プラス価格(税込み)
		/// </summary>
		internal decimal MoneySpPriceTax;
		/// <summary>
		/// 注文受付可能数
		/// </summary>
		internal int MaxOrderReceipts;
		/// <summary>
		/// 販売開始日時
		/// </summary>
		internal DateTime SalesBeginning;
		/// <summary>
		/// 販売終了日時
		/// </summary>
		internal DateTime SalesTerm;
		/// <summary>
		/// 掲載開始日時
		/// </summary>
		internal DateTime PublishingBeginning;
		/// <summary>
		/// 掲載終了日時
		/// </summary>
		internal DateTime PublishingEnd;
		/// <summary>
		/// 任意項目(ﾀｲﾄﾙ)1
		/// </summary>
		internal string ArbitraryItem1;
		/// <summary>
		/// 任意項目(ﾀｲﾄﾙ)2
		/// </summary>
		internal string ArbitraryItem2;
		/// <summary>
		/// 任意項目(ﾀｲﾄﾙ)3
		/// </summary>
		internal string ArbitraryItem3;
		/// <summary>
		/// 任意項目(ﾀｲﾄﾙ)4
		/// </summary>
		internal string ArbitraryItem4;
		/// <summary>
		/// 任意項目(ﾀｲﾄﾙ)5
		/// </summary>
		internal string ArbitraryItem5;
		/// <summary>
		/// 任意項目(ﾀｲﾄﾙ)6
		/// </summary>
		internal string ArbitraryItem6;
		/// <summary>
		/// 任意項目(ﾀｲﾄﾙ)7
		/// </summary>
		internal string ArbitraryItem7;
		/// <summary>
		/// 任意項目(ﾀｲﾄﾙ)8
		/// </summary>
		internal string ArbitraryItem8;
		/// <summary>
		/// 画像URL（メイン）
		/// </summary>
		internal string CmdImageUriMain;
		/// <summary>
		/// 画像サイズ（メイン）
		/// </summary>
		internal int  CmdImageSizeMain;
		/// <summary>
		/// 画像単位（メイン）
		/// </summary>
		internal string CmdImageUnitMain;
		/// <summary>
		/// 画像URL（サブ1）
		/// </summary>
		internal string CmdImageUriSub1;
		/// <summary>
		/// 画像サイズ（サブ1）
		/// </summary>
		internal int CmdImageSizeSub1;
		/// <summary>
		/// 画像単位（サブ1）
		/// </summary>
		internal string CmdImageUnitSub1;
		/// <summary>
		/// 画像URL（サブ2）
		/// </summary>
		internal string CmdImageUriSub2;
		/// <summary>
		/// 画像サイズ（サブ2）
		/// </summary>
		internal int CmdImageSizeSub2;
		/// <summary>
		/// 画像単位（サブ2）
		/// </summary>
		internal string CmdImageUnitSub2;
		/// <summary>
		/// 画像URL（ネイル）
		/// </summary>
		internal string CmdImageUriNail;
		/// <summary>
		/// 画像サイズ（ネイル）
		/// </summary>
		internal int CmdImageSizeNail;
		/// <summary>
		/// 画像単位（ネイル）
		/// </summary>
		internal string CmdImageUnitNail;
		/// <summary>
		/// 関連商品1
		/// </summary>
		internal string RecomCmdID1;
		/// <summary>
		/// 関連商品2
		/// </summary>
		internal string RecomCmdID2;
		/// <summary>
		/// 関連商品3
		/// </summary>
		internal string RecomCmdID3;
		/// <summary>
		/// おすすめ商品
		/// </summary>
		internal bool RecomFlg;
		/// <summary>
		/// おすすめ順位
		/// </summary>
		internal int RecomDegree;
		/// <summary>
		/// レビュー機能
		/// </summary>
		internal bool ReviewDisp;

		/// <summary>
		/// 公開＆非公開状態
		/// </summary>
		internal bool OpeningToPublic;
	}
	#endregion

	#region 消費税用クラス
	/// <summary>
	/// P0311画面：消費税用クラス
	/// </summary>
	internal class P0311Tax
	{
		/// <summary>
		/// 消費税
		/// </summary>
		internal string Tax;
		/// <summary>
		/// 消費税率
		/// </summary>
		internal decimal TaxRate;
		/// <summary>
		/// 計算
		/// </summary>
		internal string FractionCompuMethod;		
	}
	#endregion

	#region グループ情報用クラス
	/// <summary>
	/// P0311画面：グループ情報用クラス
	/// </summary>
	internal class P0311ItemGroup
	{
		/// <summary>
		/// 商品グループID
		/// </summary>
		public int ProductGroupID;
		/// <summary>
		/// グループ名
		/// </summary>
		public string ProductGroupName;
		/// <summary>
		/// カテゴリID
		/// </summary>
		public int? CategoryID;

		/// <summary>
		/// グループ名
		/// </summary>
		public override string ToString()
		{
			// Returning the group name means any control or string conversion that relies on
			// ToString shows the name, while ProductGroupID and CategoryID stay on the object.
			// CategoryID is nullable, so a group can be held here without a category, and the
			// displayed text does not depend on it. A null ProductGroupName makes this return
			// null.
			return ProductGroupName;
		}
	}
	#endregion

	#region カテゴリ情報用クラス
	/// <summary>
	/// P0311画面：カテゴリ情報用クラス
	/// </summary>
	internal class P0311ItemCategory
	{
		/// <summary>
		/// カテゴリID
		/// </summary>
		public int CategoryID;
		/// <summary>
		/// カテゴリ名
		/// </summary>
		public string CmdCategoryName;

		/// <summary>
		/// カテゴリ名
		/// </summary>
		public override string ToString()
		{
			// Category items show as their name wherever ToString is used. CategoryID stays on the
			// object and is the value ReadItemGroup takes to fetch that category's groups. Rows
			// from ReadItemCategory always have a non-empty name, because the query excludes empty
			// and NULL names.
			return CmdCategoryName;
		}
	}
	#endregion

	#region 配送種別情報用クラス
	/// <summary>
	/// P0311画面：配送種別情報用クラス
	/// </summary>
	internal class P0311CarriageType
	{
		/// <summary>
		/// 配送種別ID
		/// </summary>
		public int DeliTypeID;
		/// <summary>
		/// 配送種別名
		/// </summary>
		public string DeliTypeName;

		/// <summary>
		/// 配送種別名
		/// </summary>
		public override string ToString()
		{
			// Delivery types show as their name, while DeliTypeID is the value P0311Data stores.
			// ReadCarriageTypes applies no name filter, so an empty or NULL DELI_TYPE_NAME shows
			// as blank text or null here.
			return DeliTypeName;
		}
	}
	#endregion

	#region おすすめ度情報用クラス
	/// <summary>
	/// P0311画面：おすすめ度情報用クラス
	/// </summary>
	internal class P0311RecomDegree
	{
		/// <summary>
		/// おすすめ度ID
		/// </summary>
		internal int RecomDegreeID;

		/// <summary>
		/// 名称
		/// </summary>
		internal string Name;

		/// <summary>
		/// おすすめ度
		/// </summary>
		public override string ToString()
		{
			// Only Name is shown; RecomDegreeID stays on the object. A null Name makes this return
			// null.
			return Name;
		}
	}
	#endregion

	#region 購入レビュー情報用クラス
	/// <summary>
	/// P0311画面：購入レビュー情報用クラス
	/// </summary>
	internal class P0311ItemReview
	{
		/// <summary>
		/// レビューID
		/// </summary>
		internal int ReviewID;
		/// <summary>
		/// 評価者名
		/// </summary>
		internal string UserName;
		/// <summary>
		/// レビュー評価タイトル
		/// </summary>
		internal string ReviewTitle;
		/// <summary>
		/// コメント
		/// </summary>
		internal string Comments;
	}
	#endregion
}
