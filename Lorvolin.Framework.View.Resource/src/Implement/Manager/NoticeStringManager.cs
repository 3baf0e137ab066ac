/*
 * Keeps one lazily created main and one setting notice string resource per manager. Resource
 * availability is checked by passing the main resource's "ResourceCheck" string to the base check.
 */
using Lorvolin.Framework.View.Resource.Implement.Notice;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.Notice;

namespace Lorvolin.Framework.View.Resource.Implement.Manager
{
	/// <summary>
	/// 通知文字列リソース管理クラスのインスタンスです。
	/// </summary>
	internal class NoticeStringManager : BaseStringManager, INoticeStringManager
	{
		#region 内部メンバ変数

		/// <summary>メイン通知</summary>
        private MainString _mainString;
		/// <summary>設定通知</summary>
        private SettingString _settingString;

		#endregion

		#region パブリック関数

		/// <summary>
		/// メイン通知のインスタンスを作成します。
		/// </summary>
		/// <returns>メイン通知のインスタンス</returns>
		public IMainString CreateMain()
		{
			// The first call creates the instance, and later calls return the same one.
			if (_mainString == null)
			{
                _mainString = new MainString();
			}
			return _mainString;
		}

		/// <summary>
		/// 設定通知のインスタンスを作成します。
		/// </summary>
		/// <returns>設定通知のインスタンス</returns>
		public ISettingString CreateSetting()
		{
			if (_settingString == null)
			{
                _settingString = new SettingString();
			}
			return _settingString;
		}

		/// <summary>
		/// リソースの検索チェックを行います
		/// </summary>
		public new bool CheckResource()
		{
			// Because this method hides the base one with new, only calls through this type reach
			// it. It creates the main resource if needed.
			IMainString service = CreateMain();
			string checkString = service.GetString("ResourceCheck");
			return base.CheckResource(checkString);
		}
		#endregion
	}
}
