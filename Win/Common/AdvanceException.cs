using System;

namespace SHARP.Advance.Win.Common
{
	/// <summary>
	/// 本システムの例外処理を捕捉するクラスです
	/// </summary>
	public class AdvanceException:Exception
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public AdvanceException()
		{
		}
		
		/// <summary>
		/// 新規に AdvanceExceptionインスタンスを初期化し，指定通知文を使用して，例外を生成します。
		/// </summary>
		/// <param name="msg">エラーを表現したメッセージ。ベースのメッセージは原因の追及にも役立ちます。</param>
		public AdvanceException(string msg) : base(msg)
		{
		}
		
		/// <summary>
		/// 新規に AdvanceExceptionインスタンスを初期化し，指定通知文と指定内部例外への参照を使用して，例外を生成します。
		/// </summary>
		/// <param name="msg">エラーを表現したメッセージ。ベースのメッセージは原因の追及にも役立ちます。</param>
		/// <param name="ex">System.Exceptionのインスタンス</param>
		public AdvanceException(string msg, Exception ex) : base(msg, ex)
		{
		}
	}
}
