/*
 * Battery diagnosis model that fills the error-code table it inherits, _dicErrCode, with a fixed
 * set of entries. Each numeric code from 1 to 25 is paired with an error ID from MainAreaGroupIDs.
 * Construction only forwards the FunctionManager, so the table stays as it was until InitErrList
 * runs. The method only adds entries and never clears the table first.
 */
using System.Windows.Forms.DataVisualization.Charting;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis;
using MainAreaGroupIDs = Lorvolin.Framework.View.Resource.Interface.ErrorSet.MainAreaGroupIDs;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public class DiagnosisBatteryModelPCT : DiagnosisBatteryBaseModel
    {
        public DiagnosisBatteryModelPCT(FunctionManager manager)
            : base(manager)
        {
        }
        /// <summary>
        /// The pairing is a constant offset: code n maps to id_Error_ID(n + 16). For example, code
        /// 1 gives ID017 and code 25 gives ID041.
        /// </summary>
        public override void InitErrList()
        {
            try
            {
                // Entries are added one at a time inside one try block. If any Add throws, the
                // entries after it are not added.
                _dicErrCode.Add(1, MainAreaGroupIDs.id_Error_ID017);
                _dicErrCode.Add(2, MainAreaGroupIDs.id_Error_ID018);
                _dicErrCode.Add(3, MainAreaGroupIDs.id_Error_ID019);
                _dicErrCode.Add(4, MainAreaGroupIDs.id_Error_ID020);
                _dicErrCode.Add(5, MainAreaGroupIDs.id_Error_ID021);
                _dicErrCode.Add(6, MainAreaGroupIDs.id_Error_ID022);
                _dicErrCode.Add(7, MainAreaGroupIDs.id_Error_ID023);
                _dicErrCode.Add(8, MainAreaGroupIDs.id_Error_ID024);
                _dicErrCode.Add(9, MainAreaGroupIDs.id_Error_ID025);
                _dicErrCode.Add(10, MainAreaGroupIDs.id_Error_ID026);
                _dicErrCode.Add(11, MainAreaGroupIDs.id_Error_ID027);
                _dicErrCode.Add(12, MainAreaGroupIDs.id_Error_ID028);
                _dicErrCode.Add(13, MainAreaGroupIDs.id_Error_ID029);
                _dicErrCode.Add(14, MainAreaGroupIDs.id_Error_ID030);
                _dicErrCode.Add(15, MainAreaGroupIDs.id_Error_ID031);
                _dicErrCode.Add(16, MainAreaGroupIDs.id_Error_ID032);
                _dicErrCode.Add(17, MainAreaGroupIDs.id_Error_ID033);
                _dicErrCode.Add(18, MainAreaGroupIDs.id_Error_ID034);
                _dicErrCode.Add(19, MainAreaGroupIDs.id_Error_ID035);
                _dicErrCode.Add(20, MainAreaGroupIDs.id_Error_ID036);
                _dicErrCode.Add(21, MainAreaGroupIDs.id_Error_ID037);
                _dicErrCode.Add(22, MainAreaGroupIDs.id_Error_ID038);
                _dicErrCode.Add(23, MainAreaGroupIDs.id_Error_ID039);
                _dicErrCode.Add(24, MainAreaGroupIDs.id_Error_ID040);
                // Last entry, so only codes 1 to 25 are mapped. Any exception raised above is
                // swallowed by the empty catch below, and the method then returns with the table
                // partly filled.
                _dicErrCode.Add(25, MainAreaGroupIDs.id_Error_ID041);
            }
            catch { }
        }
    }
}
