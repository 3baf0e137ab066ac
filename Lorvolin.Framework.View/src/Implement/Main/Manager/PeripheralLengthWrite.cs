/*
 * Loads and saves .prm parameter files through Windows file dialogs, and writes the loaded
 * parameters to a connected motor and control unit. UpdateFunction can first run a bike firmware
 * update in the lower half of the progress bar. It then picks a write sequence from
 * _funcManager.MotorApparatus. Most steps send a command with WriteCommand, fetch the reply with
 * GetResultData and compare it with what was sent. A failing step sets LastResultParam and returns
 * false, which stops the whole chain. The shared state is _parameter (values to write),
 * _funcManager, _connectManager, _updateResult (bike update result and flag bytes before and after
 * the write) and ProgressValue, which each step moves inside the percent range its caller hands
 * it.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.Framework.View.Implement.Main.Manager.Function.PeripheralLength;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// Adds file load and save handlers to PeripheralLengthWriteBase and overrides UpdateFunction
    /// with the motor write flow. All fields it uses (_parameter, _funcManager, _connectManager,
    /// _updateResult, _baseForm) and the ProgressValue and LastResultParam properties belong to the
    /// base class.
    /// </summary>
    internal class PeripheralLengthWrite : PeripheralLengthWriteBase
    {
        /// <summary>
        /// 開発用直接書き込みフラグ
        /// </summary>
        public bool IsDirectWrite
        {
            get
            {
                // Returns false while no parameters are held, so the flag can be read safely
                // before anything is loaded.
                if (_parameter == null)
                {
                    return false;
                }
                return _parameter.IsDirectWrite;
            }
        }

        /// <summary>
        /// PeripheralLengthWriteクラスのコンストラクタ
        /// </summary>
        /// <param name="baseForm"></param>
        /// <param name="funcManager"></param>
        /// <param name="connectManager"></param>
        public PeripheralLengthWrite(Form baseForm, FunctionManager funcManager, ConnectManager connectManager) : base(baseForm, funcManager, connectManager)
        {
            // The class keeps no state of its own; everything is set up by the base constructor.
            return;
        }

        /// <summary>
        /// ファイル読み込み
        /// </summary>
        /// <param name="e"></param>
        public void OnFileLoad(ref RequestEventArgs e)
        {
            // e.Data is both input and output. A string on entry is used as the file path and
            // skips the dialog. On cancel or on a failed read it is replaced by a ResultParameter.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[PeripheralLengthWrite] FileLoad Start");

            // リソース追加
            var commonString = ResourceFactory.GetMainFormStringManager().CreateCommon();
            var noticeString = ResourceFactory.GetNoticeStringManager().CreateMain();
            string strFilePath = string.Empty;

            // A null e.Data means the user must pick the file. Otherwise e.Data must be a string,
            // and the cast below throws InvalidCastException for any other type.
            if (e.Data == null)
            {
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    // Any exception while configuring the dialog is swallowed, so the dialog still
                    // opens with whatever settings were applied before the failure.
                    try
                    {
                        if (_funcManager != null)
                        {
                            // Opens in the folder of the last successful load, because
                            // LoadFolderPath is only updated after LoadFileInfo succeeds.
                            openFileDialog.InitialDirectory = _funcManager.LoadFolderPath;
                        }
                        // Two filter entries, .prm files and all files, with labels taken from the
                        // resource strings; the first entry is selected by default.
                        openFileDialog.Filter = string.Format("{0}(*.prm)|*.prm|{1}(*.*)|*.*", commonString.PrmFileName, commonString.AllFileName);
                        openFileDialog.Title = noticeString.PeripheralLengthFileLoadTitle;
                        // RestoreDirectory makes the dialog put the process's current directory
                        // back when it closes, so choosing a file does not change relative-path
                        // lookups elsewhere.
                        openFileDialog.RestoreDirectory = true;
                        openFileDialog.CheckFileExists = true;
                        openFileDialog.CheckPathExists = true;
                    }
                    catch
                    {

                    }

                    // On cancel, e.Data carries Cancel and nothing is loaded. LoadFolderPath keeps
                    // its old value.
                    if (openFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        e.Data = new ResultParameter(ResultParamType.Cancel);
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[PeripheralLengthWrite] FileLoad Cancel");
                        return;
                    }
                    strFilePath = openFileDialog.FileName;
                }
            }
            else
            {
                strFilePath = (string)e.Data;
            }

            // LoadFileInfo receives e by reference and may set e.Data itself. Only when it returns
            // false is e.Data overwritten with a ReadError that carries the path.
            LoadPrmFile loadPrm = new LoadPrmFile(_funcManager);
            if (!loadPrm.LoadFileInfo(strFilePath, ref e))
            {
                e.Data = new ResultParameter(ResultParamType.ReadError, strFilePath);
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[PeripheralLengthWrite] FileLoad ReadError");
            }
            else
            {
                // The folder is remembered only after a successful load. For example, a path
                // ending in \data\a.prm stores the \data folder for the next dialog.
                _funcManager.LoadFolderPath = System.IO.Path.GetDirectoryName(strFilePath);
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[PeripheralLengthWrite] FileLoad End");

            return;
        }

        /// <summary>
        /// ファイル保存
        /// </summary>
        /// <param name="e"></param>
        public void OnFileSave(ref RequestEventArgs e)
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[PeripheralLengthWrite] FileSave Start");
            // GetSavePath returns an empty string in three cases: the dialog was cancelled, the
            // target folder was refused, or an exception occurred (a warning has already been
            // shown then). All three are reported to the caller as Cancel.
            string filePath = GetSavePath();
            if (string.IsNullOrEmpty(filePath))
            {
                e.Data = new ResultParameter(ResultParamType.Cancel);
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[PeripheralLengthWrite] FileSave Cancel");
                return;
            }

            // An exception from SaveFileInfo is reported as WriteError, and the End trace is written
            // either way. Whatever SaveFileInfo left in e is the only sign of success.
            try
            {
                SavePrmFile writePrmFile = new SavePrmFile();
                writePrmFile.SaveFileInfo(filePath, ref e);
            }
            catch
            {
                e.Data = new ResultParameter(ResultParamType.WriteError, filePath);
            }
            // The End trace records the chosen path on both success and WriteError.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[PeripheralLengthWrite] FileSave End Path={0}", filePath));
            return;
        }
        /// <summary>
        /// ファームウェアアップロード
        /// </summary>
        /// <param name="startPos">開始時パーセンテージ</param>
        /// <param name="endPos">終了時パーセンテージ</param>
        /// <param name="param">動作パラメータ</param>
        /// <returns>true:成功 false:失敗</returns>
        protected bool OnBikeFirmUpdate(int startPos, int endPos, UpdateParameter param)
        {
            // Runs the bike firmware update inside the progress range startPos to endPos and folds
            // its outcome into LastResultParam. The final return is false whenever LastResultParam
            // is UpdateError at that point. The file check below returns false on its own.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike FirmUpdate] OnBikeFirmUpdate Start");
            BikeFirmUpdate firmUpdate;
            ResultParamType resultParam;
            ResultParameter updateResult;

            try
            {
                // Bike-ファームウェアアップロード開始
                firmUpdate = new BikeFirmUpdate(_baseForm, _funcManager, _connectManager);

                // One percent of the sub-range. With startPos 0 and endPos 50 this is 0.5, so an
                // update reporting progress 40 moves the bar to 0 + 0.5 * 40 = 20.
                double blockPos = (double)(endPos - startPos) / 100;
                firmUpdate.ProgressValueEvent += (object sender, EventArgs e) =>
                {
                    // Exceptions inside the progress handler are swallowed, so a bad event cannot
                    // abort the firmware update.
                    try
                    {
                        ProgressEvent evt = e as ProgressEvent;
                        if (evt != null)
                        {
                            // The bar only moves forward. A computed value that is zero or below,
                            // or not above the current value, is ignored, so out-of-order events
                            // never pull it back.
                            double beforePos = ProgressValue;
                            double nowPos = (double)(startPos + (blockPos * evt.Progress));
                            if (nowPos > 0)
                            {
                                if (beforePos < nowPos)
                                {
                                    ProgressValue = nowPos;
                                }
                            }
                            // A non-empty message in the event replaces the progress text; an
                            // empty one leaves the current text in place.
                            if (!string.IsNullOrEmpty(evt.Message))
                            {
                                SetProgressMessage(evt.Message);
                            }
                        }
                    }
                    catch
                    {

                    }
                };

                // Progress events raised by firmUpdate while this runs go through the handler
                // above.
                firmUpdate.UpdateFunction(param);

                // ファームウェアアップロード結果チェック
                resultParam = firmUpdate.LastResultParam;
                // Parameter-write, write and receive errors all become UpdateError. Any other
                // result, including NoParamFile, leaves LastResultParam unchanged here.
                if (resultParam == ResultParamType.ParamWriteError || resultParam == ResultParamType.WriteError || resultParam == ResultParamType.RecevieError)
                {
                    LastResultParam = ResultParamType.UpdateError;
                }

                // 処理後の結果取得
                updateResult = firmUpdate.CreateResult();
                // The as-cast stores null when the result value is not an
                // AutoUpdateResultParameter; the file check below and the later control clear then
                // treat it as "no bike result".
                if (updateResult != null)
                {
                    _updateResult.BikeUpdateResult = updateResult.Value as AutoUpdateResultParameter;
                }

                firmUpdate.Dispose();

                // With a target file and a bike result present, a missing parameter file is a
                // FileError unless the result says the motor parameters are being updated. That
                // path returns false at once and skips the End trace.
                if (param.IsTargetFile)
                {
                    // BIKEのアップロード結果あるか
                    if (_updateResult.BikeUpdateResult != null)
                    {
                        // MOTORのパラーメータ更新しない and パラメータ (ファームウェア更新含む)ファイルが見つからない 場合は　エラー(更新してはいけない)
                        if (!_updateResult.BikeUpdateResult.IsMotorParameterUpdate && resultParam == ResultParamType.NoParamFile)
                        {
                            LastResultParam = ResultParamType.FileError;
                            return false;
                        }
                    }
                }
            }
            catch
            {
                // Any exception from creating or running the update becomes UpdateError, so the
                // method returns false.
                LastResultParam = ResultParamType.UpdateError;
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike FirmUpdate] OnBikeFirmUpdate End");

            return (!(LastResultParam == ResultParamType.UpdateError));
        }
        /// <summary>
        /// ファームウェア更新
        /// </summary>
        /// <returns></returns>
        protected override bool UpdateFunction()
        {
            // Runs the whole write. It first does the optional firmware update, then the sequence
            // for the motor type, then the optional log save. Any failing step returns false and
            // leaves LastResultParam as that step set it, and on that path ProgressClose is not
            // called here.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Start");

            // Default range; only the firmware branch changes it before the motor sequences use
            // it.
            int startPercent = 0;
            int endPercent = 50;

            // FRM更新のみ
            if (_parameter.IsFrmUpdateCheck)
            {
                BikeUpdateParameter updateParam;
                // A non-empty FrmFilePath builds both sub-parameters with true and that path.
                // Otherwise they get false and _funcManager.UpdateFirmPath.
                if (!string.IsNullOrEmpty(_parameter.FrmFilePath))
                {
                    updateParam = new BikeUpdateParameter(new SwFirmUpdateParameter(true, _parameter.FrmFilePath), new MtFirmUpdateParameter(true, _parameter.FrmFilePath));
                }
                else
                {
                    updateParam = new BikeUpdateParameter(new SwFirmUpdateParameter(false, _funcManager.UpdateFirmPath), new MtFirmUpdateParameter(false, _funcManager.UpdateFirmPath));
                }

                // The firmware update takes 0 to 50 percent, and the motor write then shares 50 to
                // 100.
                if (!OnBikeFirmUpdate(0, 50, updateParam))
                {
                    // ファームウェア更新エラー
                    return false;
                }

                startPercent = 50;
                endPercent = 100;
            }
            else
            {
                // Without a firmware update the motor write gets the whole 0 to 100 range.
                startPercent = 0;
                endPercent = 100;
            }

            // The motor type picks the sequence. Any type not listed below falls to the last
            // branch.
            MotorApparatusType motorApparatusType = _funcManager.MotorApparatus;
            if (motorApparatusType == MotorApparatusType.Center2017_ENX0
                || motorApparatusType == MotorApparatusType.Center2017_GX0)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Center2017 GX0/ENX0");

                // This model's sequence ends with its own error clear, so WriteDeleteErrorSequence
                // is not called again in this branch.
                if (!Write17CenterGx0ModelSequence(startPercent, endPercent))
                {
                    return false;
                }
            }
            else if (motorApparatusType == MotorApparatusType.Center2017_X1
                     || motorApparatusType == MotorApparatusType.Center2017_X0)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Center2017");

                // The model's steps are laid out in tenths of the range, anchored at startPercent. With the
                // range 50 to 100, i is 5, so the common write ends at 65, the model write at 90
                // and the error clear at 100.
                int i = (endPercent - startPercent) / 10;

                // 共通処理
                endPercent = startPercent + (i * 3);
                if (!WriteCommonSequence(startPercent, endPercent))
                {
                    return false;
                }

                startPercent = endPercent;
                endPercent = startPercent + (i * 5);
                if (!Write17CenterModelSequence(startPercent, endPercent))
                {
                    return false;
                }

                startPercent = endPercent;
                endPercent = startPercent + (i * 2);
                if (!WriteDeleteErrorSequence(startPercent, endPercent))
                {
                    return false;
                }
            }
            else if (motorApparatusType == MotorApparatusType.Center2016_X1
                     || motorApparatusType == MotorApparatusType.Center2016_X0)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Center2016");

                // The split in tenths is the same as for Center2017, with only the model step
                // differing. For the range 0 to 100, i is 10, giving common 0 to 30, model 30 to
                // 80 and clear 80 to 100.
                int i = (endPercent - startPercent) / 10;

                // 共通処理
                endPercent = startPercent + (i * 3);
                if (!WriteCommonSequence(startPercent, endPercent))
                {
                    return false;
                }

                startPercent = endPercent;
                endPercent = startPercent + (i * 5);
                if (!Write16CenterModelSequence(startPercent, endPercent))
                {
                    return false;
                }

                startPercent = endPercent;
                endPercent = startPercent + (i * 2);
                if (!WriteDeleteErrorSequence(startPercent, endPercent))
                {
                    return false;
                }
            }
            else if (motorApparatusType == MotorApparatusType.Front2014)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Front2014");

                // The front model's extra data steps get a larger share, so the range is split in
                // fourteenths. For 0 to 100, i = 100 / 14 = 7, giving common 0 to 21, front 21 to
                // 84 and clear 84 to 98. The leftover points are covered when progress is set to
                // 100 at the end.
                int i = (endPercent - startPercent) / 14;

                // 共通処理
                endPercent = startPercent + (i * 3);
                if (!WriteCommonSequence(startPercent, endPercent))
                {
                    return false;
                }

                // フロント固有処理
                startPercent = endPercent;
                endPercent = startPercent + (i * 9);
                if (!WriteFrontModelSequence(startPercent, endPercent))
                {
                    return false;
                }

                // エラーログ削除
                startPercent = endPercent;
                endPercent = startPercent + (i * 2);
                if (!WriteDeleteErrorSequence(startPercent, endPercent))
                {
                    return false;
                }
            }
            else if (motorApparatusType == MotorApparatusType.Center2014)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Center2014");

                // Same split in tenths as the other Center models. For 50 to 100, i is 5, giving
                // 50 to 65, 65 to 90 and 90 to 100.
                int i = (endPercent - startPercent) / 10;

                // 共通処理
                endPercent = startPercent + (i * 3);
                if (!WriteCommonSequence(startPercent, endPercent))
                {
                    return false;
                }

                startPercent = endPercent;
                endPercent = startPercent + (i * 5);
                if (!Write14CenterModelSequence(startPercent, endPercent))
                {
                    return false;
                }

                startPercent = endPercent;
                endPercent = startPercent + (i * 2);
                if (!WriteDeleteErrorSequence(startPercent, endPercent))
                {
                    return false;
                }
            }
            else
            {
                // Any remaining type runs the common write up to a fixed 90 percent whatever
                // startPercent is (for example 50 to 90 after a firmware update), then clears only
                // the control error log. No motor error clear is done here.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Center2013");

                // 共通処理
                if (!WriteCommonSequence(startPercent, 90))
                {
                    return false;
                }
                // Control CLRARERROR
                ControlClearLog controlClearLog = new ControlClearLog(_funcManager, _connectManager);
                if (controlClearLog != null)
                {
                    // The second argument is true only when a bike update result exists and
                    // reports a control firmware update.
                    if (!controlClearLog.ClearError(true, (_updateResult.BikeUpdateResult != null && _updateResult.BikeUpdateResult.IsControlFirmUpdate)))
                    {
                        // [BC-108]Control CLRARERROR戻り値チェック追加
                        WriteReturnValueCheck(3, false, "Control CLRARERROR");
                        return false;
                    }
                }
            }

            // Save用 書込み後パラメータ
            if (_parameter.IsSaveWriteParamFile)
            {
                // Runs only after every write above has succeeded. Any exception is swallowed, so
                // a failed log save never turns the result into a failure.
                MotorCommandType dataType = MotorCommandType.I_Data;
                if (motorApparatusType == MotorApparatusType.Center2017_GX0
                    || motorApparatusType == MotorApparatusType.Center2017_ENX0)
                {
                    dataType = MotorCommandType.I_Data_3E;
                }

                try
                {
                    // Center2017_GX0系モーターでは、書き込んだ値の取得をI_Data_3Eにする
                    byte[] motor2Results = null;
                    // If the read command fails, motor2Results stays null and the log is still
                    // saved with no read-back data.
                    if (_connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)dataType, null))
                    {
                        motor2Results = _connectManager.GetResultData(true);
                    }
                    SavePrmFile writePrmFile = new SavePrmFile();
                    // _parameter is passed by reference, so the log writer may replace the
                    // parameter object held by the base class.
                    writePrmFile.SavePeripheralLengthWriteLog(_funcManager, _funcManager.LogFilePath, motor2Results, ref _parameter);
                }
                catch
                {
                }
            }

            // Forced to 100 so the rounding left over by integer division in the sequences never
            // leaves the bar short.
            ProgressValue = 100;
            // The pause lets the bar show 100 percent before the progress display is closed.
            Thread.Sleep(100);   // プログレス表示完了まで待つためにウェイトを入れる

            ProgressClose();

            // Success is set only here; each failure path has already set its own value.
            LastResultParam = ResultParamType.Success;

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] End");
            return true;
        }

        /// <summary>
        /// Center2017 GX0/ENX0系モーターの書き込みシーケンス
        /// </summary>
        /// <param name="startPercent"></param>
        /// <param name="endPercent"></param>
        /// <returns></returns>
        private bool Write17CenterGx0ModelSequence(int startPercent, int endPercent)
        {
            // The range is split into three steps: control write, SNVD write with verification,
            // and error clear. For 0 to 100, step is 33, so the bar moves to 33, then 66, and the
            // clear runs from 66 to 100.
            int step = (endPercent - startPercent) / 3;

            // 制御部書込み (開始30% ～ 制御部書込み30point% :切り捨て対象)
            if (_parameter.IsControlParamWrite)
            {
                // A non-success control write returns false. Any exception while gathering or
                // writing the values is swallowed, and the sequence goes on to the SNVD write.
                try
                {
                    int backLightOn = _parameter.ControlBackLightOn;
                    int backLightOff = _parameter.ControlBackLightOff;
                    int contrast = _parameter.ControlContrast;
                    ControlLanguageType language = _parameter.ControlLanguage;
                    ControlUnitType unit = _parameter.ControlUnit;
                    ControlDisplayType displayType = _parameter.ControlDisplayType;
                    // When ControlTime is null, hour stays 0xFF and minute stays 0, and those
                    // values are sent as they are.
                    int hour = 0xFF;
                    int minute = 0;

                    ConnectionControl connCon = _funcManager.ConnectionControl;
                    // The perimeter is scaled by 1000 and truncated. The added 0.1 stops a product
                    // that lands just below a whole number from losing one: a result of 2104.9999
                    // gives 2105, not 2104.
                    int wheelUnit = (int)((_parameter.ControlWheelPerimeter * 1000) + 0.1);
                    // The value currently held by the control is read only for the trace below.
                    int wheelMotor = connCon.UserDataTirePeripheralLength;
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[Sequence 03] WriteControlUserData U={0} M={1}", wheelUnit, wheelMotor));

                    if (_parameter.ControlTime != null)
                    {
                        hour = _parameter.ControlTime.Value.Hour;
                        minute = _parameter.ControlTime.Value.Minute;
                    }

                    // ConnectionControl is read again just before the write; its UserDataODO is
                    // passed back unchanged.
                    connCon = _funcManager.ConnectionControl;
                    ResultParamType resultParam = _funcManager.WriteControlUserData(contrast, backLightOn, backLightOff, displayType, unit, language, hour, minute, connCon.UserDataODO, wheelUnit);
                    if (!WriteReturnValueCheck(3, (resultParam == ResultParamType.Success), "WriteControlUserData"))
                    {
                        return false;
                    }
                }
                catch
                {
                }
            }

            ProgressValue = startPercent + step;

            // SNVD書込み処理
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Block1");
            // The SNVD write is a read-modify-write. The current contents are read with argument 1
            // and merged with the new values by GetSendSnvdParam. The result is sent, then read
            // back with argument 0 and again after SNVDW with argument 1, and each read-back is
            // checked by VerifyRnvd. The traces label argument 0 as RAM and argument 1 as EEPROM.
            bool isRet = false;

            // RNVD 書込用パラメータ取得
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.RNVD_RAM_MOTOR, new byte[] { 1 });
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RNVD Error");
                return false;
            }

            // The untouched contents are kept because VerifyRnvd needs them to check the flag
            // bytes against their values before the write.
            byte[] originalRnvdData = _connectManager.GetResultData(true);
            // 書き込み用パラメータ
            byte[] sendData = _parameter.GetSendSnvdParam(originalRnvdData);
            // If GetSendSnvdParam returns null, nothing is sent and isRet stays false, so the
            // check below reports SNVD as failed.
            isRet = false;
            // 他パラメータも下地としてパラメータに設定
            if (sendData != null)
            {
                isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SNVD_MOTOR, sendData);
            }

            if (!WriteReturnValueCheck(3, isRet, "SNVD"))
            {
                return false;
            }

            // RNVD RAM
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.RNVD_RAM_MOTOR, new byte[] { 0 });
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RNVD(RAM) Error");
                return false;
            }

            byte[] readData = _connectManager.GetResultData(true);
            // The reply must hold at least two bytes, with byte 1 equal to zero, before the
            // content comparison runs. Otherwise the result is RecevieError.
            if (readData == null || readData.Length < 2 || readData[1] != 0)
            {
                LastResultParam = ResultParamType.RecevieError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RNVD(RAM) Failed");
                return false;
            }

            if (!VerifyRnvd(originalRnvdData, sendData, readData))
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] SNVD(RAM) Verify Error");
                return false;
            }

            // SNVD書込み
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SNVDW_MOTOR, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] WNVD Error");
                return false;
            }

            // [BC-100]Center2017書込みのSNVD_MOTOR戻り値チェック
            byte[] writeSnvdBytes = _connectManager.GetResultData(true);
            // The SNVDW reply must be exactly one byte, equal to zero; a longer reply also counts
            // as a failure.
            if (writeSnvdBytes == null || writeSnvdBytes.Length != 1 || writeSnvdBytes[0] != 0)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] WNVD Failed");
                return false;
            }

            // Verify RNVD EEPROM読み込み
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.RNVD_RAM_MOTOR, new byte[] { 1 });
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RNVD(EEPROM) Error");
                return false;
            }

            readData = _connectManager.GetResultData(true);
            // For this read a bad reply is reported as Failed, not RecevieError as for the earlier
            // read with argument 0.
            if (readData == null || readData.Length < 2 || readData[1] != 0)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RNVD(EEPROM) Failed");
                return false;
            }

            if (!VerifyRnvd(originalRnvdData, sendData, readData))
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RNVD(EEPROM) Verify Error");
                return false;
            }
            // 書込み進捗            
            ProgressValue = startPercent + (step * 2);

            // The error clear takes the last third. For 0 to 100 it runs 66 to 100 with its own
            // half-step of 17.
            return WriteDeleteErrorSequence(startPercent + (step * 2), endPercent);
        }

        /// <summary>
        /// Center2017系モーターの書き込みシーケンス
        /// </summary>
        /// <param name="startPercent"></param>
        /// <param name="endPercent"></param>
        /// <returns></returns>
        private bool Write17CenterModelSequence(int startPercent, int endPercent)
        {
            bool isRet = false;
            bool isCheck = true;
            byte[] sendData = null;
            byte[] recvData = null;
            // The range is split into two halves: user data, then flags. For 30 to 80, step is 25,
            // so the bar moves to 55 and then 80.
            int step = (endPercent - startPercent) / 2;

            ProgressValue = startPercent;

            // ユーザーデータ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] USERDATA");

            // If GetSendWudDataParam returns null, no write happens and isRet stays false, so the
            // check below fails with USERDATA.
            sendData = _parameter.GetSendWudDataParam();
            if (sendData != null)
            {
                isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.USER_DATA_W, sendData);
            }

            if (!WriteReturnValueCheck(3, isRet, "USERDATA"))
            {
                return false;
            }

            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.USER_DATA_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RUD Error");
                return false;
            }
            recvData = _connectManager.GetResultData(true);
            // The user data read back from the motor must match what was just written, or the
            // result is VerifyError.
            isCheck = IsVerifyData(sendData, recvData, -1);
            if (!isCheck)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RUD Error");
                return false;
            }

            ProgressValue = startPercent + step;

            // フラグ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Flag");
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] ReadFlag-1 Error");
                return false;
            }
            recvData = _connectManager.GetResultData(true);
            // The new flag bytes are built from the flag bytes just read, so the write starts from
            // the motor's current flags.
            sendData = _parameter.GetSendSetFlagParam(recvData);
            if (sendData != null)
            {
                isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_W, sendData);
            }
            if (!WriteReturnValueCheck(3, isRet, "SetFlag"))
            {
                return false;
            }

            // 書込直後の値取得
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] ReadFlag-2 Error");
                return false;
            }
            byte[] afterReadData = _connectManager.GetResultData(true);
            // The first flag byte before and after the write is recorded in _updateResult, but
            // only when both reads returned data.
            if (recvData != null && afterReadData != null)
            {
                _updateResult.WriteBeforeFlag1 = recvData[0];
                _updateResult.WriteAfterFlag1 = afterReadData[0];
            }

            // ベリファイ確認
            isCheck = _parameter.IsVerifyFlagParam(sendData, afterReadData, recvData);
            if (!isCheck)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] SetFlag Error");
                return false;
            }
            ProgressValue = startPercent + step * 2;

            return true;
        }

        /// <summary>
        /// Center2016系モーターの書き込みシーケンス
        /// </summary>
        /// <param name="startPercent"></param>
        /// <param name="endPercent"></param>
        /// <returns></returns>
        private bool Write16CenterModelSequence(int startPercent, int endPercent)
        {
            bool isRet = false;
            bool isCheck = true;
            byte[] sendData = null;
            byte[] recvData = null;
            // Same steps, commands and progress split as the Center2017 model sequence: user data
            // write and read-back, then the flag read-modify-write.
            int step = (endPercent - startPercent) / 2;

            ProgressValue = startPercent;

            // ユーザーデータ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] USERDATA");

            sendData = _parameter.GetSendWudDataParam();
            if (sendData != null)
            {
                isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.USER_DATA_W, sendData);
            }

            if (!WriteReturnValueCheck(3, isRet, "USERDATA"))
            {
                return false;
            }

            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.USER_DATA_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RUD Error");
                return false;
            }
            recvData = _connectManager.GetResultData(true);
            isCheck = IsVerifyData(sendData, recvData, -1);
            if (!isCheck)
            {
                LastResultParam = ResultParamType.VerifyError;
                // A mismatch between the written and read-back user data ends the sequence with
                // VerifyError.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RUD Error");
                return false;
            }
            ProgressValue = startPercent + step;

            // フラグ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Falg");
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] ReadFlag-1 Error");
                return false;
            }
            recvData = _connectManager.GetResultData(true);
            sendData = _parameter.GetSendSetFlagParam(recvData);
            if (sendData != null)
            {
                isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_W, sendData);
            }
            // The flag write uses the same read, build, write, read again pattern as the other
            // Center models.
            if (!WriteReturnValueCheck(3, isRet, "SetFlag"))
            {
                return false;
            }

            // 書込直後の値取得
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] ReadFlag-2 Error");
                return false;
            }
            byte[] afterReadData = _connectManager.GetResultData(true);
            if (recvData != null && afterReadData != null)
            {
                // The flag bytes from before and after the write are kept in _updateResult only
                // when both reads returned data.
                _updateResult.WriteBeforeFlag1 = recvData[0];
                _updateResult.WriteAfterFlag1 = afterReadData[0];
            }

            // ベリファイ確認
            isCheck = _parameter.IsVerifyFlagParam(sendData, afterReadData, recvData);
            if (!isCheck)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] SetFlag Error");
                return false;
            }

            ProgressValue = startPercent + (step * 2);
            return true;
        }

        /// <summary>
        /// Center2014系モーターの書き込みシーケンス
        /// </summary>
        /// <param name="startPercent"></param>
        /// <param name="endPercent"></param>
        /// <returns></returns>
        private bool Write14CenterModelSequence(int startPercent, int endPercent)
        {
            bool isRet = false;
            bool isCheck = true;
            byte[] sendData = null;
            byte[] recvData = null;
            // Same two-half layout as the other Center model sequences: user data first, then
            // flags.
            int step = (endPercent - startPercent) / 2;

            ProgressValue = startPercent;

            // ユーザーデータ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] USERDATA");

            sendData = _parameter.GetSendWudDataParam();
            if (sendData != null)
            {
                isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.USER_DATA_W, sendData);
            }

            if (!WriteReturnValueCheck(3, isRet, "USERDATA"))
            {
                return false;
            }

            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.USER_DATA_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RUD Error");
                return false;
            }
            recvData = _connectManager.GetResultData(true);
            // The read-back must match the user data that was sent.
            isCheck = IsVerifyData(sendData, recvData, -1);
            if (!isCheck)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RUD Error");
                return false;
            }
            ProgressValue = startPercent + step;

            // フラグ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Falg");
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] ReadFlag-1 Error");
                return false;
            }
            recvData = _connectManager.GetResultData(true);
            // The flags to write are derived from the flags just read from the motor.
            sendData = _parameter.GetSendSetFlagParam(recvData);
            if (sendData != null)
            {
                isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_W, sendData);
            }
            if (!WriteReturnValueCheck(3, isRet, "SetFlag"))
            {
                return false;
            }

            // 書込直後の値取得
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] ReadFlag-2 Error");
                return false;
            }
            byte[] afterReadData = _connectManager.GetResultData(true);
            if (recvData != null && afterReadData != null)
            {
                _updateResult.WriteBeforeFlag1 = recvData[0];
                _updateResult.WriteAfterFlag1 = afterReadData[0];
            }

            // ベリファイ確認
            isCheck = _parameter.IsVerifyFlagParam(sendData, afterReadData, recvData);
            if (!isCheck)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] SetFlag Error");
                return false;
            }

            ProgressValue = startPercent + (step * 2);
            return true;
        }

        /// <summary>
        /// フロント共通の書き込みシーケンス
        /// </summary>
        /// <param name="startPercent"></param>
        /// <param name="endPercent"></param>
        /// <returns></returns>
        private bool WriteFrontModelSequence(int startPercent, int endPercent)
        {
            bool isRet = false;
            bool isCheck = true;
            byte[] sendData = null;
            byte[] recvData = null;
            // The range is split into quarters: torque data, user data, motor data and flags. For
            // 21 to 84, step = 63 / 4 = 15, so the bar moves to 36, 51, 66 and 81. The rounding
            // gap is closed later by the final 100.
            int step = (endPercent - startPercent) / 4;

            ProgressValue = startPercent;

            // Torque data is written and read back only when IsRotateSensor is false and
            // GetSendTrqDataParam returns data. Otherwise the first quarter only advances the bar.
            if (!_parameter.IsRotateSensor)
            {
                sendData = _parameter.GetSendTrqDataParam();
                if (sendData != null)
                {
                    // TRQDataW
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] TRQData");
                    isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.TRQDATA_W, sendData);
                    if (!WriteReturnValueCheck(3, isRet, "TRQDataW"))
                    {
                        return false;
                    }

                    isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.TRQDATA_R, null);

                    if (!isRet)
                    {
                        LastResultParam = ResultParamType.Failed;
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] TRQR Error");
                        return false;
                    }
                    recvData = _connectManager.GetResultData(true);
                    // The torque data read back must match what was written.
                    isCheck = IsVerifyData(sendData, recvData, -1);
                    if (!isCheck)
                    {
                        LastResultParam = ResultParamType.VerifyError;
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] TRQR Error");
                        return false;
                    }
                }
            }
            ProgressValue = startPercent + step;

            // ユーザーデータ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] USERDATA");
            // User data uses the same write, read and compare steps as the Center sequences.
            sendData = _parameter.GetSendWudDataParam();
            if (sendData != null)
            {
                isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.USER_DATA_W, sendData);
            }

            if (!WriteReturnValueCheck(3, isRet, "USERDATA"))
            {
                return false;
            }

            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.USER_DATA_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RUD Error");
                return false;
            }
            recvData = _connectManager.GetResultData(true);
            isCheck = IsVerifyData(sendData, recvData, -1);
            if (!isCheck)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] RUD Error");
                return false;
            }
            ProgressValue = startPercent + (step * 2);

            // モーターデータ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] MotData");
            // Motor data follows the same pattern. A null payload means no write, and
            // WriteReturnValueCheck then judges the isRet value left from the earlier steps.
            sendData = _parameter.GetSendMotDataWParam();
            if (sendData != null)
            {
                isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.MOT_DATA_W, sendData);
            }

            if (!WriteReturnValueCheck(3, isRet, "MotDataW"))
            {
                return false;
            }

            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.MOT_DATA_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] MotDataR Error");
                return false;
            }
            recvData = _connectManager.GetResultData(true);
            isCheck = IsVerifyData(sendData, recvData, -1);
            if (!isCheck)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] MotDataR Error");
                return false;
            }

            ProgressValue = startPercent + (step * 3);

            // フラグ
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Falg");
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] ReadFlag-1 Error");
                return false;
            }
            recvData = _connectManager.GetResultData(true);
            // The flag payload is derived from the flags just read.
            sendData = _parameter.GetSendSetFlagParam(recvData);
            if (sendData != null)
            {
                isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_W, sendData);
            }
            if (!WriteReturnValueCheck(3, isRet, "SetFlag"))
            {
                return false;
            }

            // 書込直後の値取得
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_R, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] ReadFlag-2 Error");
                return false;
            }
            // The second flag read captures the state right after the write, for both recording
            // and verification.
            byte[] afterReadData = _connectManager.GetResultData(true);
            if (recvData != null && afterReadData != null)
            {
                _updateResult.WriteBeforeFlag1 = recvData[0];
                _updateResult.WriteAfterFlag1 = afterReadData[0];
            }

            // ベリファイ確認
            isCheck = _parameter.IsVerifyFlagParam(sendData, afterReadData, recvData);
            if (!isCheck)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] SetFlag Error");
                return false;
            }
            ProgressValue = startPercent + (step * 4);

            return true;
        }

        /// <summary>
        /// エラーログクリア
        /// </summary>
        /// <param name="startPercent"></param>
        /// <param name="endPercent"></param>
        /// <returns></returns>
        private bool WriteDeleteErrorSequence(int startPercent, int endPercent)
        {
            // 共通
            ResultParamType resultParam;
            // The range is split into two halves: control error log clear, then motor error clear.
            // For 80 to 100, step is 10.
            int step = (endPercent - startPercent) / 2;

            ProgressValue = startPercent;

            // Control CLRARERROR
            ControlClearLog controlClearLog = new ControlClearLog(_funcManager, _connectManager);
            if (controlClearLog != null)
            {
                // The second argument is true only when a bike update result exists and says the
                // control firmware was updated.
                if (!controlClearLog.ClearError(true, (_updateResult.BikeUpdateResult != null && _updateResult.BikeUpdateResult.IsControlFirmUpdate)))
                {
                    // [BC-108]Control CLRARERROR戻り値チェック追加
                    WriteReturnValueCheck(3, false, "Control CLRARERROR");
                    // The check above is called with false only to record the failure. Its return
                    // value is not used, and the method returns false whatever it says.
                    return false;
                }
            }

            ProgressValue = startPercent + step;

            // Motor CLRARERROR
            resultParam = _funcManager.WriteMotorClearErrorCommand(MachineType.MotorSetting, true, true);
            // This overload takes the ResultParamType from the motor clear directly, not a bool.
            if (!WriteReturnValueCheck(3, resultParam, "Motor CLRARERROR", false))
            {
                return false;
            }

            ProgressValue = startPercent + (step * 2);

            return true;
        }

        /// <summary>
        /// 共通の書き込みシーケンス
        /// </summary>
        /// <param name="startPercent"></param>
        /// <param name="endPercent"></param>
        /// <returns></returns>
        private bool WriteCommonSequence(int startPercent, int endPercent)
        {
            // 共通
            byte[] sendData = null;
            byte[] readData = null;
            bool isRet;
            bool isCheck = true;
            int beforWheel = 0;
            int beforRsp = 0;
            int beforInner = 0;
            int beforFsp = 0;
            // The range is split into two halves. The G write happens at the start, the optional
            // control write leads to the midpoint, and the G command read-back and verification
            // lead to the end. For 0 to 30, step is 15.
            int step = (endPercent - startPercent) / 2;
            // The motor's current values are read only for the trace below. If reading them
            // throws, they stay 0.
            try
            {
                beforWheel = _funcManager.MotorControl.Tire;
                beforRsp = _funcManager.MotorControl.Rsp;
                beforInner = _funcManager.MotorControl.InnerGearRatio;
                beforFsp = _funcManager.MotorControl.Fsp;
            }
            catch
            {
            }
            // U is the value about to be written and M the value the motor holds now. Perimeter
            // and inner gear are scaled by 1000 with the same +0.1 truncation used for the control
            // wheel value.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[Sequence 03] GwWrite [WheelPerimeter] U={0} M={1} [RearGear] U={2} M={3} [InnerGear] U={4} M={5} [MotorGear] U={6} M={7}",
                (int)((_parameter.WheelPerimeter * 1000) + 0.1), beforWheel, _parameter.RearGear, beforRsp, (int)((_parameter.InnerGear * 1000) + 0.1), beforInner, _parameter.MotorGear, beforFsp));

            // GwWrite
            sendData = _parameter.GetSendParam();
            // The G write payload is kept in sendData; at the end of this method it is compared
            // with the reply to the G command.
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.G_Write, sendData);
            if (!WriteReturnValueCheck(3, isRet, "GwWrite"))
            {
                return false;
            }
            // The bar is set to the start only after the G write has been accepted.
            ProgressValue = startPercent;

            // Control-書込み
            if (_parameter.IsControlParamWrite)
            {
                // A problem gathering the values only leaves their defaults (wheelUnit 0, hour
                // 0xFF). A non-success result returns false. An exception from the write itself is
                // swallowed and the sequence continues.
                try
                {
                    int wheelUnit = 0;
                    int backLightOn = 0;
                    int backLightOff = 0;
                    int contrast = 0;
                    backLightOn = _parameter.ControlBackLightOn;
                    backLightOff = _parameter.ControlBackLightOff;
                    contrast = _parameter.ControlContrast;
                    ControlLanguageType language = _parameter.ControlLanguage;
                    ControlUnitType unit = _parameter.ControlUnit;
                    ControlDisplayType displayType = _parameter.ControlDisplayType;
                    int hour = 0xFF;
                    int minute = 0;
                    try
                    {
                        ConnectionControl connCon = _funcManager.ConnectionControl;
                        wheelUnit = (int)((_parameter.ControlWheelPerimeter * 1000) + 0.1);
                        int wheelMotor = connCon.UserDataTirePeripheralLength;
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[Sequence 03] WriteControlUserData U={0} M={1}",
                            wheelUnit, wheelMotor));

                        if (_parameter.ControlTime != null)
                        {
                            hour = _parameter.ControlTime.Value.Hour;
                            minute = _parameter.ControlTime.Value.Minute;
                        }
                    }
                    catch
                    {
                    }

                    // ConnectionControl is read again here, so the write still has an object even
                    // if the earlier read inside the inner try threw.
                    ConnectionControl currentControl = _funcManager.ConnectionControl;
                    ResultParamType resultParam = _funcManager.WriteControlUserData(contrast, backLightOn, backLightOff, displayType, unit, language, hour, minute, currentControl.UserDataODO, wheelUnit);
                    if (!WriteReturnValueCheck(3, (resultParam == ResultParamType.Success), "WriteControlUserData"))
                    {
                        return false;
                    }
                }
                catch
                {
                }
            }

            ProgressValue = startPercent + step;

            // Gコマンド発行
            isRet = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.G_Command, null);
            if (!isRet)
            {
                LastResultParam = ResultParamType.Failed;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] G_Command Error");
                return false;
            }
            // This reply is the data that must match the G write payload.
            readData = _connectManager.GetResultData(true);

            ProgressValue = startPercent + (step * 2);

            // ベリファイ確認
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Verify Check");
            // The comparison runs after the bar reaches the end of the range, so a verify failure
            // happens with the bar already at endPercent.
            isCheck = IsVerifyData(sendData, readData, -1);
            if (!isCheck)
            {
                LastResultParam = ResultParamType.VerifyError;
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 03] Verify Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 書込み位置取得
        /// </summary>
        /// <returns></returns>
        private string GetSavePath()
        {
            // Returns the chosen full path, or an empty string on cancel, on a refused folder, or
            // after an exception, in which case a warning has been shown.
            try
            {
                var commonString = ResourceFactory.GetMainFormStringManager().CreateCommon();
                var noticeString = ResourceFactory.GetNoticeStringManager().CreateMain();
                using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                {
                    // The default name is today's short date in the current culture, with slashes
                    // replaced by hyphens because a slash cannot appear in a Windows file name. If
                    // formatting throws, "settingFile" is kept.
                    string fileName = "settingFile";
                    try
                    {
                        var now = DateTime.Now;
                        fileName = now.ToShortDateString();
                        fileName = fileName.Replace("/", "-");
                    }
                    catch
                    {
                    }
                    saveFileDialog.FileName = string.Format("{0}.prm", fileName);
                    saveFileDialog.InitialDirectory = _funcManager.SaveFolderPath;
                    saveFileDialog.Filter = string.Format("{0}(*.prm)|*.prm|{1}(*.*)|*.*", commonString.PrmFileName, commonString.AllFileName);
                    saveFileDialog.Title = noticeString.PeripheralLengthFileSaveTitle;
                    saveFileDialog.RestoreDirectory = true;
                    // OverwritePrompt asks before replacing an existing file, and CheckPathExists
                    // rejects folders that do not exist.
                    saveFileDialog.OverwritePrompt = true;
                    saveFileDialog.CheckPathExists = true;
                    if (saveFileDialog.ShowDialog() != DialogResult.OK)
                    {
                        return string.Empty;
                    }
                    string filePath = saveFileDialog.FileName;
                    string SelectedPath = System.IO.Path.GetDirectoryName(filePath);

                    // フォルダーが無ければ作成確認
                    bool result = _funcManager.ChkEntryDirPath(SelectedPath, true);
                    if (!result)
                    {
                        return string.Empty;
                    }

                    System.Console.WriteLine(filePath);
                    // The folder is remembered only after a path has been accepted, so the next
                    // save opens there.
                    _funcManager.SaveFolderPath = SelectedPath;
                    return filePath;
                }
            }
            catch
            {
                // Any exception in building or showing the dialog ends here with a warning and an
                // empty result.
                var noticeString = ResourceFactory.GetNoticeStringManager().CreateMain();
                MessageUtil.Show(noticeString.PeripheralLengthSettingFileWriteFail, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return string.Empty;
        }

        /// <summary>
        /// RNVDチェック
        /// </summary>
        /// <param name="originalRnvdData"></param>
        /// <param name="snvdData"></param>
        /// <param name="rnvdData"></param>
        /// <returns></returns>
        private bool VerifyRnvd(byte[] originalRnvdData, byte[] snvdData, byte[] rnvdData)
        {
            // rnvdData carries two leading bytes, so payload index n in snvdData lines up with
            // rnvdData[n + 2]. rnvdData must hold at least 20 bytes or the indexing throws. The &=
            // operator evaluates every check even after one fails.
            bool isRet = true;

            isRet &= rnvdData[1] == 0;
            // Payload bytes 0 to 5 must come back unchanged.
            isRet &= rnvdData.Skip(2).Take(6).SequenceEqual(snvdData.Take(6));
            // Payload bytes 6 to 11 are flags. They are judged by IsVerifyFlagParam from the sent
            // bytes, the read-back bytes and the bytes held before the write (original offset 8).
            isRet &= _parameter.IsVerifyFlagParam(snvdData.Skip(6).Take(6).ToArray(), rnvdData.Skip(8).Take(6).ToArray(), originalRnvdData.Skip(8).Take(6).ToArray());
            isRet &= rnvdData.Skip(14).Take(5).SequenceEqual(snvdData.Skip(12).Take(5));
            // Payload byte 17 is not compared with what was sent. It must equal AssistModeSelFlag.
            isRet &= rnvdData[19] == (byte)_parameter.AssistModeSelFlag;
            // Everything after payload byte 17 must match exactly, including the length of the
            // remaining data.
            isRet &= rnvdData.Skip(20).SequenceEqual(snvdData.Skip(18));
            return isRet;
        }
    }
}
