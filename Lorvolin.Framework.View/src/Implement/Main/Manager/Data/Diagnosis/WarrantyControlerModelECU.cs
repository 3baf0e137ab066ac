/*
 * Controller warranty model that passes the manager and the string "DiagnosisControlPartsQuestion"
 * to its base and overrides GetResult to return NG every time, whatever state the base holds.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public class WarrantyControlerModelECU : Manager.Data.Diagnosis.WarrantyControlerBaseModel
    {
        #region constructor

        public WarrantyControlerModelECU(FunctionManager manager)
            : base(manager, "DiagnosisControlPartsQuestion")
        {
        }
        #endregion

        #region method

        public override DiagnosisCompensationResult? GetResult()
        {
            return DiagnosisCompensationResult.NG;
        }
        #endregion
    }
}
