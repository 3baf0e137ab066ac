using System;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Front 2014 unit with a rotation sensor; the section order set here is the order written to
    /// the file.
    /// </summary>
    class HistoryDataFront2014RotateSensor : HistoryData
    {
        public HistoryDataFront2014RotateSensor(FunctionManager manager, Boolean read)
            : base(manager, HistoryFileType.Front2014RotateSensor, read)
        {
            _listData.Add(new HistoryBasicDataFront2014(manager));
            _listData.Add(new HistoryDiagnosisDataFront2014(manager));
            _listData.Add(new HistoryControlData(manager));
            _listData.Add(new HistoryMotorDataFront2014(manager, HistoryMotorData.MotorType.Rotate));
            _listData.Add(new HistoryBatteryData(manager));
        }

        protected override void ActionBeforeUpdateData()
        {
            this.FunctionManager.DiagnosisManager.Clear(MotorApparatusType.Front2014);
        }

        protected override void ActionAfterUpdateData()
        {
        }
    }
}
