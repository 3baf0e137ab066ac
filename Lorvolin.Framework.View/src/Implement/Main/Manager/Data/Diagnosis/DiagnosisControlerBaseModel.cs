using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// コントローラー診断結果のベースモデルクラス
    /// </summary>
    public abstract class DiagnosisControlerBaseModel : DiagnosisBaseModel
    {
        /// <summary>
        /// constracta
        /// </summary>
        /// <param name="manager">ファンクションマネージャ</param>
        public DiagnosisControlerBaseModel(FunctionManager manager)
            : base(manager)
        {
        }
    }
}
