/*
 * Runs one of five controller write operations, chosen by the request's event type, on a worker
 * thread while a modal progress dialog blocks the UI thread. OnUpdate stores the event type and
 * the write parameters in fields, starts the thread and shows the dialog. DoUpdateWorkThread
 * reconnects, calls the matching On… method, then closes the connection and the dialog. Each On…
 * method sends its write through the function manager and, only on Success, copies the written
 * values into the cached ConnectionControl. The outcome comes back through LastResultParam, which
 * OnUpdate reads after the dialog returns and wraps, with the connection manager's last result,
 * into e.Data.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Resource.Factory;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// ÉRÉìÉgÉçÅ[ÉãíläÔóùdÇ«ÇÃä€å†èàóùÇÃèÓïÒÇï€éùÇ≥ÇπÇÈÉNÉâÉXÅB
    /// </summary>
    internal class ControlParameterWrite : BaseProgressCheck
    {
        /// <summary>
        /// ÉCÉxÉìÉgêÿë÷Ç§
        /// </summary>
        private RequestEventType _eventType;
        /// <summary>
        /// Write parameters taken from the request in OnUpdate and read later by the worker thread;
        /// when null, OnParameterWriteUserData and OnParameterWrite return ParameterError.
        /// </summary>
        private ControlPartsWriteParameterInfo _info;

        public ControlParameterWrite(Form baseForm, FunctionManager funcManager, ConnectManager connectManager) :
            base(baseForm, funcManager, connectManager)
        {
        }

        /// <summary>
        /// On entry e.Data must be a ResultParameter whose Value holds the write parameters, and on
        /// exit it receives the result. Both fields are set before the thread starts because the
        /// worker reads them directly, with no other hand-off.
        /// </summary>
        public void OnUpdate(ref RequestEventArgs e)
        {
            _eventType = e.EventType;
            _info = GetParameter(ref e);
            // Without usable parameters no thread or dialog is started for any event type,
            // including reset, clear and initialize, which never read _info.
            if (_info == null)
            {
                e.Data = new ResultParameter(ResultParamType.ParameterError);
                return;
            }
            // Preset result; the worker overwrites it for the five handled event types, or with
            // Failed on a failed reconnect or an exception.
            LastResultParam = ResultParamType.Success;

            // êiÇÒÇ≈Ç¢Ç‹Ç∑
            _progressForm = new ProgressFormNormal();
            _progressForm.Title = _funcManager.ApplicationTitle;
            _progressForm.Message1 = ResourceFactory.GetMainFormStringManager().CreateMainArea().ProgressWaitMessage;
            _progressForm.Message2 = string.Empty;
            _progressForm.UnitText = ResourceFactory.GetMainFormStringManager().CreateUnit().Percent;
            _progressForm.VisibleUnitText = true;
            // The dialog runs on a 0–100 scale, and the worker sets ProgressValue to 100.0 once
            // its operation returns.
            _progressForm.Minimum = 0;
            _progressForm.Maximum = 100;
            _progressForm.Value = 0;
            try
            {
                Thread doUpdateWorkThread = new Thread(new ParameterizedThreadStart(DoUpdateWorkThread));
                // The thread must start before ShowDialog, because ShowDialog does not return
                // until the worker closes the dialog at its end.
                doUpdateWorkThread.Start(this);

                _progressForm.ShowDialog(_baseForm);
                // Reached only after the worker has closed the dialog, so LastResultParam already
                // holds the operation's result.
                e.Data = new ResultParameter(LastResultParam, _connectManager.LastResult);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns null when e.Data is not a ResultParameter or when its Value is not a
        /// ControlPartsWriteParameterInfo.
        /// </summary>
        private ControlPartsWriteParameterInfo GetParameter(ref RequestEventArgs e)
        {
            ResultParameter resultParam = e.Data as ResultParameter;
            if (resultParam != null)
            {
                return resultParam.Value as ControlPartsWriteParameterInfo;
            }
            return null;
        }

        /// <summary>
        /// Worker thread body. Any exception is reported as Failed, the connection is always closed, and the
        /// dialog is always closed last so the blocked UI thread returns.
        /// </summary>
        private void DoUpdateWorkThread(object data)
        {
            try
            {
                // ê⁄ë±
                if (!_connectManager.ReConnect())
                {
                    // A failed reconnect skips the operation, the 100% progress and the pause, but
                    // still runs the finally block and the dialog close.
                    LastResultParam = ResultParamType.Failed;
                }
                else
                {
                    switch (_eventType)
                    {
                        // ÉpÉâÉÅÅ[É^ÉäÉZÉbÉg
                        case RequestEventType.ControlParameterReset:
                            {
                                LastResultParam = OnParameterReset();
                                break;
                            }

                        // ÉpÉâÉÅÅ[É^ÉNÉäÉA
                        case RequestEventType.ControlParameterClear:
                            {
                                LastResultParam = OnParameterClear();
                                break;
                            }

                        //ÉpÉâÉÅÅ[É^èâä˙âª
                        case RequestEventType.ControlParameterInitialize:
                            {
                                LastResultParam = OnParameterInitialize();
                                break;
                            }

                        case RequestEventType.ControlParameterWriteUserData:
                            {
                                LastResultParam = OnParameterWriteUserData();
                                break;
                            }
                        case RequestEventType.ControlParameterWrite:
                            {
                                LastResultParam = OnParameterWrite();
                                break;
                            }

                    }

                    ProgressValue = 100.0;

                    // Ten rounds of DoEvents plus a 10 ms sleep leave the bar at 100% for roughly
                    // 100 ms before the dialog is closed.
                    for (int i = 0; i < 10; ++i)
                    {
                        Application.DoEvents();
                        Thread.Sleep(10);
                    }
                }
            }
            catch
            {
                // Any exception from reconnecting or from the operation becomes Failed; OnUpdate
                // still reports the connection manager's own LastResult alongside it.
                LastResultParam = ResultParamType.Failed;
            }
            finally
            {
                if (_connectManager != null)
                    _connectManager.Close();
            }
            ProgressClose();
        }

        /// <summary>
        /// ÉpÉâÉÅÅ[É^ÉäÉZÉbÉgèàóùÅB
        /// </summary>
        /// <returns></returns>
        protected ResultParamType OnParameterReset()
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ControlSettingWrite] ParameterReset Start");
            // àÍéûÅAÉpÉâÉÅÅ[É^ÉäÉZÉbÉgèàóù
            if (_funcManager == null)
            {
                return ResultParamType.ParameterError;
            }

            // The cached values change only when the device write returns Success; any other
            // result leaves the cache as it was.
            ResultParamType res = _funcManager.WriteControlParameterReset();
            if (res == ResultParamType.Success)
            {
                var conn = _funcManager.ConnectionControl;
                if (conn != null)
                {
                    // Reset zeroes Trip, AVG and MAX but keeps ODO; Clear also zeroes ODO;
                    // Initialize additionally zeroes the three error counters and the total.
                    conn.UserDataTrip = 0;
                    conn.UserDataAVG = 0;
                    conn.UserDataMAX = 0;
                }

            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[ControlSettingWrite] ParameterReset End ret={0}", res));

            return res;
        }

        protected ResultParamType OnParameterClear()
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ControlSettingWrite] ParameterClear Start");

            if (_funcManager == null)
            {
                return ResultParamType.ParameterError;
            }

            ResultParamType res = _funcManager.WriteControlParameterClear();
            if (res == ResultParamType.Success)
            {
                var conn = _funcManager.ConnectionControl;
                if (conn != null)
                {
                    conn.UserDataODO = 0;
                    conn.UserDataTrip = 0;
                    conn.UserDataAVG = 0;
                    conn.UserDataMAX = 0;
                }
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[ControlSettingWrite] ParameterClear End ret={0}", res));

            return res;
        }


        /// <summary>
        /// ÉpÉâÉÅÅ[É^èâä˙âªèàóùÅB
        /// </summary>
        /// <returns></returns>
        protected ResultParamType OnParameterInitialize()
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ControlSettingWrite] ParameterInitialize Start");

            // èâä˙âª
            if (_funcManager == null)
            {
                return ResultParamType.ParameterError;
            }

            ResultParamType res = _funcManager.WriteControlParameterInitialize();
            if (res == ResultParamType.Success)
            {
                var conn = _funcManager.ConnectionControl;
                if (conn != null)
                {
                    conn.UserDataODO = 0;
                    conn.UserDataTrip = 0;
                    conn.UserDataAVG = 0;
                    conn.UserDataMAX = 0;
                    conn.ErrorMotorCrc = 0;
                    conn.ErrorMotorTimeOut = 0;
                    conn.ErrorLcdConnect = 0;
                    // ERROR_COUNT_ALL is a string property, so the zero is stored as "0".
                    conn.ERROR_COUNT_ALL = 0.ToString();
                }

            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[ControlSettingWrite] ParameterInitialize End ret={0}", res));

            return res;
        }

        /// <summary>
        /// ÉpÉâÉÅÅ[É^èëÇ´çûÇ›èàóù(ÉÜÅ[ÉUÅ[èÓïÒ)
        /// </summary>
        /// <returns></returns>
        protected ResultParamType OnParameterWriteUserData()
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ControlSettingWrite] ParameterWriteUserData Start");

            // ÉÜÅ[ÉUÅ[èÓïÒèëÇ´çûÇ›
            if (_funcManager == null || _info == null)
            {
                return ResultParamType.ParameterError;
            }

            // â∫ãLÇÃçÄÇÕïKê{ê›íËÇ∆Ç»ÇÈâ¬îOÇ™Ç†ÇÈÇÃÇ≈ê›íËÇµÇƒÇ¢ÇÈÉpÉâÉÅÅ[É^ÇÕÇªÇÃíl,
            // ê›íËÇµÇƒÇ¢Ç»Ç¢ÉpÉâÉÅÅ[É^ÇÕÅA0Ç¬Ç‹ÇËï œÅyvllÇÃçÄÇÕ0ÅAApparatus=ó÷çÇÇÃçÄÇÕ0Å®ÇÕÇªÇÃíläﬂÇ¿Çá≥ÇÃíl.

            int contrast = _info.Contrast;
            int backLightOn = _info.BackLightOn;
            int backLightOff = _info.BackLightOff;
            ControlDisplayType dispType = _info.DisplayType;
            ControlUnitType unitType = _info.Unit;
            ControlLanguageType langType = _info.Language;
            // parts is the ODO value sent to the device: it starts as the cached UserDataODO and
            // is replaced only when AdditionDistance has a value.
            int parts = 0;
            try
            {
                // ó›ê◊
                parts = _funcManager.ConnectionControl.UserDataODO;
                if (_info.AdditionDistance != null)
                {
                    // The conversion uses the cached unit type, not unitType from _info, so a
                    // write that also changes the unit converts with the unit in effect before the
                    // write.
                    if (_funcManager.ConnectionControl.UserUnitType == ControlUnitType.Kilo)
                    {
                        // ãóó£.
                        parts = (int)(_info.AdditionDistance * 10.0).Value;
                    }
                    else
                    {
                        // Example: AdditionDistance 12.34 gives 123 in the Kilo branch, since the
                        // cast truncates, and Math.Ceiling(12.34 / 0.06214) = 199 here.
                        parts = (int)(Math.Ceiling(_info.AdditionDistance.Value / 0.06214));//(m)
                    }
                    // ê›íËílÇÕÇPÇX846âzÇ¶ÇΩÇÁ, ÇPÇX846Ç…êßå¿ÇÇ©ÇØÇÈ.
                    if (parts > 0xFFFFFF)
                    {
                        // Values above 0xFFFFFF (16777215) are capped to it. If anything in this
                        // block throws, the empty catch keeps parts as it stood, e.g. 0 when
                        // ConnectionControl is null.
                        parts = 0xFFFFFF;
                    }
                }
            }
            catch { }

            int tire = _info.TirePeripheralLength;

            // éûçè
            int hour = 0xFF;
            int minute = 0x00;
            ControlApparatusType apparatus = _funcManager.ControlApparatus;

            // Only these two apparatus types take the time from _info. For the others, or when
            // Time is null, hour stays 0xFF and minute 0, and the cached UserHour and UserMinute
            // are left unchanged after a successful write.
            if ((apparatus == ControlApparatusType.Ergonomic)
             || (apparatus == ControlApparatusType.CenterLcdSwitch))
            {
                if (_info.Time != null)
                {
                    try
                    {
                        hour = _info.Time.Value.Hour;
                        minute = _info.Time.Value.Minute;
                    }
                    catch
                    {
                    }
                }
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program,
                                       string.Format("[ControlSettingWrite] contrast={0} backLightOn={1} backLightOff={2} dispType={3} unitType={4} langType={5} hour={6} minute={7} odo={8} tire={9}",
                        contrast, backLightOn, backLightOff, dispType, unitType, langType, hour, minute, parts, tire));

            // All ten values go out in one call; the cache below is updated only when it returns
            // Success.
            ResultParamType res = _funcManager.WriteControlUserData(contrast, backLightOn, backLightOff, dispType, unitType, langType, hour, minute, parts, tire);
            if (res == ResultParamType.Success)
            {
                var conn = _funcManager.ConnectionControl;
                if (conn != null)
                {
                    conn.UserDataContransLevel = contrast;
                    conn.UserDataBackLightOnLevel = backLightOn;
                    conn.UserDataBackLightOffLevel = backLightOff;
                    conn.UserDisplayType = dispType;
                    conn.UserUnitType = unitType;
                    conn.UserDataLanguageType = langType;
                    if ((apparatus == ControlApparatusType.Ergonomic)
                     || (apparatus == ControlApparatusType.CenterLcdSwitch))
                    {
                        conn.UserHour = hour;
                        conn.UserMinute = minute;
                    }
                    conn.UserDataODO = 0;
                    conn.UserDataTirePeripheralLength = tire;
                }
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[ControlSettingWrite] ParameterWriteUserData End ret={0}", res));

            return res;
        }

        /// <summary>
        /// ÉpÉâÉÅÅ[É^èëÇ´çûÇ›èàóù(ÉRÉìÉgÉçÅ[Éãê›íËèÓïÒ)
        /// </summary>
        /// <returns></returns>
        protected ResultParamType OnParameterWrite()
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[ControlSettingWrite] ParameterWrite Start");

            // ÉRÉìÉgÉçÅ[Éãê›íËèÓïÒèëÇ´çûÇ›
            if (_funcManager == null || _info == null)
            {
                return ResultParamType.ParameterError;
            }

            // â∫ãLÇÃçÄÇÕïKê{ê›íËÇ∆Ç»ÇÈâ¬îOÇ™Ç†ÇÈÇÃÇ≈ê›íËÇµÇƒÇ¢ÇÈÉpÉâÉÅÅ[É^ÇÕÇªÇÃíl,
            // ê›íËÇµÇƒÇ¢Ç»Ç¢ÉpÉâÉÅÅ[É^ÇÕÅA0Ç¬Ç‹ÇËï œÅyvllÇÃçÄÇÕ0ÅAApparatus=ó÷çÇÇÃçÄÇÕ0Å®ÇÕÇªÇÃíläﬂÇ¿Çá≥ÇÃíl.
            bool attestation = (_info.AttestationAvailable == 1 ? true : false);
            // Each flag is true only for exactly 1, so 0, 2 or -1 all become false.
            bool light = (_info.LightAvailable == 1 ? true : false);
            bool rem = (_info.ShowRemainderDistance == 1 ? true : false);
            bool cal = (_info.ShowCalorie == 1 ? true : false);
            int backLightLightingTime = _info.BackLightLightingTime;
            int backLightLightingDelayTime = _info.BackLightLightingDelayTime;

            // The cache stores the flags back as 1 or 0, so it reflects what the device was sent,
            // not the raw value from _info; a 2 in _info is cached as 0.
            ResultParamType res = _funcManager.WriteControlSettingModify(attestation, light, rem, cal, backLightLightingTime, backLightLightingDelayTime);
            if (res == ResultParamType.Success)
            {
                var conn = _funcManager.ConnectionControl;
                if (conn != null)
                {
                    conn.IsAttestation = attestation ? 1 : 0;
                    conn.IsLight = light ? 1 : 0;
                    conn.IsRemainderDistance = rem ? 1 : 0;
                    conn.IsCalorie = cal ? 1 : 0;
                    conn.BackLightLightingTime = backLightLightingTime;
                    conn.BackLightLightingDelayTime = backLightLightingDelayTime;
                }
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[ControlSettingWrite] ParameterWrite End ret={0}", res));

            return res;
        }

    }
}
