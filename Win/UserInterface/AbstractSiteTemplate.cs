using SHARP.Advance.Win.Common;

namespace SHARP.Advance.Win.UserInterface
{
	/// <summary>
	/// 概 要: 新規サイト作成時に利用されるデータ
	/// </summary>
	public abstract class AbstractSiteTemplate
	{
		/// <summary>
		/// Not assigned in this class; it stays null unless a derived class sets it.
		/// </summary>
		protected AdvanceDataAcccessUtil dataAccess;
		/// <summary>
		/// 概 要: 開設サイトで利用する帳票データ作成
		/// </summary>
		public abstract bool CreateTemplate();
	}
}
