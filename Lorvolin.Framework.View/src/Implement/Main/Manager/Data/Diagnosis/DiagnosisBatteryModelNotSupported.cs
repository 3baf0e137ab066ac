/*
 * Gives diagnosis data for a battery configuration that is not registered for diagnosis.
 * InitErrList builds nothing, and GetErrInfo looks up the UnknownModel error set of the main area
 * group through the resource factory.
 */
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface;
using ErrorSet = Lorvolin.Framework.View.Resource.Interface.ErrorSet;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// 診断対象未登録の電池構成取得クラス
    /// </summary>
    public class DiagnosisBatteryModelNotSupported : DiagnosisBatteryBaseModel
    {
        #region コンストラクタ
        /// <summary>
        /// コンスラクタ
        /// </summary>
        /// <param name="manager">内部保持Manager</param>
        public DiagnosisBatteryModelNotSupported(FunctionManager manager)
            : base(manager)
        {
        }
        #endregion

        /// <summary>
        /// エラー情報作成
        /// (エラー情報条件取得では使用しない)
        /// </summary>
        public override void InitErrList()
        {
        
        }

        /// <summary>
        /// 診断対象未登録の電池構成の条件を取得します
        /// </summary>
        /// <returns>Class UnknownModelクラスを返します</returns>
        public override IErrorSet GetErrInfo()
        {
            // Any exception from the factory chain or the lookup is caught and turned into a null
            // result, so callers have to handle null.
            try
            {
                return ResourceFactory.GetErrorSetManager()
                                      .CreateErrorString()
                                      .GetErrorSet(ErrorSet.MainAreaGroupIDs.UnknownModel);
            }
            catch
            {
                return null;
            }
        }
    }
}
