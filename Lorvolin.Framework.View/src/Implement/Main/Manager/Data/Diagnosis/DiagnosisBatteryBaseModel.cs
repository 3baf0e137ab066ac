/*
 * Abstract layer between DiagnosisBaseModel and battery diagnosis models; it adds no members and
 * hands the FunctionManager straight to the base constructor.
 */
using System.Windows.Forms.DataVisualization.Charting;
using Lorvolin.Framework.View.Resource.Interface;


namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public abstract class DiagnosisBatteryBaseModel : DiagnosisBaseModel
    {
        public DiagnosisBatteryBaseModel(FunctionManager manager)
            : base(manager)
        {
        }
    }
}
