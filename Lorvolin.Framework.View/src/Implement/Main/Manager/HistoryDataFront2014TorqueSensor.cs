/*
 * Defines the Front2014 torque-sensor history file: its constructor fixes which data blocks the
 * file holds and in what order, and before an update it clears the diagnosis manager's Front2014
 * state.
 */
using System;
using Lorvolin.Framework.View.Interface;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    class HistoryDataFront2014TorqueSensor:HistoryData
    {
        public HistoryDataFront2014TorqueSensor(FunctionManager manager, Boolean read)
            :base(manager, HistoryFileType.Front2014TorqueSensor, read)
        {   
            _listData.Add(new HistoryBasicDataFront2014(manager));
            _listData.Add(new HistoryDiagnosisDataFront2014(manager));
            _listData.Add(new HistoryControlData(manager));
            // List order sets both section order in GetData and update order in UpdateData; this
            // motor block is built for the torque motor type.
            _listData.Add(new HistoryMotorDataFront2014(manager,HistoryMotorData.MotorType.Torque));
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
