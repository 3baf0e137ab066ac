namespace Lorvolin.Framework.View.Implement.Main.Manager.Data.Diagnosis
{
    /// <summary>
    ///     D2017 搭載機種の保証・補償(モータ点検)情報クラスです。
    /// </summary>
    public class WarrantyMotorModelCenter2017X0 : WarrantyMotorBaseModel
    {
        #region コンストラクタ&デストラクタ

        /// <summary>
        ///     コンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        public WarrantyMotorModelCenter2017X0(FunctionManager manager) : base( manager, "DiagnosisMotorQuestion" )
        {
        }

        #endregion
    }
}
