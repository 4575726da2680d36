/*
 * Edits the shipping-fee setup. One part is a grid of delivery types, each with a one-letter fee
 * type, a nationwide fee and one fee per prefecture. The other part is a single record of shipping
 * display, calculation method, free-shipping threshold and sales-terms text. Load builds the grid
 * columns, fills the rows through S0305Logic and shows the first row from
 * S0305DataAccess.LoadCarriage. A hidden status column marks each row READ or ADD: deleting a READ
 * row records its ID in _delList, while an ADD row is only removed from the grid. Save packs the
 * fields, the grid source and the delete list into S0305Data and writes them in one transaction.
 */
namespace SHARP.Advance.Win.UserInterface
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using Infragistics.Win.UltraWinGrid;
    using SHARP.Advance.Win.Common;

    /// <summary>
    /// 送料計算パターン画面のクラスです。
    /// 配送タイプ（DT_CARRIAGE_TYPE）と、送料・販売条件（DT_CARRIAGE）を設定します。
    /// </summary>
    public partial class S0305 : BasePopUpForm
    {
        #region private定数

        /// <summary>列番号：配送タイプID</summary>
        private const int COL_DELI_TYPE_ID = 0;
        /// <summary>列番号：配送タイプ名</summary>
        private const int COL_DELI_TYPE_NAME = 1;
        /// <summary>列番号：送料の格</summary>
        private const int COL_CARRIAGE_TYPE = 2;
        /// <summary>列番号：設定</summary>
        private const int COL_SETTING = 52;
        /// <summary>列番号：削除</summary>
        private const int COL_DELETE = 53;
        /// <summary>列番号：行の状態</summary>
        private const int COL_STATUS = 54;

        /// <summary>行の状態：読み込んだ行</summary>
        private const string STATUS_READ = "READ";
        /// <summary>行の状態：追加した行</summary>
        private const string STATUS_ADD = "ADD";

        /// <summary>送料無料の条件なし</summary>
        private const int FREE_SHIPPING_NONE = -999;

        /// <summary>一覧の列（送料は全国一律と、DT_CARRIAGE_TYPE の並びの都道府県）</summary>
        private static readonly string[] FEE_COLUMNS = {
            "全国一律", "北海道", "青森", "岩手", "秋田", "山形", "宮城", "福島", "茨城", "栃木", "山梨", "群馬",
            "東京", "神奈川", "千葉", "埼玉", "長野", "新潟", "石川", "福井", "富山", "静岡", "愛知", "岐阜", "三重",
            "兵庫", "大阪", "京都", "滋賀", "奈良", "和歌山", "岡山", "鳥取", "広島", "島根", "山口", "香川", "徳島",
            "愛媛", "高知", "福岡", "大分", "宮崎", "佐賀", "長崎", "熊本", "鹿児島", "沖縄" };

        #endregion

        #region private変数

        /// <summary>削除した配送タイプのID</summary>
        private List<int> _delList = new List<int>();

        /// <summary>ログクラス。</summary>
        private Logging _log;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// 送料計算パターン画面のコンストラクタです。
        /// </summary>
        public S0305()
        {
            InitializeComponent();

            // The logger is created for the type that declares the constructor, S0305, found
            // through reflection.
            _log = new Logging(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        }

        #endregion

        #region コントロールイベント

        /// <summary>
        /// 画面のロードイベントです。一覧と送料・販売条件を表示します。
        /// </summary>
        private void S0305_Load(object sender, EventArgs e)
        {
            try
            {
                // The columns must exist before SetSource puts rows into udsCarriageType, and
                // every fixed column index used later depends on the layout built here.
                InitGrid();
                S0305Logic.SetSource(this.udsCarriageType);
                // Only the first row of the loaded table is shown; if the table is empty, Rows[0]
                // throws and the catch below logs it and shows the generic error.
                ShowCarriage(S0305DataAccess.LoadCarriage().Rows[0]);
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                new AdvanceMessageBox().ShowUnKnownError();
            }
        }

        /// <summary>
        /// 「追加」ボタンのクリックイベントです。全国一律の配送タイプを一覧の最後に加えます。
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The array is sized to the band's column count, 55 after InitGrid, so every entry not
            // set here stays null, including the ID.
            object[] sRow = new object[this.udsCarriageType.Band.Columns.Count];
            sRow[COL_CARRIAGE_TYPE] = Const.CARRIAGE_TYPE_ZENKOKUICHIRITSU;
            sRow[COL_SETTING] = "設定";
            sRow[COL_DELETE] = "削除";
            // ADD marks a row that did not come from the database, so deleting it before a save
            // skips both the usage check and the delete list.
            sRow[COL_STATUS] = STATUS_ADD;
            this.udsCarriageType.Rows.Add(sRow);
        }

        /// <summary>
        /// 一覧のボタン（設定／削除）のクリックイベントです。
        /// 設定は行の配送タイプ名から編集に入り、削除は行を消します（商品が使っている配送タイプは消しません）。
        /// </summary>
        private void ugdCarriageType_ClickCellButton(object sender, CellEventArgs e)
        {
            // Setting opens no dialog: it moves focus to the name cell of the same row and starts
            // editing there.
            if (e.Cell.Column.Index == COL_SETTING)
            {
                e.Cell.Row.Cells[COL_DELI_TYPE_NAME].Activate();
                this.ugdCarriageType.PerformAction(UltraGridAction.EnterEditMode);
            }
            else if (e.Cell.Column.Index == COL_DELETE)
            {
                int index = e.Cell.Row.Index;
                // Only rows read from the database get the usage check and a recorded ID; an ADD
                // row is just removed from the grid.
                if (Convert.ToString(this.udsCarriageType.Rows[index][COL_STATUS]) == STATUS_READ)
                {
                    int id = Convert.ToInt32(this.udsCarriageType.Rows[index][COL_DELI_TYPE_ID]);
                    // A type still used by an item is kept: the warning is shown and the method
                    // returns before the row is deleted.
                    if (S0305Logic.IsUsedItemInfo(id))
                    {
                        new AdvanceMessageBox().Show("W003", "配送タイプ", Environment.NewLine + "・商品で使われているため削除できません。");
                        return;
                    }
                    // The ID is only held until Save passes the list on; nothing is removed from
                    // the database at this point.
                    _delList.Add(id);
                }
                // Passing false removes the row without the grid's delete confirmation prompt.
                e.Cell.Row.Delete(false);
            }
        }

        /// <summary>
        /// 「保存」ボタンのクリックイベントです。配送タイプと送料・販売条件を1つのトランザクションで保存します。
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits any cell still in edit mode to udsCarriageType, so that GetData reads
                // the latest values.
                this.ugdCarriageType.UpdateData();
                S0305Data data = GetData();
                AdvanceDataAcccessUtil dac = new AdvanceDataAcccessUtil();
                dac.BeginTrans();
                try
                {
                    S0305DataAccess.SaveSetting(data, dac);
                    dac.Commit();
                }
                catch
                {
                    // Rolls back only if the transaction is still open, then rethrows to the outer
                    // handler; _delList and the row states are left unchanged, so a retry sends
                    // the same changes again.
                    if (dac.IsTransaction())
                    {
                        dac.Rollback();
                    }
                    throw;
                }

                // 保存した行は読み込んだ行にする
                _delList.Clear();
                // Rows added before this save are now treated as loaded, so deleting one later
                // goes through the usage check and the delete list.
                for (int i = 0; i < this.udsCarriageType.Rows.Count; i++)
                {
                    this.udsCarriageType.Rows[i][COL_STATUS] = STATUS_READ;
                }
                new AdvanceMessageBox().Show("I001");
            }
            catch (Exception ex)
            {
                _log.Error(ex);
                new AdvanceMessageBox().ShowUnKnownError();
            }
        }

        /// <summary>
        /// 「閉じる」ボタンのクリックイベントです。
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region privateメソッド

        /// <summary>
        /// 一覧の列を作り、グリッドに結び付けます（並びは S0305Logic.SetSource の行の並び）。
        /// </summary>
        private void InitGrid()
        {
            // Column order must match the COL_ constants: ID 0, name 1, fee type 2, the 48
            // FEE_COLUMNS at 3 to 50, description 51, setting 52, delete 53 and status 54;
            // changing the number of fee columns moves the last four away from those constants.
            this.udsCarriageType.Band.Columns.Add("ID", typeof(int));
            this.udsCarriageType.Band.Columns.Add("配送タイプ名", typeof(string));
            this.udsCarriageType.Band.Columns.Add("送料の格(U:全国一律 D:都道府県別)", typeof(string));
            foreach (string fee in FEE_COLUMNS)
            {
                this.udsCarriageType.Band.Columns.Add(fee, typeof(int));
            }
            this.udsCarriageType.Band.Columns.Add("説明", typeof(string));
            this.udsCarriageType.Band.Columns.Add("設定", typeof(string));
            this.udsCarriageType.Band.Columns.Add("削除", typeof(string));
            this.udsCarriageType.Band.Columns.Add("状態", typeof(string));
            this.ugdCarriageType.DataSource = this.udsCarriageType;

            // The display columns come from the bound source, so they are configured only after
            // DataSource is set.
            ColumnsCollection columns = this.ugdCarriageType.DisplayLayout.Bands[0].Columns;
            columns[COL_DELI_TYPE_ID].CellActivation = Activation.NoEdit;
            // One character holds the fee-type letter named in the column header, U or D.
            columns[COL_CARRIAGE_TYPE].MaxLength = 1;
            columns[COL_CARRIAGE_TYPE].Width = 200;
            for (int i = 0; i < FEE_COLUMNS.Length; i++)
            {
                // Indexes i from 0 to 47 map to columns 3 to 50, which are the nationwide fee and
                // the prefecture fees.
                columns[COL_CARRIAGE_TYPE + 1 + i].Width = 60;
            }
            // Button style makes a click raise ClickCellButton, which is handled above.
            columns[COL_SETTING].Style = ColumnStyle.Button;
            columns[COL_DELETE].Style = ColumnStyle.Button;
            // The status is bookkeeping only and is never shown.
            columns[COL_STATUS].Hidden = true;
        }

        /// <summary>
        /// 送料・販売条件（DT_CARRIAGE の行）を表示します。
        /// </summary>
        /// <param name="row">DT_CARRIAGE の行</param>
        private void ShowCarriage(DataRow row)
        {
            this.rdoCarriageDispSuru.Checked = Convert.ToBoolean(row["CARRIAGE_DISP"]);
            // The second radio is always set to the opposite of the first, so exactly one of the
            // two is checked.
            this.rdoCarriageDispShinai.Checked = !this.rdoCarriageDispSuru.Checked;
            string compuMethod = Convert.ToString(row["COMPU_METHOD"]);
            // Each calculation radio is checked only when the stored code equals its constant, so
            // an unknown code leaves all three unchecked.
            this.rdoCompuMethodHighest.Checked = compuMethod == Const.CARRIAGE_COMPUMETHOD_HIGHEST;
            this.rdoCompuMethodAddForType.Checked = compuMethod == Const.CARRIAGE_COMPUMETHOD_ADDFORTYPE;
            this.rdoCompuMethodAddForCommo.Checked = compuMethod == Const.CARRIAGE_COMPUMETHOD_ADDFORCOMMO;
            this.uneFreeShipping.Value = row["FREE_SHIPPING_SET"];
            // Convert.ToString turns DBNull into an empty string, so null columns show as empty
            // text boxes.
            this.txtDistributor.Text = Convert.ToString(row["DISTRIBUTOR"]);
            this.txtPersonCharge.Text = Convert.ToString(row["PERSON_CHARGE"]);
            this.txtAddr.Text = Convert.ToString(row["ADDR"]);
            this.txtContact.Text = Convert.ToString(row["CONTACT"]);
            this.txtOthSalesSub.Text = Convert.ToString(row["OTH_SALES_SUB"]);
            this.txtAppliMethod.Text = Convert.ToString(row["APPLI_METHOD"]);
            this.txtSalesPrice.Text = Convert.ToString(row["SALES_PRICE"]);
            this.txtMannerPayment.Text = Convert.ToString(row["MANNER_PAYMENT"]);
            this.txtDeliveryTime.Text = Convert.ToString(row["DELIVERY_TIME"]);
            this.txtAppliExpDate.Text = Convert.ToString(row["APPLI_EXP_DATE"]);
            this.txtLimitQuantity.Text = Convert.ToString(row["LIMIT_QUANTITY"]);
            this.txtOthSalesTerms.Text = Convert.ToString(row["OTH_SALES_TERMS"]);
            this.txtRtnGoodsExchange.Text = Convert.ToString(row["RTN_GOODS_EXCHANGE"]);
            this.txtIncidentalExpenses.Text = Convert.ToString(row["INCIDENTAL_EXPENSES"]);
            this.txtDocRequest.Text = Convert.ToString(row["DOC_REQUEST"]);
            this.txtTreatmentTax.Text = Convert.ToString(row["TREATMENT_TAX"]);
            this.txtCmdGuarantee.Text = Convert.ToString(row["CMD_GUARANTEE"]);
            this.txtInquiryWindow.Text = Convert.ToString(row["INQUIRY_WINDOW"]);
            this.txtOthOthers.Text = Convert.ToString(row["OTH_OTHERS"]);
        }

        /// <summary>
        /// 画面の入力から保存するデータを作ります。
        /// </summary>
        /// <returns>送料計算パターンデータ</returns>
        private S0305Data GetData()
        {
            S0305Data data = new S0305Data();
            // Only the show radio is stored; the not-show radio is always its opposite.
            data.CarriageDispSuru = this.rdoCarriageDispSuru.Checked;
            data.CompuMethodHighest = this.rdoCompuMethodHighest.Checked;
            data.CompuMethodAddForType = this.rdoCompuMethodAddForType.Checked;
            data.CompuMethodAddForCommo = this.rdoCompuMethodAddForCommo.Checked;
            // An empty numeric editor has a null Value, which is stored as -999
            // (FREE_SHIPPING_NONE), meaning no free-shipping condition.
            data.DelivFreeSetting = this.uneFreeShipping.Value == null ? FREE_SHIPPING_NONE : Convert.ToInt32(this.uneFreeShipping.Value);
            data.Distributor = this.txtDistributor.Text;
            data.PersonCharge = this.txtPersonCharge.Text;
            data.Addr = this.txtAddr.Text;
            data.Contact = this.txtContact.Text;
            data.OthSalesSub = this.txtOthSalesSub.Text;
            data.AppliMethod = this.txtAppliMethod.Text;
            data.SalesPrice = this.txtSalesPrice.Text;
            data.MannerPayment = this.txtMannerPayment.Text;
            data.DeliveryTime = this.txtDeliveryTime.Text;
            data.AppliExpDate = this.txtAppliExpDate.Text;
            data.LimitQuantity = this.txtLimitQuantity.Text;
            data.OthSalesTerms = this.txtOthSalesTerms.Text;
            data.RtnGoodsExchange = this.txtRtnGoodsExchange.Text;
            data.IncidentalExpenses = this.txtIncidentalExpenses.Text;
            data.DocRequest = this.txtDocRequest.Text;
            data.TreatmentTax = this.txtTreatmentTax.Text;
            data.CmdGuarantee = this.txtCmdGuarantee.Text;
            data.InquiryWindow = this.txtInquiryWindow.Text;
            data.OthOthers = this.txtOthOthers.Text;
            // Hands over the IDs gathered by deletes since the last successful save; btnSave
            // clears the list only after a commit.
            data.DelList = _delList;
            // The grid source goes over as it is, including the ADD/READ status column.
            data.UltraSource = this.udsCarriageType;
            return data;
        }

        #endregion
    }
}
