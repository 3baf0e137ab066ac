/*
 * Sets up the Center2017GX0 history file type as five sections added to _listData in fixed order:
 * basic, diagnosis, control, GX0 motor and battery data. Before history data is read,
 * DiagnosisManager is cleared for the Center2017_GX0 apparatus type; the after-read hook does
 * nothing.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 「ドライブ_定速」-「その他」履歴データ保存クラス
    /// </summary>
    class HistoryDataCenter2017GX0 : HistoryData
    {
        #region インスタンス メソッド

        /// <summary>
        /// インスタンスを生成する
        /// </summary>
        /// <param name="manager">機能マネージャ</param>
        /// <param name="read">保存履歴</param>
        public HistoryDataCenter2017GX0(FunctionManager manager, bool read)
            : base(manager, HistoryFileType.Center2017GX0,read)
        {
            _listData.Add(new HistoryBasicDataCenter2017(manager));
            _listData.Add(new HistoryDiagnosisDataCenter2017(manager));
            _listData.Add(new HistoryControlData(manager));
            _listData.Add(new HistoryMotorDataCenter2017GX0(manager));
            _listData.Add(new HistoryBatteryData(manager));
        }

        #endregion

        #region プロテクテッド メソッド

        /// <summary>
        /// 履歴データ読み込み前に実行する動作
        /// </summary>
        protected override void ActionBeforeUpdateData()
        {
            FunctionManager.DiagnosisManager.Clear(Interface.MotorApparatusType.Center2017_GX0);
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
