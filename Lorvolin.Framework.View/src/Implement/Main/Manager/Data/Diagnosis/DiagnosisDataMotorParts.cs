/*
 * Supplies the motor-unit interview and warranty-check models to DiagnosisDataBase, choosing them
 * from the manager's MotorApparatus. Both overrides recognize only the Front2014 apparatus and
 * return null for every other type; how a null result is handled is left to the base class.
 */
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// ●モータユニット問診
    /// </summary>
    public class DiagnosisDataMotorParts : DiagnosisDataBase
    {
        /// <summary>
        /// ●モータユニット問診
        /// </summary>
        /// <param name="manager"></param>
        public DiagnosisDataMotorParts(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// ●モータユニット問診設問取得
        /// </summary>
        /// <param name="manager"></param>
        /// <returns></returns>
        protected override DiagnosisBaseModel GetDiagnosis(FunctionManager manager)
        {
            // Only Front2014 gets an interview model; its constructor receives the same manager.
            if (manager.MotorApparatus == MotorApparatusType.Front2014)
            {
                //●●●モータ選択（Front2014）●●●
                return new DiagnosisMotorModelFront2014Motor(manager);
            }
            // Any other apparatus, including the Center models, gets null.
            return null;
        }

        /// <summary>
        /// ●モータユニット保証確認
        /// </summary>
        /// <param name="manager"></param>
        /// <returns></returns>
        protected override WarrantyBaseModel GetWarranty(FunctionManager manager)
        {
            if (manager.MotorApparatus == MotorApparatusType.Front2014)
            {
                //■■■モータユニット保証確認(Front2014)■■■
                return new WarrantyMotorModelFront2014Motor(manager);
            }
            // As with the interview, no warranty model exists here for any apparatus other than
            // Front2014.
            return null;
        }
    }
}
