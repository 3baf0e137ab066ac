namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 周長設定読込み画面処理（GX1用）
    /// </summary>
    interface IReadPeripheralLengthGx0Page
    {
        /// <summary>
        /// 初期値
        /// </summary>
        void InitializePanel();

        /// <summary>
        /// 画面を閉じる際処理
        /// </summary>
        void ClosePanel();

        /// <summary>
        /// Display更新
        /// </summary>
        void UpdatePanel();

        /// <summary>
        /// 非表示・非アクティブ時true
        /// </summary>
        /// <returns></returns>
        bool Focus();

        /// <summary>
        /// Parameterファイル読み込み要求
        /// </summary>
        /// <param name="e"></param>
        void UpdateFunction(RequestEventArgs e);
    }
}
