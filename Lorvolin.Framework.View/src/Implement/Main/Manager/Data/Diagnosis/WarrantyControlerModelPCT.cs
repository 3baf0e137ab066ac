/*
 * Supplies its base warranty model with the manager and the fixed string
 * "DiagnosisControlPartsQuestion", and adds no behaviour of its own.
 */
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// 保証書コントローラー購入時の書込み情報モデルクラス。
    /// </summary>
    public class WarrantyControlerModelPCT : WarrantyControlerBaseModel
    {

        public WarrantyControlerModelPCT(FunctionManager manager) : base(manager, "DiagnosisControlPartsQuestion") { }

    }
}
