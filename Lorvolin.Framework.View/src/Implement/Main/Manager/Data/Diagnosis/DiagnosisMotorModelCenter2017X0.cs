/*
 * Sets, for this motor model, the error message ID shown for each diagnosis number, by filling the
 * inherited _dicErrCode in InitErrList. Codes 1 to 40 map to the IDs of the same number, followed
 * by 44 and 46 to 51, so 41–43, 45 and anything above 51 have no entry. Code 44 uses the plain
 * ERR_CODE44 text, and the table ends at 51. The numbers written by
 * CheckMotorCenter2014.CheckDiagnosisError (1–26, 39, 40, 44, 46) all have entries.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    using Lorvolin.Framework.View.Resource.Interface;
    using ErrorSet = Lorvolin.Framework.View.Resource.Interface.ErrorSet;

    /// <summary>
    /// 診断対象機種の固有値(SW検出データ)
    /// </summary>
    public class DiagnosisMotorModelCenter2017X0 : DiagnosisMotorBaseModel
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="manager"></param>
        public DiagnosisMotorModelCenter2017X0(FunctionManager manager)
            : base(manager)
        {
        }
        /// <summary>
        /// 表示エラー文言情報。
        /// </summary>
        public override void InitErrList()
        {
            // All entries are added inside one try with an empty catch. A throwing Add, for
            // example on a duplicate key, ends the loading quietly, and only the entries added
            // before it remain.
            try
            {

                // The key is the diagnosis code and the value picks the message text; for example
                // code 21, the torque-voltage range result of the check chain, maps to ERR_CODE21.
                _dicErrCode.Add(1, ErrorSet.MainAreaGroupIDs.ERR_CODE1);
                _dicErrCode.Add(2, ErrorSet.MainAreaGroupIDs.ERR_CODE2);
                _dicErrCode.Add(3, ErrorSet.MainAreaGroupIDs.ERR_CODE3);
                _dicErrCode.Add(4, ErrorSet.MainAreaGroupIDs.ERR_CODE4);
                _dicErrCode.Add(5, ErrorSet.MainAreaGroupIDs.ERR_CODE5);
                _dicErrCode.Add(6, ErrorSet.MainAreaGroupIDs.ERR_CODE6);
                _dicErrCode.Add(7, ErrorSet.MainAreaGroupIDs.ERR_CODE7);
                _dicErrCode.Add(8, ErrorSet.MainAreaGroupIDs.ERR_CODE8);
                _dicErrCode.Add(9, ErrorSet.MainAreaGroupIDs.ERR_CODE9);
                _dicErrCode.Add(10, ErrorSet.MainAreaGroupIDs.ERR_CODE10);
                _dicErrCode.Add(11, ErrorSet.MainAreaGroupIDs.ERR_CODE11);
                _dicErrCode.Add(12, ErrorSet.MainAreaGroupIDs.ERR_CODE12);
                _dicErrCode.Add(13, ErrorSet.MainAreaGroupIDs.ERR_CODE13);
                _dicErrCode.Add(14, ErrorSet.MainAreaGroupIDs.ERR_CODE14);
                _dicErrCode.Add(15, ErrorSet.MainAreaGroupIDs.ERR_CODE15);
                _dicErrCode.Add(16, ErrorSet.MainAreaGroupIDs.ERR_CODE16);
                _dicErrCode.Add(17, ErrorSet.MainAreaGroupIDs.ERR_CODE17);
                _dicErrCode.Add(18, ErrorSet.MainAreaGroupIDs.ERR_CODE18);
                _dicErrCode.Add(19, ErrorSet.MainAreaGroupIDs.ERR_CODE19);
                _dicErrCode.Add(20, ErrorSet.MainAreaGroupIDs.ERR_CODE20);
                _dicErrCode.Add(21, ErrorSet.MainAreaGroupIDs.ERR_CODE21);
                _dicErrCode.Add(22, ErrorSet.MainAreaGroupIDs.ERR_CODE22);
                _dicErrCode.Add(23, ErrorSet.MainAreaGroupIDs.ERR_CODE23);
                _dicErrCode.Add(24, ErrorSet.MainAreaGroupIDs.ERR_CODE24);
                _dicErrCode.Add(25, ErrorSet.MainAreaGroupIDs.ERR_CODE25);
                _dicErrCode.Add(26, ErrorSet.MainAreaGroupIDs.ERR_CODE26);
                _dicErrCode.Add(27, ErrorSet.MainAreaGroupIDs.ERR_CODE27);
                _dicErrCode.Add(28, ErrorSet.MainAreaGroupIDs.ERR_CODE28);
                _dicErrCode.Add(29, ErrorSet.MainAreaGroupIDs.ERR_CODE29);
                _dicErrCode.Add(30, ErrorSet.MainAreaGroupIDs.ERR_CODE30);
                _dicErrCode.Add(31, ErrorSet.MainAreaGroupIDs.ERR_CODE31);
                _dicErrCode.Add(32, ErrorSet.MainAreaGroupIDs.ERR_CODE32);
                _dicErrCode.Add(33, ErrorSet.MainAreaGroupIDs.ERR_CODE33);
                _dicErrCode.Add(34, ErrorSet.MainAreaGroupIDs.ERR_CODE34);
                _dicErrCode.Add(35, ErrorSet.MainAreaGroupIDs.ERR_CODE35);
                _dicErrCode.Add(36, ErrorSet.MainAreaGroupIDs.ERR_CODE36);
                _dicErrCode.Add(37, ErrorSet.MainAreaGroupIDs.ERR_CODE37);
                _dicErrCode.Add(38, ErrorSet.MainAreaGroupIDs.ERR_CODE38);
                _dicErrCode.Add(39, ErrorSet.MainAreaGroupIDs.ERR_CODE39);
                _dicErrCode.Add(40, ErrorSet.MainAreaGroupIDs.ERR_CODE40);
                // Code 44 maps to the plain ERR_CODE44 message for this model.
                _dicErrCode.Add(44, ErrorSet.MainAreaGroupIDs.ERR_CODE44);
                _dicErrCode.Add(46, ErrorSet.MainAreaGroupIDs.ERR_CODE46);
                _dicErrCode.Add(47, ErrorSet.MainAreaGroupIDs.ERR_CODE47);
                _dicErrCode.Add(48, ErrorSet.MainAreaGroupIDs.ERR_CODE48);
                _dicErrCode.Add(49, ErrorSet.MainAreaGroupIDs.ERR_CODE49);
                _dicErrCode.Add(50, ErrorSet.MainAreaGroupIDs.ERR_CODE50);
                // The table ends at 51, so a code 52 finds no message for this model.
                _dicErrCode.Add(51, ErrorSet.MainAreaGroupIDs.ERR_CODE51);
            }
            catch { }
        }
    }
}
