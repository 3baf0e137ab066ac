/*
 * Keeps one lazily created error-string resource and checks resource availability by passing the
 * Overview of its resource-check error set to the base check.
 */
using Lorvolin.Framework.View.Resource.Implement.ErrorSet;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;

namespace Lorvolin.Framework.View.Resource.Implement.Manager
{
	internal class ErrorSetManager : BaseStringManager, IErrorSetManager
	{
		private ErrorString _errorString;
		/// <summary>
		/// エラーセット文字リソースクラスのインスタンス作成
		/// </summary>
		/// <returns>ErrorString</returns>
		public IErrorString CreateErrorString()
		{
			// The instance is created on the first call and reused afterwards.
			if (_errorString == null)
			{
				_errorString = new ErrorString();
			}
			return _errorString;
		}

		/// <summary>
		/// リソースの検索チェックを行います
		/// </summary>
		public new bool CheckResource()	
		{
			IErrorString service = CreateErrorString();
			var eSet = service.GetErrorSet(MainAreaGroupIDs.ResourceCheck);
			// Because this method is declared with new, calls through a base-class reference run
			// the base version instead.
			return base.CheckResource(eSet.Overview);
		}

	}
}
