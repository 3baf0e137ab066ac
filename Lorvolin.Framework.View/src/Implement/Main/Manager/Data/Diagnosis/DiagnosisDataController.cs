/*
 * Picks the concrete diagnosis and warranty model classes for the connected control apparatus.
 * GetDiagnosis and GetWarranty override DiagnosisDataBase hooks, receive the function manager, and
 * return a new model chosen from manager.ControlApparatus.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    using Lorvolin.Framework.View.Interface;

    /// <summary>
    /// 
    /// </summary>
    public class DiagnosisDataController : DiagnosisDataBase
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="manager"></param>
        public DiagnosisDataController(FunctionManager manager) : base(manager)
        {
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override DiagnosisBaseModel GetDiagnosis(FunctionManager manager)
        {
            DiagnosisBaseModel model;
            //機種が対応していない場合
            if (!manager.ConnectionControl.IsDiagnosisSupported)
            {
                model = new DiagnosisControlerModelNotSupported(manager);
                return model;
            }
            switch (manager.ControlApparatus)
            {
                case ControlApparatusType.CenterLcdSwitch:
                    model = new DiagnosisControlerModelCenterLCD(manager);
                    break;
                case ControlApparatusType.Ergonomic:
                    model = new DiagnosisControlerModelErgonomic(manager);
                    break;
                case ControlApparatusType.BikeTechECU:
                    model = new DiagnosisControlerModelECU(manager);
                    break;
                // Any apparatus value not listed, including values added to the enum later, gets
                // the Other model.
                default:
                    model = new DiagnosisControlerModelOther(manager);
                    break;
            }
            return model;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override WarrantyBaseModel GetWarranty(FunctionManager manager)
        {
            WarrantyBaseModel model;
            // Warranty has no support check: only BikeTechECU gets its own model, and every other
            // type, supported or not, gets the PCT model.
            switch (manager.ControlApparatus)
            {
                case ControlApparatusType.BikeTechECU:
                    model = new WarrantyControlerModelECU(manager);
                    break;
                default:
                    model = new WarrantyControlerModelPCT(manager);
                    break;
            }
            return model;
        }
    }
}
