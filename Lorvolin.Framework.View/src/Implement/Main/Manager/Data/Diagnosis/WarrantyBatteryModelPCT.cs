namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// バッテリ保証確認モデル(PCT)。
    /// </summary>
    public class WarrantyBatteryModelPCT : WarrantyBatteryBaseModel
    {
        /// <summary>
        /// Passes the question-set key the base model uses for the battery warranty questions.
        /// </summary>
        public WarrantyBatteryModelPCT(FunctionManager manager) : base(manager, "DiagnosisBatteryQuestion") { }
    }
}
