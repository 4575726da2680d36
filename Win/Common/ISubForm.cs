namespace SHARP.Advance.Win.Common
{
	/// <summary>
	/// ISubForm の概要の説明です。
	/// </summary>
	public interface ISubForm
	{
		/// <summary>
		/// The returned flag is the only save outcome this interface reports to callers.
		/// </summary>
		bool SaveData();
	}
}
