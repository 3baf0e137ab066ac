using System;

namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// ボタンアクション情報構造体
	/// </summary>
    public struct ButtonActionInfo
    {
		/// <summary>
		/// アクション
		/// </summary>
        public ButtonAction Action;

		/// <summary>
		/// パラメータ１
		/// </summary>
        public int Parameter1;

		/// <summary>
		/// パラメータ２
		/// </summary>
        public int Parameter2;


		/// <summary>
		/// コンストラクタ１
		/// </summary>
		/// <param name="action"></param>
        public ButtonActionInfo( ButtonAction action )
        {
            this.Action = action;
            // Unused parameters are zeroed so every constructor leaves the struct fully set.
            this.Parameter1 = 0;
            this.Parameter2 = 0;
        }


		/// <summary>
		/// コンストラクタ２
		/// </summary>
		/// <param name="action"></param>
		/// <param name="param1"></param>
        public ButtonActionInfo( ButtonAction action,
                                int param1 )
        {
            this.Action = action;
            this.Parameter1 = param1;
            // Parameter2 defaults to zero when only one parameter is given.
            this.Parameter2 = 0;
        }


		/// <summary>
		/// コンストラクタ３
		/// </summary>
		/// <param name="action"></param>
		/// <param name="param1"></param>
		/// <param name="param2"></param>
        public ButtonActionInfo( ButtonAction action,
                                int param1,
                                int param2 )
        {
            this.Action = action;
            this.Parameter1 = param1;
            this.Parameter2 = param2;
        }
    }
}
