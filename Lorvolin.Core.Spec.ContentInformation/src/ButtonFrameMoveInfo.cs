namespace Lorvolin.Core.Spec.ContentInformation
{
	/// <summary>
	/// ボタンフレーム移動情報構造体
	/// </summary>
    public struct ButtonFrameMoveInfo
    {
		/// <summary>
		/// 上へ移動するボタン番号
		/// </summary>
        public int Up;

		/// <summary>
		/// 下へ移動するボタン番号
		/// </summary>
        public int Down;

		/// <summary>
		/// 左へ移動するボタン番号
		/// </summary>
        public int Left;

		/// <summary>
		/// 右へ移動するボタン番号
		/// </summary>
        public int Right;


		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="up"></param>
		/// <param name="down"></param>
		/// <param name="left"></param>
		/// <param name="right"></param>
        public ButtonFrameMoveInfo( int up,
                                    int down,
                                    int left,
                                    int right )
        {
            // Each field holds the button number reached by that direction; no range is checked
            // here.
            this.Up = up;
            this.Down = down;
            this.Left = left;
            this.Right = right;
        }
    }
}
