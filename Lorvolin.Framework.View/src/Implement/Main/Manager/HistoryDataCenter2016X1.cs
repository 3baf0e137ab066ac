/*
 * Sets up the history file for the 2016 X1 motor type. The constructor registers five data parts
 * in a fixed order, and before each history update the diagnosis data for Center2016_X1 is
 * cleared.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using Lorvolin.Framework.View.Interface;

    /// <summary>
    ///     D2016(世代)搭載機種(X1)の履歴ファイルを管理するクラスです。
    /// </summary>
    internal class HistoryDataCenter2016X1 : HistoryData
    {
        #region コンストラクタ＆デストラクタ

        /// <summary>
        ///     D2016(世代)搭載機種(X1)用のコンストラクタ
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        /// <param name="read">保存ファイルからの読み込みフラグ</param>
        public HistoryDataCenter2016X1(FunctionManager manager, bool read) : base( manager, HistoryFileType.Center2016X1, read )
        {
            // The basic and diagnosis parts use 2016 variants, control and battery use the shared
            // types, and the motor part uses the X1 variant.
            _listData.Add( new HistoryBasicDataCenter2016( manager ) );
            _listData.Add( new HistoryDiagnosisDataCenter2016( manager ) );
            _listData.Add( new HistoryControlData( manager ) );
            _listData.Add( new HistoryMotorDataCenter2016X1( manager ) );
            _listData.Add( new HistoryBatteryData( manager ) );
        }

        #endregion

        #region オーバーライド（abstractメンバー関数）

        /// <summary>
        ///     履歴の更新前動作
        /// </summary>
        protected override void ActionBeforeUpdateData()
        {
            // Only the Center2016_X1 diagnosis data is cleared, and nothing at all is done after
            // the update.
            FunctionManager.DiagnosisManager.Clear( MotorApparatusType.Center2016_X1 );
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
