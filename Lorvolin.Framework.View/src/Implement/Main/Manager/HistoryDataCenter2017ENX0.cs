/*
 * Sets up the history file for the 2017 E/N motor type. The constructor registers five data parts
 * in a fixed order, and before each history update the diagnosis data for Center2017_ENX0 is
 * cleared.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using Lorvolin.Framework.View.Interface;

    /// <summary>
    ///     D2017E/N 搭載機種の履歴ファイルを管理するクラスです。
    /// </summary>
    internal class HistoryDataCenter2017ENX0 : HistoryData
    {
        #region コンストラクタ＆デストラクタ

        /// <summary>
        ///     D2017E/N 搭載機種用のコンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        /// <param name="read">保存ファイルからの読み込みフラグ</param>
        public HistoryDataCenter2017ENX0(FunctionManager manager, bool read) : base( manager, HistoryFileType.Center2017ENX0, read )
        {
            // The basic and diagnosis parts use 2017 variants, control and battery use the shared
            // types, and the motor part uses the ENX0 variant.
            _listData.Add( new HistoryBasicDataCenter2017( manager ) );
            _listData.Add( new HistoryDiagnosisDataCenter2017( manager ) );
            _listData.Add( new HistoryControlData( manager ) );
            _listData.Add( new HistoryMotorDataCenter2017ENX0( manager ) );
            _listData.Add( new HistoryBatteryData( manager ) );
        }

        #endregion

        #region オーバーライド（abstractメンバー関数）

        /// <summary>
        ///     履歴の更新前動作
        /// </summary>
        protected override void ActionBeforeUpdateData()
        {
            // Only the Center2017_ENX0 diagnosis data is cleared, and nothing at all is done after
            // the update.
            FunctionManager.DiagnosisManager.Clear( MotorApparatusType.Center2017_ENX0 );
        }

        /// <summary>
        ///     履歴の更新後動作
        /// </summary>
        protected override void ActionAfterUpdateData()
        {
        }

        #endregion
    }
}
