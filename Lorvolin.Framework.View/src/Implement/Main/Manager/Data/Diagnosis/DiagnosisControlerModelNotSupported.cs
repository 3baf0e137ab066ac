/*
 * Supplies the error set for a control-panel response frame that used an unsupported communication
 * method. The code table stays empty, and GetErrInfo yields the single group ID_0028, or null if
 * the lookup fails.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    using Resource;
    using Resource.Factory;
    using Resource.Interface;
    using Resource.Interface.ErrorSet;

    /// <summary>
    ///     未対応の通信方式により、制御盤より取得した応答フレームの
    ///     解析時に発生したエラーに対して取得エラーを返却します。
    /// </summary>
    public class DiagnosisControlerModelNotSupported : DiagnosisControlerBaseModel
    {
        #region コンストラクタ&デストラクタ

        /// <summary>
        ///     診断情報(制御盤)クラスのコンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public DiagnosisControlerModelNotSupported(FunctionManager manager) : base( manager )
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
                // The lookup runs again on every call, and nothing is kept between calls.
                return ResourceFactory.GetErrorSetManager().CreateErrorString().GetErrorSet(MainAreaGroupIDs.ID_0028);
            }
            catch
            {
                // Any exception while reaching the manager or the group is swallowed, so callers
                // must treat null as "no error information".
                return null;
            }
        }

        #endregion
    }
}
