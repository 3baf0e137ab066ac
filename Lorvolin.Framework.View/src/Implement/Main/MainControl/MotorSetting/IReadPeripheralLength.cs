namespace Lorvolin.Framework.View.Implement.Main.MainControl.MotorSetting
{
    /// <summary>
    /// 周長設定画面処理（GX1以外用）
    /// </summary>
    public interface IReadPeripheralLength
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
        /// Parameterファイル読み込み要求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void UpdateFunction(object sender, ref RequestEventArgs e);
    }
}
