/*
 * Motor warranty model with no behaviour of its own; it only hands WarrantyMotorBaseModel the
 * manager and the string "DiagnosisMotorQuestion".
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Interface.Utility;
using System.Windows.Forms;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public class WarrantyMotorModelCenter2017GX0 : WarrantyMotorBaseModel
    {
        #region constructor
        public WarrantyMotorModelCenter2017GX0(FunctionManager manager)
            : base(manager, "DiagnosisMotorQuestion")
        {
        }
        #endregion
    }
}
