using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// ●トルクセンサ(スループットセット)問診
    /// </summary>
    public class DiagnosisDataMotorTorque : DiagnosisDataBase
    {
        /// <summary>
        /// ●トルクセンサ問診
        /// </summary>
        /// <param name="manager"></param>
        public DiagnosisDataMotorTorque(FunctionManager manager)
            : base(manager)
        {
        }

        /// <summary>
        /// ●トルクセンサ問診設問取得
        /// </summary>
        /// <param name="manager"></param>
        /// <returns></returns>
        protected override DiagnosisBaseModel GetDiagnosis(FunctionManager manager)
        {
            // Only Front2014 has a separate torque sensor; every other apparatus type gets null.
            if (manager.MotorApparatus == MotorApparatusType.Front2014)
            {
                return new DiagnosisMotorModelFront2014Torque(manager);
            }
            return null;
        }

        /// <summary>
        /// ●トルクセンサ保証確認
        /// </summary>
        /// <param name="manager"></param>
        /// <returns></returns>
        protected override WarrantyBaseModel GetWarranty(FunctionManager manager)
        {
            if (manager.MotorApparatus == MotorApparatusType.Front2014)
            {
                return new WarrantyMotorModelFront2014Torque(manager);
            }
            return null;
        }
    }
}
