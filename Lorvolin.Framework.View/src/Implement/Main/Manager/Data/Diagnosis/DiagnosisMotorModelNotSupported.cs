/*
 * Stands in for a motor model that diagnosis does not support. Its error list is never filled, and
 * the only error information it reports is the fixed error set for the unsupported-unit
 * description, looked up through the resource factory.
 */
using System;
using Lorvolin.Framework.View.Resource;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    /// DiagnosisMotorModelNotSupported
    /// </summary>
    public sealed class DiagnosisMotorModelNotSupported : DiagnosisMotorBaseModel
    {
        #region コンストラクタとデストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DiagnosisMotorModelNotSupported(FunctionManager manager) : base(manager)
        {
        }
        #endregion

        #region Public Method
        /// <summary>
        /// リストを初期化する
        /// </summary>
        public override void InitErrList()
        {
            // 何もしない
        }

        /// <summary>
        /// エラー情報を取得する
        /// </summary>
        /// <returns>エラー情報</returns>
        public override Resource.Interface.IErrorSet GetErrInfo()
        {
            // If building the manager, the string factory or the group lookup throws, callers get
            // null instead of an exception, so they must check the result for null.
            try
            {
                return ResourceFactory.GetErrorSetManager().CreateErrorString().GetErrorSet(Resource.Interface.ErrorSet.MainAreaGroupIDs.MotorNotSupportedUnitDescription);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion
    }
}
