/*
 * Maps motor error numbers 1 to 11 to main-area group IDs. The map goes into the _dicErrCode
 * dictionary inherited from DiagnosisMotorBaseModel.
 */
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;
using System;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public class DiagnosisMotorModelFront2014Torque : DiagnosisMotorBaseModel
    {
        public DiagnosisMotorModelFront2014Torque(FunctionManager manager) :
            base(manager)
        {
          
        }


        /// <summary>
        /// Each key maps to the group ID with the same number suffix, so key 7 maps to
        /// wMotorModelFront2014Torque7.
        /// </summary>
        public override void InitErrList()
        {
            // A duplicate key makes Add throw, and the empty catch keeps the entries added before
            // it.
            try
            {
                _dicErrCode.Add(1, MainAreaGroupIDs.wMotorModelFront2014Torque1);
                _dicErrCode.Add(2, MainAreaGroupIDs.wMotorModelFront2014Torque2);
                _dicErrCode.Add(3, MainAreaGroupIDs.wMotorModelFront2014Torque3);
                _dicErrCode.Add(4, MainAreaGroupIDs.wMotorModelFront2014Torque4);
                _dicErrCode.Add(5, MainAreaGroupIDs.wMotorModelFront2014Torque5);
                _dicErrCode.Add(6, MainAreaGroupIDs.wMotorModelFront2014Torque6);
                _dicErrCode.Add(7, MainAreaGroupIDs.wMotorModelFront2014Torque7);
                _dicErrCode.Add(8, MainAreaGroupIDs.wMotorModelFront2014Torque8);
                _dicErrCode.Add(9, MainAreaGroupIDs.wMotorModelFront2014Torque9);
                _dicErrCode.Add(10, MainAreaGroupIDs.wMotorModelFront2014Torque10);
                _dicErrCode.Add(11, MainAreaGroupIDs.wMotorModelFront2014Torque11);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
