/*
 * Validates the product registration popup's inputs in a fixed order and copies each accepted
 * value into a P0311Data object. It stops at the first failing field by showing a message box and
 * returning false, so nothing is written unless every check passes. After validation it opens a
 * transaction and writes the product, its reviews and its variation rows through P0311Logic, then
 * schedules a job on the same data-access object. Any exception in that phase rolls back, logs the
 * error, shows E004 and returns false. The write phase reads form state prepared elsewhere: _mode,
 * _targettingCommodityBasicID, _deleteReviewIDList, udsReview, _vharray, _vharrayAlert and
 * _taxData.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface {
  /// <summary>
  /// [P0311_商品登録・参照]画面
  /// </summary>
  /// <remarks>[P0311_商品登録・参照]画面を表示する</remarks>
  public partial class P0311 : BasePopUpForm {

    /// <summary>
    /// 商品情報を保存する
    /// </summary>
    /// <returns></returns>
    private bool SaveSetting() {
      // data is filled field by field as each check passes, so an early return discards a partly
      // filled object and no database work has started at that point.
      P0311Data data = new P0311Data();

      // 変更したデータを商品データに保存
      // ＜＜＜＜保存時エラーチェック＞＞＞＞
      AdvanceMessageBox msg;
      #region ＜＜＜＜入力項目チェック＞＞＞＞
      // ＜＜基本情報＞＞
      // カテゴリ
      if (cmbItemCategory.SelectedIndex == -1) {
        // Each input error follows the same pattern: W003 gets the field label plus a bullet line
        // after a newline, and the method returns false immediately, so only the first failing
        // field is reported.
        msg = new AdvanceMessageBox(); msg.Show("W003", "商品カテゴリ", Environment.NewLine + "・必ず入力してください。");
        return false;
      }
      else {
        // SelectedIndex -1 means nothing is chosen; otherwise the selected item is cast to
        // P0311ItemCategory, so the combo's items must be of that type.
        data.CmdCategoryID = ((P0311ItemCategory)cmbItemCategory.SelectedItem).CategoryID;
      }
      // 商品登録日
      if (AdvanceUtil.ConvDBNullToNull(uccCmdInsertDay.Value) == null) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "商品登録日", Environment.NewLine + "・必ず入力してください。");
        return false;
      }
      else {
        data.CmdInsertDay = AdvanceUtil.ConvDateTime(uccCmdInsertDay.Value);
      }
      // 品名
      if (txbNameArticles.Text == string.Empty || AdvanceUtil.ContainsControlChar(txbNameArticles.Text)) {
        // A name fails on either rule, so the message lists both requirements rather than the one
        // that was broken.
        msg = new AdvanceMessageBox(); msg.Show("W003", "品名", Environment.NewLine + "・必ず入力してください。" + Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.NameArticles = txbNameArticles.Text;
      }
      
      // カナ名
      if (txbNameKana.Text == string.Empty) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "カナ名", Environment.NewLine + "・必ず入力してください。");
        return false;
      }
      // This check runs only once the empty check above has passed, so an empty kana name always
      // gets the "required" message, not the format message.
      if (!AdvanceUtil.IsValidFullWidthKana(txbNameKana.Text)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "カナ名", Environment.NewLine + "・カナ名は全角カナ、半角英数で入力してください。");
        return false;
      }
      else {
        data.NameKana = txbNameKana.Text;
      }

      // 価格
      data.Price = AdvanceUtil.ConvDecimal(unePrice.Value, -1);
      // Both the pre-tax and the tax-included prices are stored as entered, with -1 passed as the
      // second argument to ConvDecimal; the entered tax-included value is saved as is and is not
      // compared with the computed one.
      data.IncludingTaxPrice = AdvanceUtil.ConvDecimal(uneZeikomiPrice.Value, -1);
      // 価格（税込）
      Double sum = P0311Logic.ComputeIncludeTaxPrice(Convert.ToDecimal(unePrice.Value), this._taxData);
      // The limit check uses a tax-included price recomputed from the pre-tax field and _taxData,
      // not the value typed into uneZeikomiPrice; W070 receives only the field label as its
      // argument.
      if (AdvanceUtil.OverMaxedPrice(sum)) {
        msg = new AdvanceMessageBox(); msg.Show("W070", "価格（税込）が");
        return false;
      }
      // 受注上限
      data.MaxOrderReceipts = AdvanceUtil.ConvInt(uneMaxOrderReceipts.Value, -1);
      // 商品見出し
      if (AdvanceUtil.ContainsControlChar(txbCmdFinding.Text, false)) {
        // Headline, explanation and out-of-stock comment call ContainsControlChar with false as
        // the second argument, while names, keywords and the free items call it without one, so
        // the two groups may be checked under different rules.
        msg = new AdvanceMessageBox(); msg.Show("W003", "商品見出し", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.CmdFinding = txbCmdFinding.Text;
      }

      // 説明
      if (AdvanceUtil.ContainsControlChar(txbExplanation.Text, false)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "説明", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.Explanation = txbExplanation.Text;
      }

      // 商品キーワード
      if (AdvanceUtil.ContainsControlChar(txbCmdKeyword.Text)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "商品キーワード", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.CmdKeyword = txbCmdKeyword.Text;
      }

      // 配送タイプ
      if (cmbCarriageType.SelectedIndex == -1) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "配送タイプ", Environment.NewLine + "・必ず入力してください。");
        return false;
      }
      else {
        // The delivery type is mandatory and the selected item must be a P0311CarriageType.
        data.DeliTypeID = ((P0311CarriageType)cmbCarriageType.SelectedItem).DeliTypeID;
      }
      // （ｅ見本市公開）
      data.OpeningToPublic = rdbOpeningToPublicSuru.Checked ? true : false;

      // 任意項目1
      if (AdvanceUtil.ContainsControlChar(txbArbitrary1.Text)) {
        // The eight free items get only a control-character check and may be empty.
        msg = new AdvanceMessageBox(); msg.Show("W003", "任意項目1", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.ArbitraryItem1 = txbArbitrary1.Text;
      }
      // 任意項目2
      if (AdvanceUtil.ContainsControlChar(txbArbitrary2.Text)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "任意項目2", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.ArbitraryItem2 = txbArbitrary2.Text;
      }
      // 任意項目3
      if (AdvanceUtil.ContainsControlChar(txbArbitrary3.Text)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "任意項目3", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.ArbitraryItem3 = txbArbitrary3.Text;
      }

      // 任意項目4
      if (AdvanceUtil.ContainsControlChar(txbArbitrary4.Text)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "任意項目4", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.ArbitraryItem4 = txbArbitrary4.Text;
      }
      // 任意項目5
      if (AdvanceUtil.ContainsControlChar(txbArbitrary5.Text)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "任意項目5", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.ArbitraryItem5 = txbArbitrary5.Text;
      }
      // 任意項目6
      if (AdvanceUtil.ContainsControlChar(txbArbitrary6.Text)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "任意項目6", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.ArbitraryItem6 = txbArbitrary6.Text;
      }

      // 任意項目7
      if (AdvanceUtil.ContainsControlChar(txbArbitrary7.Text)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "任意項目7", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.ArbitraryItem7 = txbArbitrary7.Text;
      }
      // 任意項目8
      if (AdvanceUtil.ContainsControlChar(txbArbitrary8.Text)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "任意項目8", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.ArbitraryItem8 = txbArbitrary8.Text;
      }

      // （特別価格設定有無フラグ）
      data.SpPriceFlag = rdbSpPriceFlagAri.Checked ? true : false;

      // As with the regular price, both special-price values are stored as entered, and the limit
      // check below recomputes the tax-included amount from the pre-tax value.
      data.MoneySpPrice = AdvanceUtil.ConvDecimal(uneMoneySpPrice.Value, -1);

      data.MoneySpPriceTax = AdvanceUtil.ConvDecimal(uneMoneySpZeikomiPrice.Value, -1);
      // 特別価格設定金額（税込）
      sum = P0311Logic.ComputeIncludeTaxPrice(Convert.ToDecimal(uneMoneySpPrice.Value), this._taxData);
      // This check runs whether or not the special-price flag is on, so an over-limit special
      // price blocks saving even when it is not used.
      if (AdvanceUtil.OverMaxedPrice(sum)) {
        msg = new AdvanceMessageBox(); msg.Show("W070", "特別価格設定金額（税込）が");
        return false;
      }
      // （新着掲載有無フラグ）
      data.NewArrivedFlg = rdbNewArrivedFlgAri.Checked ? true : false;

      // 掲載期間
      if (AdvanceUtil.ConvDBNullToNull(uccPublishingBeginning.Value) == null) {
        // Both publishing dates are required, unlike the sales period, which is optional.
        msg = new AdvanceMessageBox(); msg.Show("W003", "掲載期間", Environment.NewLine + "・掲載期間(開始)を入力してください。");
        return false;
      }
      if (AdvanceUtil.ConvDBNullToNull(uccPublishingEnd.Value) == null) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "掲載期間", Environment.NewLine + "・掲載期間(終了)を入力してください。");
        return false;
      }
      // Only a start strictly later than the end is rejected, so a period that starts and ends on
      // the same day passes.
      if (AdvanceUtil.ConvDateTime(uccPublishingBeginning.Value, DateTime.MinValue) > AdvanceUtil.ConvDateTime(uccPublishingEnd.Value, DateTime.MinValue)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "掲載期間", Environment.NewLine + "・掲載終了日は掲載開始日よりも後の日付で入力してください。");
        return false;
      }
      else {
        // The publishing dates must be stored here, before the sales-period block, because that
        // block compares against data.PublishingBeginning and data.PublishingEnd.
        data.PublishingBeginning = AdvanceUtil.ConvDateTime(uccPublishingBeginning.Value, DateTime.MinValue);
        data.PublishingEnd = AdvanceUtil.ConvDateTime(uccPublishingEnd.Value, DateTime.MinValue);
      }

      // 販売期間はどちらから入力にチェックをつけて販売期間を有効として
      // 他の販売情報は販売期間に紐付いているので販売期間有効時のみチェックを行う
      if (AdvanceUtil.ConvDBNullToNull(uccSalesBeginning.Value) != null
          || AdvanceUtil.ConvDBNullToNull(uccSalesTerm.Value) != null) {
        // 片方が入力されていない場合はエラー
        if (AdvanceUtil.ConvDBNullToNull(uccSalesBeginning.Value) == null) {
          // Entering either sales date switches the sales period on, and then both become
          // required.
          msg = new AdvanceMessageBox(); msg.Show("W003", "販売期間", Environment.NewLine + "・販売期間(開始)を入力してください。");
          return false;
        }
        if (AdvanceUtil.ConvDBNullToNull(uccSalesTerm.Value) == null) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "販売期間", Environment.NewLine + "・販売期間(終了)を入力してください。");
          return false;
        }

        // A sales period that starts and ends on the same day is accepted, as with the publishing
        // period.
        if (AdvanceUtil.ConvDateTime(uccSalesBeginning.Value, DateTime.MinValue) > AdvanceUtil.ConvDateTime(uccSalesTerm.Value, DateTime.MinValue)) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "販売期間", Environment.NewLine + "・販売終了日は販売開始日よりも後の日付で入力してください。");
          return false;
        }

        // 販売期間は掲載期間内に収める
        if (data.PublishingBeginning > AdvanceUtil.ConvDateTime(uccSalesBeginning.Value, DateTime.MinValue)
          || data.PublishingEnd < AdvanceUtil.ConvDateTime(uccSalesTerm.Value, DateTime.MinValue)) {
          // The sales period must lie inside the publishing period: it fails when sales start
          // before publishing starts or sales end after publishing ends, and matching boundaries
          // pass.
          msg = new AdvanceMessageBox(); msg.Show("W003", "販売期間", Environment.NewLine + "・掲載期間内で入力してください。");
          return false;
        }
      }

      // These assignments run even when both sales dates are blank, in which case the raw empty
      // control values are passed to ConvDateTime with DateTime.MinValue as the second argument.
      data.SalesBeginning = AdvanceUtil.ConvDateTime(uccSalesBeginning.Value, DateTime.MinValue);
      data.SalesTerm = AdvanceUtil.ConvDateTime(uccSalesTerm.Value, DateTime.MinValue);

      // （商品メイン新着商品おすすめフラグ）
      data.RecomFlg = rdbRecomFlgAri.Checked ? true : false;
      // おすすめ度
      if (rdbRecomFlgAri.Checked) {
        // A recommendation degree is required only when the recommend radio button is on.
        if (cmbRecomDegree.SelectedIndex == -1) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "おすすめ度", Environment.NewLine + "・必ず選択してください。");
          return false;
        }
        else {
          data.RecomDegree = ((P0311RecomDegree)cmbRecomDegree.SelectedItem).RecomDegreeID;
        }
      }
      else {
        // When recommendation is off, 0 is stored as the degree whatever the combo shows.
        data.RecomDegree = 0;
      }

      // バリエーションでの在庫数管理フラグ
      data.StockSettingFlg = rdbStockSettingFlgAri.Checked ? true : false;

      // 在庫数表示フラグ
      data.StockAmountDisp = rdbStockAmountDispAri.Checked ? true : false;

      // 在庫総数
      SetStockTotalValue();
      // SetStockTotalValue is called first, so the stored total is whatever that call leaves in
      // uneStockTotal rather than a value read beforehand.
      data.StockTotal = AdvanceUtil.ConvInt(uneStockTotal.Value, -1);
      // 在庫警告数
      data.StockNumberAlert = AdvanceUtil.ConvInt(uneStockNumberAlert.Value, -1);


      // （品切れ時処理）
      data.ProcessOutStock = rdbProcessOutStockAri.Checked ? true : false;
      // 品切れ時のコメント
      if (AdvanceUtil.ContainsControlChar(txbCommentOutStock.Text, false)) {
        msg = new AdvanceMessageBox(); msg.Show("W003", "品切れ時のコメント", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      else {
        data.CommentOutStock = txbCommentOutStock.Text;
      }
      // 関連商品グループ
      if (cmbItemGroup.SelectedIndex == -1) {
        // A related-product group must be chosen, and the item must be a P0311ItemGroup.
        msg = new AdvanceMessageBox(); msg.Show("W003", "関連商品グループ", Environment.NewLine + "・必ず選択してください。");
        return false;
      }
      else {
        data.ProductGrpID = ((P0311ItemGroup)cmbItemGroup.SelectedItem).ProductGroupID;
      }

      // 関連商品ＣＤ１
      if (string.IsNullOrEmpty(this.txbRecomCmdID1.Text)) {
        data.RecomCmdID1 = string.Empty;
      }
      else {
        // An empty masked box is stored as string.Empty; otherwise the text is read in
        // IncludeLiteralsWithPadding mode, which keeps the mask's literal characters and fills
        // unfilled positions with the padding character.
        data.RecomCmdID1 = this.txbRecomCmdID1.GetText(Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding);
      }
      
      // 関連商品ＣＤ２
      if (string.IsNullOrEmpty(this.txbRecomCmdID2.Text)) {
        data.RecomCmdID2 = string.Empty;
      }
      else {
        data.RecomCmdID2 = this.txbRecomCmdID2.GetText(Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding);
      }

      // 関連商品ＣＤ３
      if (string.IsNullOrEmpty(this.txbRecomCmdID3.Text)) {
        data.RecomCmdID3 = string.Empty;
      }
      else {
        data.RecomCmdID3 = this.txbRecomCmdID3.GetText(Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiteralsWithPadding);
      }

      // ＜＜画像情報＞＞
      // 商品画像（メイン）ＵＲＬ
      data.CmdImageUriMain = this.CmdImageUri(this.pcbImageMain.ImageLocation);
      // 幅またはサイズ単位のどちらかにデータがあればエラーチェック
      if (AdvanceUtil.ConvDBNullToNull(wdbImageMain.WidthValue) != null || !string.IsNullOrEmpty(wdbImageMain.WidthUnit)) {
        // The size and unit are validated together once either one holds data; a width that
        // ConvInt maps to -1 or below counts as missing, so a unit without a width gives the size
        // message.
        if (AdvanceUtil.ConvInt(wdbImageMain.WidthValue, -1) <= -1) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "商品画像（メイン）", Environment.NewLine + "・サイズを入力してください。");
          return false;
        }

        // This catches the opposite case, a width entered without a unit.
        if (string.IsNullOrEmpty(wdbImageMain.WidthUnit)) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "商品画像（メイン）", Environment.NewLine + "・単位を入力してください。");
          return false;
        }

        // The -1 stored for a missing size in the else branch is the same value that the check
        // above treats as not entered.
        data.CmdImageSizeMain = AdvanceUtil.ConvInt(wdbImageMain.WidthValue, -1);
        data.CmdImageUnitMain = wdbImageMain.WidthUnit;
      }
      else {  // 未指定
        // With neither width nor unit entered, the image size is stored as -1 and the unit as
        // empty.
        data.CmdImageSizeMain = -1;
        data.CmdImageUnitMain = string.Empty;
      }
      

      // 商品画像（サブ１）ＵＲＬ
      data.CmdImageUriSub1 = this.CmdImageUri(this.pcbImageSub1.ImageLocation);
      // 幅またはサイズ単位のどちらかにデータがあればエラーチェック
      if (AdvanceUtil.ConvDBNullToNull(wdbImageSub1.WidthValue) != null || !string.IsNullOrEmpty(wdbImageSub1.WidthUnit)) {
        if (AdvanceUtil.ConvInt(wdbImageSub1.WidthValue, -1) <= -1) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "商品画像（サブ１）", Environment.NewLine + "・サイズを入力してください。");
          return false;
        }

        if (string.IsNullOrEmpty(wdbImageSub1.WidthUnit)) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "商品画像（サブ１）", Environment.NewLine + "・単位を入力してください。");
          return false;
        }

        // Unlike the main image, the sub-image size is read with the single-argument ConvInt,
        // after the two-argument form above has already rejected values of -1 or below.
        data.CmdImageSizeSub1 = AdvanceUtil.ConvInt(wdbImageSub1.WidthValue);
        data.CmdImageUnitSub1 = wdbImageSub1.WidthUnit;
      }
      else {  // 未指定
        data.CmdImageSizeSub1 = -1;
        data.CmdImageUnitSub1 = string.Empty;
      }

      
      // 商品画像（サブ２）ＵＲＬ
      data.CmdImageUriSub2 = this.CmdImageUri(this.pcbImageSub2.ImageLocation);
      // 幅またはサイズ単位のどちらかにデータがあればエラーチェック     
      if (AdvanceUtil.ConvDBNullToNull(wdbImageSub2.WidthValue) != null || !string.IsNullOrEmpty(wdbImageSub2.WidthUnit)) {
        if (AdvanceUtil.ConvInt(wdbImageSub2.WidthValue, -1) <= -1) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "商品画像（サブ２）", Environment.NewLine + "・サイズを入力してください。");
          return false;
        }

        if (string.IsNullOrEmpty(wdbImageSub2.WidthUnit)) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "商品画像（サブ２）", Environment.NewLine + "・単位を入力してください。");
          return false;
        }

        data.CmdImageSizeSub2 = AdvanceUtil.ConvInt(wdbImageSub2.WidthValue);
        data.CmdImageUnitSub2 = wdbImageSub2.WidthUnit;
      }
      else {  // 未指定
        data.CmdImageSizeSub2 = -1;
        data.CmdImageUnitSub2 = string.Empty;
      }


      // 商品画像（サムネイル）ＵＲＬ
      data.CmdImageUriNail = this.CmdImageUri(this.pcbImageThumbNail.ImageLocation);
      // サムネイルはサイズを300x固定
      data.CmdImageSizeNail = 300;
      // The thumbnail size is not read from the form: it is always stored as 300 with unit "X",
      // whatever the thumbnail's controls show.
      data.CmdImageUnitNail = "X";



      // ＜カスタマーレビュー情報＞
      data.ReviewDisp = rdbReviewDispSuru.Checked ? true : false;

      // ＜色・サイズ登録＞
      // （商品位置情報設定フラグ）
      data.VariDisp = rdbVariDispSuru.Checked ? true : false;
      // 横系名称
      if (AdvanceUtil.ContainsControlChar(this.txbVariHName.Text)) {
        // The control-character check on the horizontal name runs whether or not variations are
        // shown, but the name is required only when they are.
        msg = new AdvanceMessageBox(); msg.Show("W003", "横系名称", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      if (rdbVariDispSuru.Checked) {
        if (txbVariHName.Text == string.Empty) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "横系名称", Environment.NewLine + "・必ず入力してください。");
          return false;
        }
        else {
          // Both branches store the same text; the display flag only decides whether an empty name
          // is an error.
          data.VariHName = txbVariHName.Text;
        }
      }
      else {
        data.VariHName = txbVariHName.Text;
      }
      
      // 横系列項目（必ず１つは入力されていること）
      int clmcount = 0;
      for (int i = 0; i < 10; i++) {
        // The first pass counts empty horizontal rows. For example, 3 filled rows out of 10 give
        // clmcount 7, which passes; 10 empty rows give 10, which fails the required check below
        // when variations are shown. udsHorizon must have at least 10 rows or the indexer fails.
        data.VariHClmZeroOri[i] = AdvanceUtil.ConvString(this.udsHorizon.Rows[i][KEIRETSU_CLMNUMBER]);
        if (string.IsNullOrEmpty(data.VariHClmZeroOri[i])) {
          clmcount++;
        }
      }
      for (int i = 0; i < 10; i++) {

        // The second pass reads the same rows again and rejects the first value containing a
        // control character, so a control-character error is reported before the "at least one"
        // error.
        data.VariHClmZeroOri[i] = AdvanceUtil.ConvString(this.udsHorizon.Rows[i][KEIRETSU_CLMNUMBER]);
        if (AdvanceUtil.ContainsControlChar(data.VariHClmZeroOri[i])) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "横系列項目", Environment.NewLine + "・制御文字は使えません。");
          return false;
        }
      }
      // At least one horizontal item is required only when variation display is on; otherwise all
      // ten rows may be empty.
      if (rdbVariDispSuru.Checked && clmcount >= 10) {
        msg = new AdvanceMessageBox(); ; msg.Show("W003", "横系列項目", Environment.NewLine + "・必ず1項目以上を入力してください。");
        return false;
      }

      // 縦系名称;
      if (AdvanceUtil.ContainsControlChar(this.txbVariVName.Text)) {
        // The vertical name and items follow the same rules as the horizontal ones: the
        // control-character check is always applied, and emptiness is checked only when variations
        // are shown.
        msg = new AdvanceMessageBox(); msg.Show("W003","縦系名称", Environment.NewLine + "・制御文字は使えません。");
        return false;
      }
      if (rdbVariDispSuru.Checked) {
        if (txbVariVName.Text == string.Empty) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "縦系名称", Environment.NewLine + "・必ず入力してください。");
          return false;
        }
        else {
          data.VariVName = txbVariVName.Text;
        }
      }
      else {
        data.VariVName = txbVariVName.Text;
      }
      
      // 縦系列項目（必ず１つは入力されていること）
      clmcount = 0;
      for (int i = 0; i < 10; i++) {
        // Counts empty rows in udsVertical the same way; 10 empties with display on fails below.
        data.VariVClmZeroOri[i] = AdvanceUtil.ConvString(this.udsVertical.Rows[i][KEIRETSU_CLMNUMBER]);
        if (string.IsNullOrEmpty(data.VariVClmZeroOri[i])) {
          clmcount++;
        }
      }
      for (int i = 0; i < 10; i++) {
        // Re-reads each vertical row and rejects the first one that contains a control character.
        data.VariVClmZeroOri[i] = AdvanceUtil.ConvString(this.udsVertical.Rows[i][KEIRETSU_CLMNUMBER]);
        if (AdvanceUtil.ContainsControlChar(data.VariVClmZeroOri[i])) {
          msg = new AdvanceMessageBox(); msg.Show("W003", "縦系列項目", Environment.NewLine + "・制御文字は使えません。");
          return false;
        }
      }
      if (rdbVariDispSuru.Checked && clmcount >= 10) {
        msg = new AdvanceMessageBox(); ; msg.Show("W003", "縦系列項目", Environment.NewLine + "・必ず1項目以上を入力してください。");
        return false;
      }
      #endregion
      // ポップアップの登録処理


      #region ＜＜＜＜データベース登録開始＞＞＞＞
      var db = new AdvanceDataAcccessUtil();
      // All writes share one transaction on db, in a set order: product insert or update, review
      // deletions, new review ID, review insert/update, then variation delete and re-insert. If
      // _mode is neither add nor modify, no product row is written, but the review and variation
      // steps still run.
      try {
        // トランザクション開始
        db.BeginTrans();

        // 新規か更新によって挿入と修正を切り替える
        if (this._mode == P0311.P0311OperationMode.ModeAdd) {
          // 新規処理
          P0311Logic.AddNewData(db, _targettingCommodityBasicID, data);
        }
        else if (this._mode == P0311.P0311OperationMode.ModeModify) {
          // 更新処理
          P0311Logic.SaveData(db, _targettingCommodityBasicID, data);
        }
        // 削除列の引数は予め呼ばれてるページ側で入っている
        P0311Logic.DeleteReviews(db, this._targettingCommodityBasicID, this._deleteReviewIDList);
        
        // 新しいレビューアイデンティティを取得
        int newReviewId = P0311Logic.GetNewReviewID(db, this._targettingCommodityBasicID);

        // レビューページ側のレビューの削除は予め行い渡す前にバックアップを取ってある
        P0311Logic.InsertAndUpdateReview(db, this._targettingCommodityBasicID, this.udsReview, newReviewId);
        // Existing variation and alert rows for the product are deleted before the insert below,
        // so the insert writes the complete current set from _vharray and _vharrayAlert rather
        // than merging with old rows.
        P0311Logic.DeleteVariationPlusAlert(db, _targettingCommodityBasicID);

        // The insert uses the in-memory variation arrays, not the grid sources validated above.
        P0311Logic.InsertVariationPlusAlert(db, this._targettingCommodityBasicID, this._vharray, this._vharrayAlert);

        //オフライン連携基盤起動
        JobSchedule jb = new JobSchedule();
        // The job is scheduled under the label "P0311" with the same db object, after all product,
        // review and variation writes.
        jb.Schedule("P0311", db);

        // Returning true tells the caller that every step of the write phase ran without an
        // exception.
        return true;
      }
      catch (System.Exception ex) {
        // Any exception from the steps above rolls back the whole transaction, so none of the
        // product, review or variation changes from this save are kept.
        db.Rollback();
        // エラーが発生したことをログに記録。
        log.Error(ex.Message);

        // データベースアクセスエラーのメッセージボックスを表示して終了
        msg = new AdvanceMessageBox(); msg.Show("E004", "データベースアクセスエラーが発生しました。");
        // Database failures return false like validation failures, so a caller can only tell them
        // apart by the message shown.
        return false;
      }
      #endregion
    }
  }
}
