/*
 * Builds the Center2013 history with five element handlers (basic, diagnosis, control, motor and
 * battery data), added in that order to the base class's list. Before each file read or write it
 * resets the shared DiagnosisManager through Clear(MotorApparatusType.Center2013). That wipes the
 * inputs, the cached diagnosis data, the check time and the last result, so the diagnosis objects
 * are built again on their next read. Nothing is done after the update.
 */
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Main.Manager.Data.History.Diagnosis;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 履歴Data管理クラス(センター２０１３)
    /// </summary>
    internal class HistoryDataCenter2013 : HistoryData
    {
        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">機能管理インスタンス</param>
        /// <param name="read">読込/書き込み区分</param>
        public HistoryDataCenter2013(FunctionManager manager, bool read)
            : base(manager, HistoryFileType.Center2013, read)
        {
            // 要素毎に履歴データインスタンスを作成する
            _listData.Add(new HistoryBasicDataCenter2013(manager));
            // The control and battery handlers are the classes without the Center2013 suffix,
            // while the basic, diagnosis and motor handlers are the Center2013 versions.
            _listData.Add(new HistoryDiagnosisDataCenter2013(manager));
            _listData.Add(new HistoryControlData(manager));
            _listData.Add(new HistoryMotorDataCenter2013(manager));
            _listData.Add(new HistoryBatteryData(manager));
        }

        #endregion

        #region メソッド

        /// <summary>
        /// ファイル読込、書込前の処理を行う
        /// </summary>
        protected override void ActionBeforeUpdateData()
        {
            // 診断機器データリセット
            this.FunctionManager.DiagnosisManager.Clear(MotorApparatusType.Center2013);
        }

        /// <summary>
        /// ファイル読込、書込後の処理を行う
        /// </summary>
        protected override void ActionAfterUpdateData()
        {
        }

        #endregion
    }
}
