/*
 * Adds no members of its own. The constructor only forwards the manager, and all behaviour is
 * inherited from DiagnosisControlerModelOther.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// ECU(BikeTechECU)のコントローラー診断モデル。
    /// ECU専用のエラー表はなく、その他の操作部と同じエラーコードを使う。保証はWarrantyControlerModelECUが常にNGとする。
    /// </summary>
    public class DiagnosisControlerModelECU : DiagnosisControlerModelOther
    {
        public DiagnosisControlerModelECU(FunctionManager manager) :
            base(manager)
        {
        }
    }
}
