namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 検出器異常検出クラス（センター２０１７ GX0）
    /// GX0 は ENX0 と同じコマンド（I_Data_3E / Ec_39 / Ec_3A）と同じエラー情報で診断するため、判定も ENX0 と共通
    /// </summary>
    internal class CheckMotorCenter2017GX0 : CheckMotorCenter2017ENX0
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">ファンクションマネージャ</param>
        public CheckMotorCenter2017GX0(FunctionManager manager)
            : base(manager)
        {
        }
    }
}
