/*
 * Warranty model for the Center2017ENX0 motor; it only passes the manager and the
 * "DiagnosisMotorQuestion" key to WarrantyMotorBaseModel.
 */
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public class WarrantyMotorModelCenter2017ENX0 : WarrantyMotorBaseModel
    {
        public WarrantyMotorModelCenter2017ENX0(FunctionManager manager)
            : base(manager, "DiagnosisMotorQuestion")
        {
        }
    }
}
