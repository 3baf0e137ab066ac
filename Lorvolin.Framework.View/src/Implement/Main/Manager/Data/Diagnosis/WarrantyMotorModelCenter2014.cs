/*
 * Adds no behaviour of its own: it only passes the function manager and the question key
 * "DiagnosisMotorQuestion" to WarrantyMotorBaseModel.
 */
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// モータ保障モデル（モータ）
    /// </summary>
    public class WarrantyMotorModelCenter2014 : WarrantyMotorBaseModel
    {
        public WarrantyMotorModelCenter2014(FunctionManager manager) : base(manager, "DiagnosisMotorQuestion")
        {
        }
    }
}
