/*
 * Declares operations a parent form offers its child forms: CSV export, folder and site name
 * updates, stock saving through a data access object, and preview handling.
 */
namespace SHARP.Advance.Win.Common
{
	/// <summary>
	/// IFormParent の概要の説明です。
	/// </summary>
	public interface IFormParent
	{
		void ShowCsvExport();
		void UpdateFolderInfo( string folderName);
		void SaveModuleStock(AdvanceDataAcccessUtil dac);
		void SavePartsStock(AdvanceDataAcccessUtil dac);
		void SaveInquiryPartsStock(AdvanceDataAcccessUtil dac);
		void ReleasePreview();
		void RestorePostprocessing();
		void SetSiteName(string siteName);
		void ClosePreview();
	}
}
