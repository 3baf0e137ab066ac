/*
 * Sets up the Front2014Other history file type as five sections added to _listData in fixed order:
 * basic, diagnosis, control, motor data built with MotorType.Other, and battery data. Before
 * history data is read, DiagnosisManager is cleared for the Front2014 apparatus type; the
 * after-read hook does nothing.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 「フロント」-「その他」履歴データ保存クラス
    /// </summary>
    class HistoryDataFront2014Other : HistoryData
    {
        #region インスタンス メソッド

        /// <summary>
        /// インスタンスを生成する
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        /// <param name="read">保存履歴</param>
        public HistoryDataFront2014Other(FunctionManager manager, bool read)
            : base(manager, HistoryFileType.Front2014Other, read)
        {
            _listData.Add(new HistoryBasicDataFront2014(manager));
            _listData.Add(new HistoryDiagnosisDataFront2014(manager));
            _listData.Add(new HistoryControlData(manager));
            _listData.Add(new HistoryMotorDataFront2014(manager, HistoryMotorData.MotorType.Other));
            _listData.Add(new HistoryBatteryData(manager));
        }

        #endregion

        #region プロテクテッド メソッド

        /// <summary>
        /// 履歴データ読み込み前に実行する動作
        /// </summary>
        protected override void ActionBeforeUpdateData()
        {
            FunctionManager.DiagnosisManager.Clear(Interface.MotorApparatusType.Front2014);
        }

        /// <summary>
        /// 履歴データ読み込み後に実行する動作
        /// </summary>
        protected override void ActionAfterUpdateData()
        {
        }

        #endregion
    }
}
