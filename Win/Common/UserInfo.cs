/*
 * Holds a user's id, password, name, date and remark as strings, and
 * AdvanceProperties.UserInfoData keeps the current instance.
 */
using System;
namespace SHARP.Advance.Win.Common
{
	/// <summary>
	/// ログインユーザーの情報を保持するクラスです。
	/// </summary>
	public class UserInfo
	{
		private string _id ;
		private string _psw ;
		private string _name;
		private string _date;
		private string _remark;

		public string Id 
		{
			set{_id = value;}
			get{return _id;}
		}
		public string Password 
		{
			set{_psw = value;}
			get{return _psw;}
		}
		public string Name 
		{
			set{_name = value;}
			get{return _name;}
		}
		public string Date 
		{
			set{_date = value;}
			get{return _date;}
		}
		public string Remark 
		{
			set{_remark = value;}
			get{return _remark;}
		}
		public  UserInfo()
		{
			// Every field starts as an empty string, so the getters return "" rather than null
			// until a setter stores something else.
			_id       = String.Empty;
			_psw      = String.Empty;
			_name     = String.Empty;
			_date     = String.Empty;
			_remark   = String.Empty;
		}

	} // class

} // namespace
