/*
 * Builds the battery diagnosis data. It picks a diagnosis model from two support checks and always
 * uses the PCT warranty model. It decides the compensation result from the graph check, the
 * warranty result and the current diagnosis result, in that order.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// バッテリ単体診断クラス。
    /// </summary>
    public class DiagnosisDataBattery : DiagnosisDataBase
    {

        public  DiagnosisDataBattery(FunctionManager manager) : base(manager){ }

        protected override DiagnosisBaseModel GetDiagnosis(FunctionManager manager)
        {
            // Connection support is checked first, so when both checks fail the combination model
            // is returned.
            if (!manager.ConnectionControl.IsDiagnosisSupported) { return new DiagnosisBatteryModelNotSupportedCombination(manager); }
            if (!manager.BatteryControl.IsDiagnosisSupported) { return new DiagnosisBatteryModelNotSupported(manager); }
            return new DiagnosisBatteryModelPCT(manager);
        }

        protected override WarrantyBaseModel GetWarranty(FunctionManager manager)
        {
            return new WarrantyBatteryModelPCT(manager);
        }

        protected override DiagnosisCompensationResult GetWrResult()
        {
            bool? cmpFromGraph = FuncManager.BatteryControl.ChkCompensationFromGraph();
            // A connected battery whose graph check gives null returns Cannot before the warranty
            // is consulted.
            if ((FuncManager.IsConnectBattery == true) && (cmpFromGraph == null)) { return DiagnosisCompensationResult.Cannot; }
            if ((this.Warranty == null) || (this.Diagnosis == null)) { return DiagnosisCompensationResult.Cannot; }
            DiagnosisCompensationResult? result = this.Warranty.GetResult();
            // Example: the warranty gives null, the diagnosis type is not ERROR and cmpFromGraph
            // is false, or null with no battery connected, so the result is NG; with cmpFromGraph
            // true it is OK.
            if (result != null) { return (DiagnosisCompensationResult)result; }
            Lorvolin.Framework.View.Resource.Interface.IErrorSet dgInf = DxErrInfo; //今回の診断結果を取得。
            FormatUtil.DignoisResultType dType = FormatUtil.GetDignoisResultType(dgInf);
            if (dType == FormatUtil.DignoisResultType.ERROR) { return DiagnosisCompensationResult.OK; } //異常あり。
            if (cmpFromGraph == true) { return DiagnosisCompensationResult.OK; }
            return DiagnosisCompensationResult.NG; //その他。
        }        

    }
}
