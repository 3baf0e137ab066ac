using Lorvolin.Framework.View.Implement.Main.MainControl.MoterSetting.PeripheralLength;

namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 周長設定画面処理（GX1以外用）
    /// </summary>
    public interface IWritePeripheralLength
    {
        /// <summary>
        /// Parameterファイル読み込み要求割り込み用デリゲート
        /// </summary>
        RequestEventHandler ActionEvent
        {
            // A handler attached here takes requests to load a Parameter file. Its ref argument
            // lets the handler change the request it is given.
            get;
            set;
        }
        /// <summary>
        /// 制御部画面操作マネージャー
        /// </summary>
        PeripheralLengthSettingCtrlManager CtrlManager
        {
            // Get-only, so the implementing page owns the manager and callers cannot replace it.
            get;
        }
        /// <summary>
        /// Prmパラメータファイルのロード
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        bool PrmFileLoad(PeripheralLengthParameter param, bool isErrorMsg = true);

        /// <summary>
        /// 表示ユーザーパラメータです、NCバイクは表示されます。
        /// </summary>
        void UpdateParam();

        /// <summary>
        /// パラメータボタン押下
        /// </summary>
        void OnParameterWrite(ref RequestEventArgs e);

        /// <summary>
        /// 初期値
        /// </summary>
        void InitializePanel();

        /// <summary>
        /// 画面を閉じる際処理
        /// </summary>
        void ClosePanel();

        /// <summary>
        /// Parameterファイル読み込み要求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UpdateFunction(object sender, ref RequestEventArgs e);
        /// <summary>
        /// Tells whether the clock settings apply. This matches CreateParameter, which fills
        /// ControlTime only for control apparatus with an operating unit.
        /// </summary>
        bool IsClockVisible();
        /// <summary>
        /// Returns a bool so a caller can act on the result of the warning before going on.
        /// </summary>
        bool ShowWarning();
    }
}
