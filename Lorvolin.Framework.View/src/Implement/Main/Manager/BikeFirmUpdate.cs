/*
 * Runs a bicycle firmware update as one sequence of steps on a single 0–100 progress bar: a motor
 * update at 0–40 (only when the motor is connected with a version error), a control update at
 * 40–80, a control-parameter re-initialisation at 80–90 (only for Center2013 motors) and an
 * optional motor power-off at 90–100. The motor and control steps each hand the work to a separate
 * updater, rescale its progress into their own band and fold its result code into LastResultParam.
 * The three update flags, _frmFile and ErrorMachineType are shared state that UpdateFunction fills
 * and CreateResult then packs, so CreateResult is meant to be called after UpdateFunction.
 * OnFileLoad is a separate path that lets the user pick a .frm file and rejects rescue firmware
 * files. Switches and the timeout come from the ini file through GetPrivateProfileInt.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.MainForm;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.MaintenanceSystem.View.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// 自転車用PCTファームアップデート処理
    /// </summary>
    class BikeFirmUpdate : BaseUpdate
    {
        /// <summary>通信タイムアウト時間</summary>
        private int _timeout;

        #region フィールド・プロパティ

        /// <summary>モータパラメータアップデートフラグ</summary>
        public bool MotorParameterUpdate = false;

        /// <summary>モータファームアップデートフラグ</summary>
        public bool MotorFirmUpdate = false;

        /// <summary>コントロールファームアップデートフラグ</summary>
        public bool ControlFirmUpdate = false;

        /// <summary>ファームファイルパス</summary>
        public String _frmFile = null;

        /// <summary>異常発生機器</summary>
        public MachineType ErrorMachineType = MachineType.Unknown;

        #endregion

        /// <summary>
        /// Sets up the communication timeout from the firmware-update ini section and keeps it
        /// inside the MIN..MAX range.
        /// </summary>
        public BikeFirmUpdate(Form baseForm, FunctionManager funcManager, ConnectManager connectManager)
            : base(baseForm, funcManager, connectManager)
        {
            // Any exception is swallowed, so construction never fails here. If the ini read
            // throws, _timeout keeps the 10000 already assigned.
            try
            {
                _timeout = 10000;
                // The current 10000 is passed as the default, so a missing key yields 10000, which
                // then goes through the range check.
                _timeout = funcManager.GetPrivateProfileInt(IniFileDefine.FIRMUPDATE_SECTION_NAME, IniFileDefine.FIRMUPDATE_KEY_NAME_TIMEOUT, _timeout);
                if (_timeout < IniFileDefine.FIRMUPDATE_KEY_NAME_TIMEOUT_MIN ||
                    _timeout > IniFileDefine.FIRMUPDATE_KEY_NAME_TIMEOUT_MAX)
                {
                    // Any ini value below MIN or above MAX is replaced by the DEFAULT constant,
                    // not by 10000.
                    _timeout = IniFileDefine.FIRMUPDATE_KEY_NAME_TIMEOUT_DEFAULT;
                }
            }
            catch
            {
            }
        }
        /// <summary>レスキューファームファイルを含めるか</summary>
        public bool IncludeRescueFile
        {
            // Copied onto each child updater in OnMotorFirmUpdate and OnControlFirmUpdate before
            // it runs.
            get;
            set;
        }

        #region ファイルロード処理

        /// <summary>
        /// Shows an open dialog and reports the outcome through e.Data. The result is Cancel when
        /// the dialog is not confirmed or a rescue file is picked. Otherwise it is Success with the
        /// full path, and the folder is remembered for the next dialog.
        /// </summary>
        public void OnFileLoad(ref RequestEventArgs e)
        {
            // 開始
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[BikeFirmUpdate] FileLoad Start");

            // 文言関係準備
            ICommonString CommonMessage = ResourceFactory.GetMainFormStringManager().CreateCommon();
            // MainMessage comes from the notice string manager, while CommonMessage comes from the
            // main-form manager.
            IMainString MainMessage = ResourceFactory.GetNoticeStringManager().CreateMain();

            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                // ファイルオープンダイアログ表示
                try
                {
                    if (_funcManager != null)
                    {
                        // Starts the dialog in the folder saved by the last successful load.
                        dlg.InitialDirectory = _funcManager.LoadFolderPath;
                    }

                    // Two filter entries, .frm first so it is the preselected one, then all files.
                    // The localized names fill {0} and {1}.
                    dlg.Filter = string.Format("{0}(*.frm)|*.frm|{1}(*.*)|*.*", CommonMessage.FrmFileName, CommonMessage.AllFileName);
                    dlg.Title = MainMessage.FrmFileLoadTitle;
                    // RestoreDirectory only puts the process working directory back after the
                    // dialog closes. The chosen folder is kept separately in LoadFolderPath.
                    dlg.RestoreDirectory = true;
                    // With both checks on, an OK result always means FileName names an existing
                    // file.
                    dlg.CheckFileExists = true;
                    dlg.CheckPathExists = true;
                }
                catch
                {
                }
                // Any result other than OK, including closing the window, is treated as a cancel.
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    // キャンセル
                    e.Data = new ResultParameter(ResultParamType.Cancel);
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[BikeFirmUpdate] FileLoad Cancel");
                    return;
                }

                // ファームファイルパスを記憶
                String FilePath = dlg.FileName;

                // レスキューファーム判定
                if (_funcManager.IsRescueFirmFile(Path.GetFileNameWithoutExtension(FilePath)))
                {
                    // レスキューファームファイルは不正
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[BikeFirmUpdate] FileLoad RES Cancel");
                    // The rescue check uses only the file name without extension. A rejected file
                    // shows an error, and LoadFolderPath is left unchanged.
                    MessageUtil.Show(MainMessage.SelectFileFormatError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Data = new ResultParameter(ResultParamType.Cancel);
                    return;
                }

                // 保存
                _funcManager.LoadFolderPath = Path.GetDirectoryName(FilePath);

                // LoadFolderPath is saved before this, so only an accepted file moves the starting
                // folder.
                e.Data = new ResultParameter(ResultParamType.Success, FilePath);

                // 終了
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[BikeFirmUpdate] FileLoad End");
            }
        }

        #endregion

        #region メイン処理

        /// <summary>
        /// Replaces the base class path check with an unconditional pass.
        /// </summary>
        protected override bool CheckFilePath(ref RequestEventArgs e)
        {
            // 基底クラスからチェック処理を無し
            return true;
        }

        /// <summary>
        /// Returns false with NoFile when neither connection flag is set, or with LastResultParam
        /// unchanged when param is not a BikeUpdateParameter. It also returns false when a motor or
        /// control step fails, and then ErrorMachineType says which one. Otherwise it returns true,
        /// and LastResultParam becomes BikeFirmUpdateSuccess only if at least one flag was set.
        /// </summary>
        public override bool UpdateFunction(UpdateParameter param)
        {
            // Cleared so that the first child updater reporting a file name fills it for
            // CreateResult.
            _frmFile = null;

            // コントロール通信可能フラグチェック
            if (!_funcManager.IsVersionErrorControlConnect &&
                !_funcManager.IsConnectMotorWithVersionError)
            {
                // Controlへの書込みファイルなしを返す
                LastResultParam = ResultParamType.NoFile;
                // Leaves ErrorMachineType as it was, because no device was touched.
                return false;
            }

            BikeUpdateParameter Param = param as BikeUpdateParameter;
            if (Param == null)
            {
                return false;
            }

            // Read once here, so the motor step's decision doesn't change while the control step
            // runs.
            bool isUpdateMotor = _funcManager.IsConnectMotorWithVersionError;
            MotorApparatusType motorType = _funcManager.MotorApparatus;

            // 文言関係準備
            IMainAreaString mainMessage = ResourceFactory.GetMainFormStringManager().CreateMainArea();

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike firmUpdate] Function Start");

            // Reset so that CreateResult reflects this run only. The flags are passed by ref into
            // the steps.
            MotorParameterUpdate = false;
            MotorFirmUpdate = false;
            ControlFirmUpdate = false;

            // 0～40%
            if (isUpdateMotor)
            {
                // A motor failure sets ErrorMachineType to Motor and skips the control update, the
                // parameter reset and the power-off.
                if (!OnMotorFirmUpdate(0, 40,
                    Param.MtParameter,
                    ref MotorParameterUpdate,
                    ref MotorFirmUpdate))
                {
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike firmUpdate] Function End Fail");
                    ErrorMachineType = MachineType.Motor;

                    // 直近の戻り情報を返す
                    return false;
                }
            }
            // Forces the bar to the band end, whether the child stopped short of it or the motor
            // step was skipped.
            ProgressValue = 40;

            // 40～80%
            if (!OnControlFirmUpdate(40, 80,
                Param.SwParameter,
                ref ControlFirmUpdate))
            {
                // A control failure skips the parameter reset and the power-off as well.
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike firmUpdate] Function End Fail");
                ErrorMachineType = MachineType.Control;

                // 直近の戻り情報を返す
                return false;
            }
            // Same forcing as after the motor band, for the control band.
            ProgressValue = 80;

            // 80～90%
            if (motorType == MotorApparatusType.Center2013)
            {
                // A parameter-only motor update (MotorParameterUpdate alone) does not trigger the
                // re-initialisation; a firmware write on either device does.
                if (MotorFirmUpdate ||
                    ControlFirmUpdate)
                {
                    OnControlParameterModifyer();
                }
            }
            // Set even when the re-initialisation was skipped or returned early.
            ProgressValue = 90;

            // 90～100%
            OnPowerOff();
            // OnPowerOff runs whether or not anything was written.
            ProgressValue = 100;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[bike firmUpdate] Function End Update:MotorParameter={0}, MotorFirm={1}, ControlFirm={2}",
                MotorParameterUpdate, MotorFirmUpdate, ControlFirmUpdate));
            // When all three flags are false, LastResultParam keeps whatever the steps left, for
            // example NoParamFile from the motor step.
            if (MotorParameterUpdate || MotorFirmUpdate || ControlFirmUpdate)
            {
                LastResultParam = ResultParamType.BikeFirmUpdateSuccess;
            }
            return true;
        }

        /// <summary>
        /// Packs the last result code with the file name, the three flags and the failing device.
        /// </summary>
        public override ResultParameter CreateResult()
        {
            return new ResultParameter(LastResultParam, new AutoUpdateResultParameter(_frmFile,
                ControlFirmUpdate, MotorParameterUpdate, MotorFirmUpdate, ErrorMachineType));
        }

        /// <summary>
        /// Runs a MotorFirmUpdate child and maps its LastResultParam. ParamWriteError, WriteError,
        /// RecevieError and VerifyError all become RecevieError. NoParamFile is passed through, and
        /// any other code leaves LastResultParam unchanged. Returns false exactly when
        /// LastResultParam is RecevieError afterwards.
        /// </summary>
        protected bool OnMotorFirmUpdate(int startPos, int endPos, UpdateParameter param, ref bool isParameterUpdate, ref bool isFirmUpdate)
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike FirmUpdate] OnMotorFirmUpdate Start");
            ResultParamType rt;
            try
            {
                MotorFirmUpdate update = new MotorFirmUpdate(_baseForm, _funcManager, _connectManager);
                update.IncludeRescueFile = IncludeRescueFile;
                // Band width per child percent. For 0–40 it is 0.4, so a child progress of 50 maps
                // to 0 + 0.4×50 = 20.
                double blockPos = (endPos - startPos) / 100.0;
                update.ProgressValueEvent += (sender, e) =>
                {
                    try
                    {
                        ProgressEvent ev = e as ProgressEvent;
                        if (ev != null)
                        {
                            double curPos = this.ProgressValue;
                            double setPos = startPos + (blockPos * ev.Progress);
                            // Moves the bar only forward and ignores a zero target, so late or
                            // repeated child events can't pull it back.
                            if (setPos > 0 &&
                                curPos < setPos)
                            {
                                this.ProgressValue = setPos;
                            }
                            // Empty messages are dropped so the current text stays.
                            if (!String.IsNullOrEmpty(ev.Message))
                            {
                                SetProgressMessage(ev.Message);
                            }
                        }
                    }
                    catch
                    {
                    }
                };
                // The return value is ignored; the outcome is read from the child's
                // LastResultParam below.
                update.UpdateFunction(param);
                // The motor step runs first, so when both children report a file the motor's name
                // is the one kept.
                if (String.IsNullOrEmpty(_frmFile))
                {
                    _frmFile = update.FrmFile;
                }
                rt = update.LastResultParam;
                if (rt == ResultParamType.ParamWriteError ||
                    rt == ResultParamType.WriteError ||
                    rt == ResultParamType.RecevieError ||
                    rt == ResultParamType.VerifyError)
                {
                    // モータ書込み失敗
                    LastResultParam = ResultParamType.RecevieError;
                }
                else if (rt == ResultParamType.NoParamFile)
                {
                    // モータパラメータファイルがない
                    LastResultParam = ResultParamType.NoParamFile;
                }
                // If anything above throws, these flags keep their earlier values. Dispose is also
                // skipped, and the step then fails.
                isParameterUpdate = update.IsParameterUpdate;
                isFirmUpdate = update.IsFirmUpdate;

                // 解放
                update.Dispose();
            }
            catch
            {
                // Any exception, from building the child or from running it, counts as a receive
                // error and fails the step.
                LastResultParam = ResultParamType.RecevieError;
            }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[bike FirmUpdate] OnMotorFirmUpdate End {0} isUpdate={1}", LastResultParam, isFirmUpdate));
            if (LastResultParam == ResultParamType.RecevieError)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Works like OnMotorFirmUpdate for a ControlFirmUpdate child. Only WriteError and
        /// RecevieError map to RecevieError, other codes leave LastResultParam unchanged, and there
        /// is no parameter flag.
        /// </summary>
        protected bool OnControlFirmUpdate(int startPos, int endPos, UpdateParameter param, ref bool isFirmUpdate)
        {
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike firmUpdate] OnControlFirmUpdate Start");
            ResultParamType rt;
            try
            {
                ControlFirmUpdate update = new ControlFirmUpdate(_baseForm, _funcManager, _connectManager);
                update.IncludeRescueFile = IncludeRescueFile;
                // For the 40–80 band this is 0.4, so a child progress of 50 maps to 40 + 0.4×50 =
                // 60.
                double blockPos = (endPos - startPos) / 100.0;
                update.ProgressValueEvent += (sender, e) =>
                {
                    try
                    {
                        ProgressEvent ev = e as ProgressEvent;
                        if (ev != null)
                        {
                            double curPos = this.ProgressValue;
                            double setPos = startPos + (blockPos * ev.Progress);
                            if (setPos > 0 &&
                                curPos < setPos)
                            {
                                this.ProgressValue = setPos;
                            }
                            if (!String.IsNullOrEmpty(ev.Message))
                            {
                                SetProgressMessage(ev.Message);
                            }
                        }
                    }
                    catch
                    {
                    }
                };
                // As in the motor step, the result is read from the child's LastResultParam rather
                // than from a return value.
                update.UpdateFunction(param);
                if (String.IsNullOrEmpty(_frmFile))
                {
                    _frmFile = update.FrmFile;
                }
                rt = update.LastResultParam;
                if (rt == ResultParamType.WriteError ||
                    rt == ResultParamType.RecevieError)
                {
                    // コントロール書込み失敗
                    LastResultParam = ResultParamType.RecevieError;
                }
                // Only the firmware flag is copied; a control update has no parameter flag.
                isFirmUpdate = update.IsFirmUpdate;

                // 解放
                update.Dispose();
            }
            catch
            {
                // Any exception counts as a receive error and fails the step.
                LastResultParam = ResultParamType.RecevieError;
            }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[bike FirmUpdate] OnControlFirmUpdate {0} isUpdate={1}", LastResultParam, isFirmUpdate));
            if (LastResultParam == ResultParamType.RecevieError)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs only when the AUTO_CLEAR_CONTROL_PARAMETER ini key is exactly 1; a missing key
        /// reads as -1 and skips it. It re-initialises the control parameters, and for the three
        /// display types it saves the user data first and writes selected fields back.
        /// </summary>
        protected void OnControlParameterModifyer()
        {
            int isMotorShutdown = _funcManager.GetPrivateProfileInt(IniFileDefine.FUNCTION_SECTION_NAME, IniFileDefine.FUNCTION_KEY_NAME_AUTO_CLEAR_CONTROL_PARAMETER, -1);
            if (isMotorShutdown != 1)
            {
                return;
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike firmUpdate] OnControlParameterModifyer");

            bool isEco = false;
            ControlApparatusType tp = _funcManager.ControlApparatus;
            switch (tp)
            {
                // These three control types are the only ones whose user data is saved and
                // restored. All other types get the initialisation alone.
                case ControlApparatusType.SideLcdSwitch:
                case ControlApparatusType.CenterLcdSwitch:
                case ControlApparatusType.Ergonomic:
                    isEco = true;
                    break;
            }
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[bike firmUpdate] ControlType={0}", tp));

            ResultParamType rt = ResultParamType.Success;

            // エコモードの場合は、ユーザ情報を退避
            byte[] baseUserData = null;
            if (isEco)
            {
                // Must be read before WriteControlParameterInitialize, which would overwrite these
                // settings.
                baseUserData = _funcManager.ReadControlUserData();
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[bike firmUpdate] ReadControlUserData={0}", baseUserData != null));
            }

            // 初期化
            rt = _funcManager.WriteControlParameterInitialize();
            // rt is only logged; the write-back below runs even if the initialisation failed.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[bike firmUpdate] WriteControlParameterInitialize={0}", rt));

            if (isEco)
            {
                // A null or too-short baseUserData throws on indexing and is swallowed here, which
                // leaves the freshly initialised values in place.
                try
                {
                    // 初期化したパラメータに所持していた情報を設定
                    int tireLength_mm = ((baseUserData[13] >> 4) & 0x0F);
                    // Byte 13 is split into nibbles: the high one goes to tireLength_mm and the
                    // low one to tireLength_mm_1digit.
                    int tireLength_mm_1digit = (baseUserData[13] & 0x0F);
                    int largeRing = (baseUserData[12] & 0x0F);
                    // Byte 14 holds three fields: language in bits 0–3, unit in bit 4 and display
                    // in bits 5–7. For example, 0x35 gives language 5, unit 1 and display 1.
                    ControlLanguageType lang = (ControlLanguageType)baseUserData[14] & (ControlLanguageType)0x0F;
                    ControlUnitType unit = (ControlUnitType)((baseUserData[14] >> 4) & 0x01);
                    ControlDisplayType disp = (ControlDisplayType)((baseUserData[14] >> 5) & 0x07);
                    int speed = baseUserData[15];
                    int powersaving_min = baseUserData[16];
                    // Bytes 0–2 are widened to an int by adding a leading zero byte, and bytes
                    // 10–11 become a ushort. Byte 12's low nibble, byte 15 and byte 16 are passed
                    // as read.
                    _funcManager.WriteControlUserData(largeRing, tireLength_mm, tireLength_mm_1digit, disp, unit, lang,
                        speed, powersaving_min, FormatUtil.ByteToInt32(new byte[] { 0x00, baseUserData[0], baseUserData[1], baseUserData[2] }),
                        FormatUtil.ByteToUShort(new byte[] { baseUserData[10], baseUserData[11] }));

                    // This logs rt from the initialisation; the result of WriteControlUserData is
                    // not captured.
                    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[bike firmUpdate] WriteControlUserData={0}", rt));
                    
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Powers the motor off only when the AUTO_MOTOR_SHUTDOWN ini key is exactly 1; a missing
        /// key reads as -1 and does nothing.
        /// </summary>
        protected void OnPowerOff()
        {
            int isMotorShutdown = _funcManager.GetPrivateProfileInt(IniFileDefine.FUNCTION_SECTION_NAME, IniFileDefine.FUNCTION_KEY_NAME_AUTO_MOTOR_SHUTDOWN, -1);
            if (isMotorShutdown == 1)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[bike firmUpdate] MotorPowerOff");
                _funcManager.WriteMotorZPowerOff();
            }
        }

        #endregion
    }
}
