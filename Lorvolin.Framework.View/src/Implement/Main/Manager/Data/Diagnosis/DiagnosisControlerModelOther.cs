/*
 * Maps controller error numbers 1 to 14 to their main-area group IDs. The map goes into the
 * _dicErrCode dictionary inherited from DiagnosisControlerBaseModel.
 */
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.ErrorSet;
using System;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public class DiagnosisControlerModelOther : DiagnosisControlerBaseModel
    {
        public DiagnosisControlerModelOther(FunctionManager manager) :
            base(manager)
        {
        }


        /// <summary>
        /// Keys run without gaps from 1 to 14, but the group IDs they point to skip some suffixes.
        /// Key 4 maps to Other5, key 5 to Other7, and key 12 to Other15.
        /// </summary>
        public override void InitErrList()
        {
            // Dictionary.Add throws on a duplicate key, for example when this runs a second time
            // on the same dictionary. The empty catch swallows that exception, so the pairs added
            // before the throw stay in place.
            try
            {
                _dicErrCode.Add(1, MainAreaGroupIDs.wControlerModelOther1);
                _dicErrCode.Add(2, MainAreaGroupIDs.wControlerModelOther2);
                _dicErrCode.Add(3, MainAreaGroupIDs.wControlerModelOther3);
                _dicErrCode.Add(4, MainAreaGroupIDs.wControlerModelOther5);
                _dicErrCode.Add(5, MainAreaGroupIDs.wControlerModelOther7);
                _dicErrCode.Add(6, MainAreaGroupIDs.wControlerModelOther8);
                _dicErrCode.Add(7, MainAreaGroupIDs.wControlerModelOther9);
                _dicErrCode.Add(8, MainAreaGroupIDs.wControlerModelOther10);
                _dicErrCode.Add(9, MainAreaGroupIDs.wControlerModelOther11);
                _dicErrCode.Add(10, MainAreaGroupIDs.wControlerModelOther12);
                _dicErrCode.Add(11, MainAreaGroupIDs.wControlerModelOther13);
                _dicErrCode.Add(12, MainAreaGroupIDs.wControlerModelOther15);
                _dicErrCode.Add(13, MainAreaGroupIDs.wControlerModelOther16);
                _dicErrCode.Add(14, MainAreaGroupIDs.wControlerModelOther17);
            }
            catch (Exception ex)
            {
            }
        }
    }
}
