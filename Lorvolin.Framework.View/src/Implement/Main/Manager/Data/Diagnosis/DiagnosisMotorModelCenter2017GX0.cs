/*
 * Motor diagnosis model that fills the error-code table it inherits, _dicErrCode, with a fixed map
 * from numeric codes to MainAreaGroupIDs error IDs. Construction only forwards the
 * FunctionManager, so the table is filled only when InitErrList runs, and that method adds entries
 * without clearing anything first. The codes run from 1 to 60. Codes 1 to 40 are contiguous. Codes
 * 41 to 43, 45, 53, 54 and 56 get no entry, so the offset between a code and its ID number changes
 * after each gap.
 */
using System.Windows.Forms.DataVisualization.Charting;
using Lorvolin.Framework.View.Resource.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis;
using MainAreaGroupIDs = Lorvolin.Framework.View.Resource.Interface.ErrorSet.MainAreaGroupIDs;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    public class DiagnosisMotorModelCenter2017GX0 : DiagnosisMotorBaseModel
    {


        public DiagnosisMotorModelCenter2017GX0(FunctionManager manager)
            :base(manager)
        {
        }
        /// <summary>
        /// All Add calls share one try block with an empty catch. If one Add throws, the rest are
        /// skipped and the caller sees no error.
        /// </summary>
        public override void InitErrList()
        {
            try
            {
                // First run: code n maps to id_Error_ID(n + 52). Code 1 gives ID053 and code 40
                // gives ID092.
                _dicErrCode.Add(1, MainAreaGroupIDs.id_Error_ID053);
                _dicErrCode.Add(2, MainAreaGroupIDs.id_Error_ID054);
                _dicErrCode.Add(3, MainAreaGroupIDs.id_Error_ID055);
                _dicErrCode.Add(4, MainAreaGroupIDs.id_Error_ID056);
                _dicErrCode.Add(5, MainAreaGroupIDs.id_Error_ID057);
                _dicErrCode.Add(6, MainAreaGroupIDs.id_Error_ID058);
                _dicErrCode.Add(7, MainAreaGroupIDs.id_Error_ID059);
                _dicErrCode.Add(8, MainAreaGroupIDs.id_Error_ID060);
                _dicErrCode.Add(9, MainAreaGroupIDs.id_Error_ID061);
                _dicErrCode.Add(10, MainAreaGroupIDs.id_Error_ID062);
                _dicErrCode.Add(11, MainAreaGroupIDs.id_Error_ID063);
                _dicErrCode.Add(12, MainAreaGroupIDs.id_Error_ID064);
                _dicErrCode.Add(13, MainAreaGroupIDs.id_Error_ID065);
                _dicErrCode.Add(14, MainAreaGroupIDs.id_Error_ID066);
                _dicErrCode.Add(15, MainAreaGroupIDs.id_Error_ID067);
                _dicErrCode.Add(16, MainAreaGroupIDs.id_Error_ID068);
                _dicErrCode.Add(17, MainAreaGroupIDs.id_Error_ID069);
                _dicErrCode.Add(18, MainAreaGroupIDs.id_Error_ID070);
                _dicErrCode.Add(19, MainAreaGroupIDs.id_Error_ID071);
                _dicErrCode.Add(20, MainAreaGroupIDs.id_Error_ID072);
                _dicErrCode.Add(21, MainAreaGroupIDs.id_Error_ID073);
                _dicErrCode.Add(22, MainAreaGroupIDs.id_Error_ID074);
                _dicErrCode.Add(23, MainAreaGroupIDs.id_Error_ID075);
                _dicErrCode.Add(24, MainAreaGroupIDs.id_Error_ID076);
                _dicErrCode.Add(25, MainAreaGroupIDs.id_Error_ID077);
                _dicErrCode.Add(26, MainAreaGroupIDs.id_Error_ID078);
                _dicErrCode.Add(27, MainAreaGroupIDs.id_Error_ID079);
                _dicErrCode.Add(28, MainAreaGroupIDs.id_Error_ID080);
                _dicErrCode.Add(29, MainAreaGroupIDs.id_Error_ID081);
                _dicErrCode.Add(30, MainAreaGroupIDs.id_Error_ID082);
                _dicErrCode.Add(31, MainAreaGroupIDs.id_Error_ID083);
                _dicErrCode.Add(32, MainAreaGroupIDs.id_Error_ID084);
                _dicErrCode.Add(33, MainAreaGroupIDs.id_Error_ID085);
                _dicErrCode.Add(34, MainAreaGroupIDs.id_Error_ID086);
                _dicErrCode.Add(35, MainAreaGroupIDs.id_Error_ID087);
                _dicErrCode.Add(36, MainAreaGroupIDs.id_Error_ID088);
                _dicErrCode.Add(37, MainAreaGroupIDs.id_Error_ID089);
                _dicErrCode.Add(38, MainAreaGroupIDs.id_Error_ID090);
                _dicErrCode.Add(39, MainAreaGroupIDs.id_Error_ID091);
                _dicErrCode.Add(40, MainAreaGroupIDs.id_Error_ID092);
                // After the gap at codes 41 to 43 the numbering picks up at ID094, so ID093 is
                // never used. Code 44 gives ID094, an offset of 50.
                _dicErrCode.Add(44, MainAreaGroupIDs.id_Error_ID094);
                // Code 45 has no entry. From code 46 to code 52 the offset is 49, so 46 gives
                // ID095 and 52 gives ID101.
                _dicErrCode.Add(46, MainAreaGroupIDs.id_Error_ID095);
                _dicErrCode.Add(47, MainAreaGroupIDs.id_Error_ID096);
                _dicErrCode.Add(48, MainAreaGroupIDs.id_Error_ID097);
                _dicErrCode.Add(49, MainAreaGroupIDs.id_Error_ID098);
                _dicErrCode.Add(50, MainAreaGroupIDs.id_Error_ID099);
                _dicErrCode.Add(51, MainAreaGroupIDs.id_Error_ID100);
                _dicErrCode.Add(52, MainAreaGroupIDs.id_Error_ID101);
                // Codes 53 and 54 have no entry. Code 55 gives ID102, an offset of 47.
                _dicErrCode.Add(55, MainAreaGroupIDs.id_Error_ID102);
                // Code 56 has no entry. From code 57 to code 60 the offset is 46, so 57 gives
                // ID103 and 60 gives ID106.
                _dicErrCode.Add(57, MainAreaGroupIDs.id_Error_ID103);
                _dicErrCode.Add(58, MainAreaGroupIDs.id_Error_ID104);
                _dicErrCode.Add(59, MainAreaGroupIDs.id_Error_ID105);
                // Last entry. Code 60 is the highest code mapped, and no code above it gets an
                // error ID.
                _dicErrCode.Add(60, MainAreaGroupIDs.id_Error_ID106);
            }
            catch { }
        }
    }
}
