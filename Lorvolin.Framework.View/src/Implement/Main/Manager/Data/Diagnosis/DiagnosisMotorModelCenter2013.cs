namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// 駆動モーター診断用データ(センター２０１３)。
    /// エラーコードは2014年型と同じで、型だけを分ける(保証モデルも2013と2014は同じ設問)。
    /// </summary>
    public class DiagnosisMotorModelCenter2013 : DiagnosisMotorModelCenter2014
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        /// <param name="manager">ファンクションマネージャー機能</param>
        public DiagnosisMotorModelCenter2013(FunctionManager manager) :
            base(manager)
        {
        }
    }
}
