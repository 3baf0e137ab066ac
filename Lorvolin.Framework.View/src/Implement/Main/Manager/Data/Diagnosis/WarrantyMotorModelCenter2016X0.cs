namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// 保証/診断対象机種の固有値（保証/診断項目）
    /// </summary>
    public class WarrantyMotorModelCenter2016X0 : WarrantyMotorBaseModel
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="manager"></param>
        public WarrantyMotorModelCenter2016X0(FunctionManager manager) : base(manager, "DiagnosisMotorQuestion")
        {
        }
    }
}
