/*
 * Reduces the battery's state to one diagnosis status number and stores it in
 * DiagnosisManager.BatteryData.DxStatus. Status 1 is the default. A connection first sets 25. A
 * scan of the current status flags can replace that with the first failing flag's number, and a
 * low degradation rate can then give 24.
 */
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// バッテリチェック管理クラス
    /// </summary>
    /// <remarks>
    /// ステータスは DiagnosisBatteryModelPCT の表（1～25）の番号：1 未接続、2～23 現在の状態フラグ
    /// （BatteryStatusType の順、値+2）、24 劣化度が判定容量（[Battery] DegradationRateBorderline）未満、25 正常。
    /// </remarks>
    class CheckBattery : CheckBase
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">ファンクション制御クラス</param>
        public CheckBattery(FunctionManager manager) : base(manager) { }

        /// <summary>
        /// バッテリエラー確認
        /// </summary>
        /// <param name="isConnection">接続状態(true:成功/false:失敗)</param>
        public override void CheckDiagnosisError(bool isConnection)
        {
            // 1 is kept when isConnection is false. Exceptions are swallowed, so status keeps
            // whatever value it held when one was thrown.
            int status = 1;
            try
            {
                BatteryControl battery = this.Manager.BatteryControl;
                if (isConnection)
                {
                    status = 25;
                    // The first flag that reads false decides the status as its enum value plus 2.
                    // For example, a failing flag with value 3 gives status 5, and later flags are
                    // not checked.
                    for (int type = (int)BatteryStatusType.DataRomErr; type <= (int)BatteryStatusType.OverDischarge; type++)
                    {
                        if (!battery.GetStatusFlag((BatteryStatusType)type, BatteryStatusData.Now))
                        {
                            status = type + 2;
                            break;
                        }
                    }

                    // A negative rate skips the degradation test. 24 is set only when every flag
                    // passed and 0 <= rate < border.
                    int rate = battery.GetDegradationRateValue(-1);
                    if (status == 25 && 0 <= rate && rate < battery.GetDegradationRateBorder())
                    {
                        status = 24;
                    }
                }
            }
            catch
            {
            }

            // The status is written even after a swallowed exception.
            this.Manager.DiagnosisManager.BatteryData.DxStatus = status;
        }
    }
}
