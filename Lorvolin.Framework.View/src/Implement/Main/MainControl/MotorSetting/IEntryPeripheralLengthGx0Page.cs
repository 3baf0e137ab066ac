namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 周長設定画面処理（GX1用）
    /// </summary>
    interface IEntryPeripheralLengthGx0Page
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
        /// Returns a bool like Control.Focus, so callers can tell whether focus was taken.
        /// </summary>
        bool Focus();

        /// <summary>
        /// Reports through its return value whether an active control was set.
        /// </summary>
        bool SetActiveControl();

        /// <summary>
        /// Parameterファイル読み込み要求
        /// </summary>
        /// <param name="e"></param>
        void UpdateFunction(RequestEventArgs e);

        /// <summary>
        /// Prmパラメータファイルのロード
        /// </summary>
        /// <param name="param"></param>
        void LoadPrmFile(PeripheralLengthParameter param);
    }
}
