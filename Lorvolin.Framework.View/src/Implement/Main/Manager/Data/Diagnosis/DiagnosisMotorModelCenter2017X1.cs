/*
 * Fills the inherited error-code table for this motor type, mapping one-byte codes to 2017-series
 * error groups. InitErrList only writes into _dicErrCode; nothing in this class reads it back. The
 * whole fill runs in one try block, so a failure part way through leaves the table partly filled.
 * Codes that are not listed get no entry at all, so this table gives them no group.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    ///     D2017搭載機種の着脱式モータの点検情報クラスです。
    /// </summary>
    public class DiagnosisMotorModelCenter2017X1 : DiagnosisMotorBaseModel
    {
        #region コンストラクタ&デストラクタ

        /// <summary>
        ///     モータ診断情報クラスのコンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public DiagnosisMotorModelCenter2017X1(FunctionManager manager) : base( manager )
        {
        }
 
        #endregion

        #region オーバーライド（publicメンバー関数）

        /// <summary>
        ///     エラーコードに対するエラー番号を設定
        /// </summary>
        public override void InitErrList()
        {
            // All the Add calls share one try with an empty catch. If any Add throws, the
            // exception is dropped and every entry after it is never added, so the table can end
            // up partly filled with nothing to show for it.
            try
            {
                // Codes 0x01 through 0x28 form an unbroken run, and the group number is the code
                // plus 64. For example, 0x0A is 10, and 10 + 64 gives ID_0074_2017; the last of
                // the run, 0x28 (40), gives ID_0104_2017.
                _dicErrCode.Add(0x01, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0065_2017);
                _dicErrCode.Add(0x02, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0066_2017);
                _dicErrCode.Add(0x03, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0067_2017);
                _dicErrCode.Add(0x04, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0068_2017);
                _dicErrCode.Add(0x05, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0069_2017);
                _dicErrCode.Add(0x06, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0070_2017);
                _dicErrCode.Add(0x07, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0071_2017);
                _dicErrCode.Add(0x08, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0072_2017);
                _dicErrCode.Add(0x09, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0073_2017);
                _dicErrCode.Add(0x0A, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0074_2017);
                _dicErrCode.Add(0x0B, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0075_2017);
                _dicErrCode.Add(0x0C, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0076_2017);
                _dicErrCode.Add(0x0D, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0077_2017);
                _dicErrCode.Add(0x0E, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0078_2017);
                _dicErrCode.Add(0x0F, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0079_2017);
                _dicErrCode.Add(0x10, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0080_2017);
                _dicErrCode.Add(0x11, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0081_2017);
                _dicErrCode.Add(0x12, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0082_2017);
                _dicErrCode.Add(0x13, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0083_2017);
                _dicErrCode.Add(0x14, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0084_2017);
                _dicErrCode.Add(0x15, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0085_2017);
                _dicErrCode.Add(0x16, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0086_2017);
                _dicErrCode.Add(0x17, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0087_2017);
                _dicErrCode.Add(0x18, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0088_2017);
                _dicErrCode.Add(0x19, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0089_2017);
                _dicErrCode.Add(0x1A, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0090_2017);
                _dicErrCode.Add(0x1B, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0091_2017);
                _dicErrCode.Add(0x1C, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0092_2017);
                _dicErrCode.Add(0x1D, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0093_2017);
                _dicErrCode.Add(0x1E, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0094_2017);
                _dicErrCode.Add(0x1F, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0095_2017);
                _dicErrCode.Add(0x20, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0096_2017);
                _dicErrCode.Add(0x21, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0097_2017);
                _dicErrCode.Add(0x22, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0098_2017);
                _dicErrCode.Add(0x23, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0099_2017);
                _dicErrCode.Add(0x24, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0100_2017);
                _dicErrCode.Add(0x25, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0101_2017);
                _dicErrCode.Add(0x26, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0102_2017);
                _dicErrCode.Add(0x27, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0103_2017);
                _dicErrCode.Add(0x28, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0104_2017);
                // The run breaks here. Codes 0x29 to 0x2B and 0x2D get no entry, group number 0105
                // is not used in this table, and 0x2C (44) maps to ID_0106_2017, so the plus-64
                // rule no longer holds.
                _dicErrCode.Add(0x2C, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0106_2017);
                // Codes 0x2E to 0x34 step one to one with groups 0107 to 0113, which is now the
                // code plus 61. For example, 0x30 is 48, and 48 + 61 gives ID_0109_2017.
                _dicErrCode.Add(0x2E, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0107_2017);
                _dicErrCode.Add(0x2F, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0108_2017);
                _dicErrCode.Add(0x30, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0109_2017);
                _dicErrCode.Add(0x31, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0110_2017);
                _dicErrCode.Add(0x32, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0111_2017);
                _dicErrCode.Add(0x33, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0112_2017);
                // 0x34 is the highest code mapped, so any larger byte has no entry.
                _dicErrCode.Add(0x34, Resource.Interface.ErrorSet.MainAreaGroupIDs.ID_0113_2017);
            }
            catch
            {
            }
        }
        #endregion
    }
}
