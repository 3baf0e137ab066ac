/*
 * Supplies the error set for a combination of battery count and recorded-data count that is not
 * supported. No code-to-error mappings are added, and GetErrInfo fetches one fixed error group
 * from the resource layer, or returns null when that lookup fails.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    using Resource;
    using Resource.Factory;
    using Resource.Interface;
    using Resource.Interface.ErrorSet;

    /// <summary>
    ///     電池の接続台数と記録データの接続台数の組合せが
    ///     サポート外の場合のエラーをセットで扱うクラスです。
    /// </summary>
    public sealed class DiagnosisBatteryModelNotSupportedCombination : DiagnosisMotorBaseModel
    {
        #region コンストラクタ&デストラクタ

        /// <summary>
        ///     モータ診断情報クラスのコンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public DiagnosisBatteryModelNotSupportedCombination(FunctionManager manager) : base( manager )
        {
        }
 
        #endregion

        #region オーバーライド（publicメンバー関数）

        /// <summary>
        /// エラーコードに対するエラー番号を設定
        /// </summary>
        public override void InitErrList()
        {
        }

        /// <summary>
        ///     エラー情報を取得
        /// </summary>
        /// <returns>取得したエラー情報(該当の情報が無い場合はnullを返します)</returns>
        public override IErrorSet GetErrInfo()
        {
            try
            {
                // Each call builds a new error-string resource from the error-set manager and
                // looks up the fixed group ID_0132; no error code is consulted.
                return ResourceFactory.GetErrorSetManager().CreateErrorString().GetErrorSet(MainAreaGroupIDs.ID_0132);
            }
            catch
            {
                // Any exception on the way to the group is dropped, so callers must read null as
                // "no error information".
                return null;
            }
        }

        #endregion
    }
}
