namespace SHARP.Advance.Win.UserInterface
{
    public partial class P0311
    {
        /// <summary>
        /// 画面の動作モード
        /// </summary>
        public enum P0311OperationMode
        {
            /// <summary>
            /// 未指定(InitAddMode / InitModifyMode の呼出し前)
            /// </summary>
            ModeUndefined,
            /// <summary>
            /// 商品登録
            /// </summary>
            ModeAdd,
            /// <summary>
            /// 商品編集
            /// </summary>
            ModeModify
        }
    }
}
