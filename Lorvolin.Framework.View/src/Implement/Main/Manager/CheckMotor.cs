/*
 * Motor-specific check class built on CheckBase that adds bit-mask tests for motor error and
 * warning codes.
 */
using Lorvolin.Framework.View.Interface;
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// ■各機種の差異を吸収するためのCheck用クラスを作っておく事。
    /// </summary>
    class CheckMotor : CheckBase
    {
        protected const double TorqueVoltage_max = 1.5;
        protected const double TorqueVoltage_min = 0.1;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">System管理クラスインスタンス</param>
        public CheckMotor(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// エラー情報に含まれるデータより、対象のエラー情報が発生しているかどうかを判定する。
        /// </summary>
        /// <param name="bitcheck">判定ビット</param>
        /// <param name="btData">エラー情報</param>
        /// <returns>false:発生している true:発生していない</returns>
        protected bool StatusCheck(int bitcheck, int btData)
        {
            // ■エラー情報が特定値であるかを判定する(ビット1=>0)
            // 機種依存の情報はここで補正する事。
            // 共通の内容のみ判定する事。
            var investigation = (bitcheck & btData) == bitcheck;
            // The result is inverted: false means every bit of bitcheck is set in btData. With
            // bitcheck 0x05, btData 0x07 gives 0x05 and false, while btData 0x04 gives 0x04 and
            // true; a bitcheck of 0 always gives false.
            if (investigation)
            {
                return false;
            }
            return true;
        }
        protected bool StatusCheckEcError(MotorEcErrorType bitcheck, int btData)
        {
            // Bits 16 to 23 of the error code are cleared before testing, so only the remaining
            // bits must be present in btData; warnings are tested with the full value.
            return this.StatusCheck((int)bitcheck & ~0xFF0000, btData);
        }
        protected bool StatusCheckEcWarning(MotorEcWarningType bitcheck, int btData)
        {
            return this.StatusCheck((int)bitcheck, btData);
        }

        /// <summary>
        /// モーター診断エラーチェック
        /// </summary>
        /// <param name="isConnection">接続状態(true:成功/false:失敗)</param>
        public override void CheckDiagnosisError(bool isConnection)
        {
        }
    }
}
