/*
 * Fills the error-code table inherited from the base diagnosis controller with fifteen entries
 * that map codes 1 to 15 onto model-number error groups. The constructor only hands the
 * FunctionManager to the base class, so this override supplies the only behaviour here: the table
 * contents that base-class code looks codes up in.
 */
using MainAreaGroupIDs = Lorvolin.Framework.View.Resource.Interface.ErrorSet.MainAreaGroupIDs;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// 診断コントローラクラス
    /// </summary>
    public class DiagnosisControlerModelErgonomic : DiagnosisControlerBaseModel
    {
        /// <summary>
        /// 診断コントローラクラス
        /// </summary>
        /// <param name="manager">機能管理クラス</param>
        public DiagnosisControlerModelErgonomic(FunctionManager manager)
            :
            base(manager)
        {
        }

        #region パブリック関数
        /// <summary>
        /// 型番エラーの発生内容の初期化を行います
        /// </summary>
        public override void InitErrList()
        {
            // The whole fill sits in one try block. If any Add throws, the entries after it are
            // not added and the exception is discarded, so the table can end up partly filled with
            // no sign to the caller.
            try
            {
                // Keys run 1 to 15 without gaps, but the group IDs they map to skip some suffixes
                // (4, 6 and 14 are not used). Each key's position decides which group it reports,
                // so inserting an entry means renumbering every key after it.
                _dicErrCode.Add(1, MainAreaGroupIDs.ModelNumError0);
                _dicErrCode.Add(2, MainAreaGroupIDs.ModelNumError1);
                _dicErrCode.Add(3, MainAreaGroupIDs.ModelNumError2);
                _dicErrCode.Add(4, MainAreaGroupIDs.ModelNumError3);
                _dicErrCode.Add(5, MainAreaGroupIDs.ModelNumError5);
                _dicErrCode.Add(6, MainAreaGroupIDs.ModelNumError7);
                _dicErrCode.Add(7, MainAreaGroupIDs.ModelNumError8);
                _dicErrCode.Add(8, MainAreaGroupIDs.ModelNumError9);
                _dicErrCode.Add(9, MainAreaGroupIDs.ModelNumError10);
                _dicErrCode.Add(10, MainAreaGroupIDs.ModelNumError11);
                _dicErrCode.Add(11, MainAreaGroupIDs.ModelNumError12);
                _dicErrCode.Add(12, MainAreaGroupIDs.ModelNumError13);
                // The two trailing marks name the error groups on this line and the next, which
                // are the 13th and 14th keys.
                _dicErrCode.Add(13, MainAreaGroupIDs.ModelNumError15);//ERR_15
                _dicErrCode.Add(14, MainAreaGroupIDs.ModelNumError16);//ERR_16
                _dicErrCode.Add(15, MainAreaGroupIDs.ModelNumError17);
            }
            catch
            { }
        }
        #endregion
    }
}
