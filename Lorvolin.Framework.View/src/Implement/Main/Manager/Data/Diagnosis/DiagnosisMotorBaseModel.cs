using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// モーター診断結果のベースモデルクラス
    /// </summary>
    public abstract class DiagnosisMotorBaseModel : DiagnosisBaseModel
    {
        /// <summary>
        /// constracta
        /// </summary>
        /// <param name="manager">ファンクションマネージャ</param>
        public DiagnosisMotorBaseModel(FunctionManager manager)
            : base(manager)
        {
        }
    }
}
