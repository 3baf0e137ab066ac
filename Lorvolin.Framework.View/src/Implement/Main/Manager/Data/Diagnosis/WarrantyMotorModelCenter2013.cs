using Lorvolin.Framework.View.Resource;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// CenterModel
    /// </summary>
    public class WarrantyMotorModelCenter2013 : WarrantyMotorBaseModel
    {
        #region コンストラクタとデストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public WarrantyMotorModelCenter2013(FunctionManager manager)
            : base(manager, "DiagnosisMotorQuestion")
        {
        }
        #endregion
    }
}
