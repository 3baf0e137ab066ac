using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 履歴Data管理クラス(不明な機種)
    /// </summary>
    internal class HistoryDataUnknown : HistoryData
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="manager">機能管理インスタンス</param>
        /// <param name="read">読込/書き込み区分</param>
        public HistoryDataUnknown(FunctionManager manager, bool read)
            : base(manager, HistoryFileType.Unknown, read)
        {
            // The generic base classes serve the basic, diagnosis, control and battery sections.
            // Only the motor section has an Unknown-specific type.
            _listData.Add(new HistoryBasicData(manager));
            _listData.Add(new HistoryDiagnosisData(manager));
            _listData.Add(new HistoryControlData(manager));
            _listData.Add(new HistoryMotorDataUnknown(manager));
            _listData.Add(new HistoryBatteryData(manager));
        }

        /// <summary>
        /// ファイル読込、書込前の処理を行う
        /// </summary>
        protected override void ActionBeforeUpdateData()
        {
            // Resets only the diagnosis entries kept for MotorApparatusType.Unknown before each
            // read or write.
            this.FunctionManager.DiagnosisManager.Clear(MotorApparatusType.Unknown);
        }

        /// <summary>
        /// ファイル読込、書込後の処理を行う
        /// </summary>
        protected override void ActionAfterUpdateData()
        {
        }
    }
}
