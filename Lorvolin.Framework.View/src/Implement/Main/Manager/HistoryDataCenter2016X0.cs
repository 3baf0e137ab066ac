/*
 * Builds the history record for the Center2016X0 motor unit. The constructor passes
 * HistoryFileType.Center2016X0 and the read flag to HistoryData, then registers five data sections
 * in _listData. Before each update it clears the DiagnosisManager data kept for Center2016_X0.
 * Nothing is done after the update.
 */
namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    using Lorvolin.Framework.View.Interface;
    /// <summary>
    /// モータユニット履歴情報。
    /// </summary>
    internal class HistoryDataCenter2016X0 : HistoryData
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="read"></param>
        public HistoryDataCenter2016X0(FunctionManager manager, bool read)
            :
            base(manager, HistoryFileType.Center2016X0, read)
        {
            // The sections are basic, diagnosis, control, motor and battery data. The control and
            // battery sections are shared classes, while the others are the Center2016 variants.
            this._listData.Add(new HistoryBasicDataCenter2016(manager));
            this._listData.Add(new HistoryDiagnosisDataCenter2016(manager));
            this._listData.Add(new HistoryControlData(manager));
            this._listData.Add(new HistoryMotorDataCenter2016X0(manager));
            this._listData.Add(new HistoryBatteryData(manager));
        }
        /// <summary>
        /// 履歴データ更新前のポスト処理。
        /// </summary>
        protected override void ActionBeforeUpdateData()
        {
            //モータユニットは履歴比較データファイルの存在に関わらず診断データを更新
            this.FunctionManager.DiagnosisManager.Clear(MotorApparatusType.Center2016_X0);
        }
        /// <summary>
        /// 履歴データ更新後のポスト処理。
        /// </summary>
        protected override void ActionAfterUpdateData()
        {
        }
    }
}
