/*
 * Runs the diagnosis sequence against a connected unit. It queries the control board, the battery
 * and the motor through the connect manager, stores each reply in the matching control object, and
 * reports each part to a checker chosen in the constructor. CheckFunction drives the run:
 * CommonCheck covers the reads every model shares, a per-model method adds motor error and block
 * reads, and an optional firmware latest-version check ends it. Progress is reported through
 * ProgressValue as percent ranges handed to each step. Three bool flags for control, motor and
 * battery pass by ref between steps, and the motor and battery reads are skipped once their flag
 * is cleared.
 */
using System;

using Lorvolin.Framework.View.Interface;
using Lorvolin.MaintenanceSystem.View.Utility;
using System.Windows.Forms;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    // 本体（コントロールユニット）の管理クラス
    using MainControl = ConnectionControl;

    /// <summary>
    /// 診断チェッククラス
    /// 
    /// </summary>
    class DiagnosisCheck : BaseDiagnosisCheck
    {
        #region プロパティ

        /// <summary>
        /// Only passed on to AllWebUpdate when the post-diagnosis firmware check runs.
        /// </summary>
        protected IniStreamFileUtil _iniUtil;

        /// <summary>
        /// Checkers that turn the stored reply data into error status; the base class reaches them
        /// only through the three Check...Error overrides below.
        /// </summary>
        CheckBase _chkControl;
        CheckBase _chkMotor;
        CheckBase _chkBattery;
        #endregion //プロパティ

		#region コンストラクタメソッド
		
		/// <summary>
		/// コンストラクタ
		/// 
		/// </summary>
		/// <param name="baseForm"></param>
		/// <param name="iniUtil"></param>
		/// <param name="funcManager"></param>
		/// <param name="connectManager"></param>
		public DiagnosisCheck(Form baseForm, IniStreamFileUtil iniUtil, FunctionManager funcManager, ConnectManager connectManager)
			: base(baseForm, funcManager, connectManager)
		{
            _iniUtil = iniUtil;

            _chkControl = new CheckControl(funcManager);
            // The motor checker is chosen once, here, by motor type. Any type not listed,
            // Center2013 or a new enum value, falls to CheckMotorCenter2013. CheckFunction
            // switches on the same property, so a new motor type has to be added to both switches.
            switch (funcManager.MotorApparatus)
            {
                case MotorApparatusType.Center2014:
                    _chkMotor = new CheckMotorCenter2014(funcManager);
                    break;
                case MotorApparatusType.Front2014:
                    _chkMotor = new CheckMotorFront2014(funcManager);
                    break;
                case MotorApparatusType.Center2016_X0:
                    _chkMotor = new CheckMotorCenter2016X0(funcManager);
                    break;
                case MotorApparatusType.Center2016_X1:
                    _chkMotor = new CheckMotorCenter2016X1(funcManager);
                    break;
                case MotorApparatusType.Center2017_GX0:
                    _chkMotor = new CheckMotorCenter2017GX0(funcManager);
                    break;
                case MotorApparatusType.Center2017_ENX0:
                    _chkMotor = new CheckMotorCenter2017ENX0(funcManager);
                    break;
                case MotorApparatusType.Center2017_X1:
                    _chkMotor = new CheckMotorCenter2017X1(funcManager);
                    break;
                case MotorApparatusType.Center2017_X0:
                    _chkMotor = new CheckMotorCenter2017X0(funcManager);
                    break;
                default:
                    _chkMotor = new CheckMotorCenter2013(funcManager);
                    break;
            }
            _chkBattery = new CheckBattery(funcManager);
		}
		#endregion //コンストラクタメソッド

		#region エラーステータスの確認

        protected override void CheckBatteryControlError(bool isConnection)
        {
            // Forwards whether battery data was read in this run; CommonCheck passes false after a
            // failed or skipped battery read.
            _chkBattery.CheckDiagnosisError(isConnection);
        }
        protected override void CheckConnectionControlError()
        {
            // Always called with true, whatever the control commands returned.
            _chkControl.CheckDiagnosisError(true);
        }
        protected override void CheckMotorControlError(bool isMotor)
        {
            // Forwards whether the motor still counts as present after the motor reads.
            _chkMotor.CheckDiagnosisError(isMotor);
        }
        #endregion


		#region メインメソッド

		/// <summary>
		/// 最新確認
		/// 
		/// </summary>
		/// <returns></returns>
		protected override bool CheckFunction()
		{
			// CommonCheck and every model check here return true on every path, so read failures
			// show up only through the three flags below, not through ret.
			bool ret = true;
            bool isRetControl = true;
            // The starting flags come from the function manager's connection state. Later steps
            // only clear them, except the version-error path in CommonCheck, which sets isControl
            // to true.
            bool isRetMotor = _funcManager.IsConnectMotorWithVersionError;
            bool isConnectBattery = _funcManager.IsConnectBattery;

            //診断機能がない場合、成功判定
            if (!(_funcManager.ConnectionControl.IsDiagnosisSupported))
            {
                // Units without diagnosis support send no commands and report success, with both
                // firmware versions marked as latest.
                ProgressValue = 100d;
			    LastResultParam = ResultParamType.Success;
			    this.CheckParameter.IsLatestMotorVersion = true;
			    this.CheckParameter.IsLatestControlVersion = true;
			    TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Diagnosis Not Supported");
			    return true;
			}

            //操作前に実行する項目
            switch (_funcManager.MotorApparatus)
            {
                // Each model runs CommonCheck over 0 to 60 percent, then its own motor reads over
                // 60 to 80, and the model step runs only when CommonCheck returned true. The 2017
                // GX0 and ENX0 types send I_Data_3E and Ec_39 in place of the default I_Data and
                // Ec commands.
                case MotorApparatusType.Center2017_GX0:
                case MotorApparatusType.Center2017_ENX0:
                    ret = CommonCheck(0, 60, ref isRetControl, ref isRetMotor, ref isConnectBattery, MotorCommandType.I_Data_3E, Lorvolin.Framework.View.Interface.MotorCommandType.Ec_39);
                    if (ret)
                    {
                        ret = Py17GxModelCheck(60, 80, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    }
                    break;
                case MotorApparatusType.Center2017_X1:
                case MotorApparatusType.Center2017_X0:
                    ret = CommonCheck(0, 60, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    if (ret)
                    {
                        ret = Center17ModelCheck(60, 80, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    }
                    break;
                case MotorApparatusType.Center2016_X1:
                case MotorApparatusType.Center2016_X0:
                    ret = CommonCheck(0, 60, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    if (ret)
                    {
                        ret = Center16ModelCheck(60, 80, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    }
                    break;
                case MotorApparatusType.Front2014:
                    ret = CommonCheck(0, 60, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    if (ret)
                    {
                        ret = FrontModelCheck(60, 80, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    }
                    break;
                case MotorApparatusType.Center2014:
                    ret = CommonCheck(0, 60, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    if (ret)
                    {
                        ret = Center14ModelCheck(60, 80, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    }
                    break;
                // Unlisted types give CommonCheck 0 to 70 and the two-stage Center13 step 70 to
                // 80.
                default:
                    ret = CommonCheck(0, 70, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    if (ret)
                    {
                        ret = Center13ModelCheck(70, 80, ref isRetControl, ref isRetMotor, ref isConnectBattery);
                    }
                    break;
            }


            // When enabled, the firmware latest-version check fills 80 to 100 percent; otherwise
            // both versions are taken as latest.
            if (_funcManager.IsDignoisAfterUpdateMachineCheck)
            {
                //操作後に実行する項目（各ファームウェアの最新確認）
                AllWebUpdate checkAllUpdate = new AllWebUpdate(_baseForm, _iniUtil, _funcManager, _connectManager);
                if (checkAllUpdate != null)
                {
                    // Update progress only ever raises ProgressValue, so the bar never moves back:
                    // with ProgressValue at 85, a report of 83 is ignored. Exceptions in the
                    // handler are caught and do not reach the update check.
                    checkAllUpdate.ProgressValueEvent += (sender, e) =>
                    {
                        try
                        {
                            ProgressEvent pe = e as ProgressEvent;
                            if (pe != null)
                            {
                                double value = pe.Progress;
                                if (ProgressValue < value)
                                {
                                    ProgressValue = value;
                                }
                            }
                        }
                        catch
					    {
					    }
                    };

                    // When FrmUpdateCheck returns false, the two Latest flags keep the values they
                    // had before this run.
                    if (checkAllUpdate.FrmUpdateCheck(80, 100.0d))
                    {
                        // A pending update means the version is not the latest, so each update
                        // flag is inverted.
                        this.CheckParameter.IsLatestMotorVersion = !checkAllUpdate.CheckParameter.IsMotorUpdate;
                        this.CheckParameter.IsLatestControlVersion = !checkAllUpdate.CheckParameter.IsControlUpdate;
                    }
                }
            }
            else
            {
                CheckParameter.IsLatestMotorVersion = true;
                CheckParameter.IsLatestControlVersion = true;
            }

			//終了値
			ProgressValue = 100.0d;
			// The result is Success when the control version-error path was taken or any part's
			// flag is still true. It is CommunicationError only when control, motor and battery
			// all end up false. For example, with control and motor lost but the battery read, the
			// result is Success.
			LastResultParam = (_funcManager.IsVersionErrorControlConnect || isConnectBattery || isRetMotor || isRetControl) 
                            ? ResultParamType.Success : ResultParamType.CommunicationError;
			TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, string.Format("[CheckFunction] End :C={0} M={1} B={2}", isRetControl, isRetMotor, isConnectBattery));
			return ret;
        }

        /// <summary>
        /// Reads the 2017 GX0/ENX0 motor error with Ec_3A, then two data blocks, and runs each
        /// stage only while isMotor is still true. The span is split in three: from 60 to 80,
        /// ptmBlockNext is 20/3 = 6, giving 66, 72 and 78 before the jump to 80. A failed Ec write
        /// clears isMotor. A failed block write leaves isMotor set, and only an exception while
        /// storing the block clears it. isControl and isBattery are not touched.
        /// </summary>
        protected bool Py17GxModelCheck(int startPercent, int endPercent, ref bool isControl, ref bool isMotor, ref bool isBattery)
        {
            bool ret = true;
            int ptmBlockNext = (endPercent - startPercent) / 3;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Center18ModelCheck Start");

            if (isMotor)
            {
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Ec_3A), null);
                if (ret)
                {
                    _connectManager.MotorControl.SetEc(_connectManager.GetResultData(true), true);
                }
                else
                {
                    isMotor = false;
                }
                this.ProgressValue = (double)startPercent + ptmBlockNext;
            }
            if (isMotor)
            {
                // The block number given to SetBlockData is read from the reply, not taken from
                // the request byte.
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x0A }); // For motor control version display
                if (ret)
                {
                    try
                    {
                        //【PTM】Block No. 10～14
                        _connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
                    }
                    catch
                    {
                        isMotor = false;
                    }
                }
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 2);
            }
            if (isMotor)
            {
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x04 }); // For motor control version display
                if (ret)
                {
                    try
                    {
                        //【PTM】Block No. 10～14
                        _connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
                    }
                    catch
                    {
                        isMotor = false;
                    }
                }
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 3);
            }
            // Forces the end value even when stages were skipped, so the next step starts from a
            // known percent.
            this.ProgressValue = endPercent;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Center18ModelCheck End");
            return true;
        }

        /// <summary>
        /// Same three-stage sequence and progress split as Py17GxModelCheck, but with Ec_17 and the
        /// block requests 0x0e and 0x02. The body matches Center16ModelCheck and Center14ModelCheck
        /// step for step.
        /// </summary>
        protected bool Center17ModelCheck(int startPercent, int endPercent, ref bool isControl, ref bool isMotor, ref bool isBattery)
        {
            bool ret = true;
            int ptmBlockNext = (endPercent - startPercent) / 3;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Center16ModelCheck Start");

            if (isMotor)
            {
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Ec_17), null);
                if (ret)
                {
                    _connectManager.MotorControl.SetEc(_connectManager.GetResultData(true), true);
                }
                else
                {
                    isMotor = false;
                }
                this.ProgressValue = (double)startPercent + ptmBlockNext;
            }
            if (isMotor)
            {
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x0e }); // For motor control version display
                if (ret)
                {
                    try
                    {
                        //【PTM】Block No. 10～14
                        _connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
                    }
                    catch
                    {
                        isMotor = false;
                    }
                }
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 2);
            }
            if (isMotor)
            {
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x02 }); // For motor control version display
                if (ret)
                {
                    try
                    {
                        //【PTM】Block No. 10～14
                        _connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
                    }
                    catch
                    {
                        isMotor = false;
                    }
                }
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 3);
            }
            this.ProgressValue = endPercent;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Center16ModelCheck End");
            return true;
        }

		/// <summary>
		/// Used for both 2016 motor types; it sends the same requests as Center17ModelCheck.
		/// </summary>
		protected bool Center16ModelCheck(int startPercent, int endPercent, ref bool isControl, ref bool isMotor, ref bool isBattery)
		{
			bool ret = true;
			int ptmBlockNext = (endPercent - startPercent) / 3;
			TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Center16ModelCheck Start");

			if (isMotor)
			{
				ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Ec_17), null);
                if (ret)
				{
					_connectManager.MotorControl.SetEc(_connectManager.GetResultData(true), true);
				}
				else
				{
					isMotor = false;
				}
                this.ProgressValue = (double)startPercent + ptmBlockNext;

			}
            if (isMotor)
            {
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x0e }); // For motor control version display
				if (ret)
				{
					try
					{
                        //【PTM】Block No. 10～14
						_connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
					}
					catch
					{
						isMotor = false;
					}
				}
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 2);
			}
			if (isMotor)
			{
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x02 }); // For motor control version display
                if (ret)
				{
					try
					{
                        //【PTM】Block No. 10～14
						_connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
					}
					catch
					{
						isMotor = false;
					}
				}
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 3);
			}
            this.ProgressValue = endPercent;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Center16ModelCheck End");
			return true;
		}

		/// <summary>
		/// Splits the span four ways: from 60 to 80, ptmBlockNext is 5, giving 65, 70 and 75 after
		/// the Ec stage and the two block stages. The fourth stage, Rcs, sets no intermediate
		/// value, and progress then goes to 80.
		/// </summary>
		protected bool FrontModelCheck(int startPercent, int endPercent, ref bool isControl, ref bool isMotor, ref bool isBattery)
		{
			bool ret = true;
			int ptmBlockNext = (endPercent - startPercent) / 4;
			TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] FrontModelCheck Start");

			if (isMotor)
			{
				ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Ec_17), null);
                if (ret)
				{
					_connectManager.MotorControl.SetEc(_connectManager.GetResultData(true), true);
				}
				else
				{
					isMotor = false;
				}
                this.ProgressValue = (double)startPercent + ptmBlockNext;

			}
            if (isMotor)
            {
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x0e }); // For motor control version display
				if (ret)
				{
					try
					{
                        //【PTM】Block No. 10～14
						_connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
					}
					catch
					{
						isMotor = false;
					}
				}
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 2);
			}
			if (isMotor)
			{
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x02 }); // For motor control version display
                if (ret)
				{
					try
					{
                        //【PTM】Block No. 10～14
						_connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
					}
					catch
					{
						isMotor = false;
					}
				}
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 3);           
			}
            // サーマルチェック用
            if (isMotor)
            {
                // The Rcs reply is stored with SetRCS. A failed write clears isMotor, which here
                // only changes the flag handed back to CheckFunction's final result.
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Rcs), null);
                if (ret)
                {
                    _connectManager.MotorControl.SetRCS(_connectManager.GetResultData(true));
                }
                else
                {
                    isMotor = false;
                }
            }
            this.ProgressValue = endPercent;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] FrontModelCheck End");
			return true;
		}


		/// <summary>
		/// Same request sequence as Center16ModelCheck.
		/// </summary>
		protected bool Center14ModelCheck(int startPercent, int endPercent, ref bool isControl, ref bool isMotor, ref bool isBattery)
		{
			bool ret = true;
			int ptmBlockNext = (endPercent - startPercent) / 3;
			TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Center14ModelCheck Start");

			if (isMotor)
			{
				ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Ec_17), null);
                if (ret)
				{
					_connectManager.MotorControl.SetEc(_connectManager.GetResultData(true), true);
				}
				else
				{
					isMotor = false;
				}
                this.ProgressValue = (double)startPercent + ptmBlockNext;

			}
            if (isMotor)
            {
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x0e }); // For motor control version display
				if (ret)
				{
					try
					{
                        //【PTM】Block No. 10～14
						_connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
					}
					catch
					{
						isMotor = false;
					}
				}
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 2);
			}
			if (isMotor)
			{
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x02 }); // For motor control version display
                if (ret)
				{
					try
					{
                        //【PTM】Block No. 10～14
						_connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
					}
					catch
					{
						isMotor = false;
					}
				}
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 3);
			}
            this.ProgressValue = endPercent;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Center14ModelCheck End");

			return true;
		}

		/// <summary>
		/// Sends no separate Ec request; after the 0x0e block is stored, the Ec value is rebuilt
		/// from the stored block 14 data. There are two stages: from 70 to 80, ptmBlockNext is 5,
		/// giving 75 and then 80.
		/// </summary>
		protected bool Center13ModelCheck(int startPercent, int endPercent, ref bool isControl, ref bool isMotor, ref bool isBattery)
		{
			bool ret = true;
			int ptmBlockNext = (endPercent - startPercent) / 2;
			TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Center13ModelCheck Start");

			if (isMotor)
			{
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x0e }); // For motor control version display
				if (ret)
				{
					try
					{
                        //【PTM】Block No. 10～14
                        byte[] data = _connectManager.GetResultBlkData();
						_connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), data);
                        // Its checksum result is discarded. An exception inside it clears isMotor,
                        // the same as a failed store.
                        SetECDataRealFromBlock14Data();
					}
					catch
					{
						isMotor = false;
					}
				}
                this.ProgressValue = (double)startPercent + ptmBlockNext;
			}
			if (isMotor)
			{
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(MotorCommandType.Blk_Data), new byte[] { 0x02 }); // For motor control version display
                if (ret)
				{
					try
					{
                        //【PTM】Block No. 10～14
						_connectManager.MotorControl.SetBlockData(_connectManager.GetResultBlkNo(), _connectManager.GetResultBlkData());
					}
					catch
					{
						isMotor = false;
					}
				}
                this.ProgressValue = (double)startPercent + (ptmBlockNext * 2);
			}
            this.ProgressValue = endPercent;
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Center13ModelCheck End");

			return true;
		}

        /// <summary>
        /// Rebuilds the motor Ec value from block 14. It first clears the stored Ec, then reads the
        /// real error value and block 14. The block data is passed to ConvertErrDataFromBlockData
        /// only when block 14's checksum passes, and null is passed otherwise. The converted result
        /// replaces the stored Ec, and the method returns whether the checksum passed.
        /// </summary>
        private bool SetECDataRealFromBlock14Data()
        {
            //前回値のクリア
            _connectManager.MotorControl.SetEc(null, true);

            //前回値取得（モータの実エラー値：エラー判定マスク対象）
            byte[] realEcData = _connectManager.MotorControl.GetCmdDataEcData(false);

            //【Block14】 異常値
            byte[] block14Data = _connectManager.MotorControl.GetBlockData(14);
            //【Block14】 チェックサム
            bool checkSum = _connectManager.MotorControl.IsCheckSum(14);

            //【Block14情報】強制的に14ブロックのエラーを上書きする。
            byte[] ret = MotorControl.ConvertErrDataFromBlockData(_connectManager.MotorControl.GetConnectVersion(), realEcData, checkSum ? block14Data : null);
            _connectManager.MotorControl.SetEc(ret, true);

            return checkSum;
        }
        protected bool CommonCheck(int startPercent, int endPercent, ref bool isControl, ref bool isMotor, ref bool isBattery
                                                , MotorCommandType iDataCommand = MotorCommandType.I_Data
                                                , MotorCommandType ecCommand = MotorCommandType.Ec)
        {
            //接続されたコントロール無しでバージョンアップ不全判定の場合、各ファームウェアの最新バージョン確認を行わず、ここで成功判定とする
            if (_funcManager.IsVersionErrorControlConnect)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] ControlVersionError");
                // On the version-error path no commands are sent. The checkers are told that
                // battery and motor are absent, control is flagged present, and progress jumps to
                // endPercent. isMotor and isBattery keep their incoming values.
                isControl = true;
                CheckBatteryControlError(false);
                CheckMotorControlError(false);
                CheckConnectionControlError();
                this.ProgressValue = endPercent;
                return true;
            }
            bool ret = true;
            byte[] responseData = null;

            int ptmBlockNext = (endPercent - startPercent) / 6;

            // Defaults to true, so if reading ControlApparatus throws, the CON_SAV connection read
            // below still runs.
            bool isControlCenter = true;
            try
            {
                isControlCenter = (_funcManager.ControlApparatus == ControlApparatusType.CenterLcdSwitch);
            }
            catch
            {
            }

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Control");
            ControlApparatusType apparatus = _funcManager.ControlApparatus;
            // BikeTechECU sends neither VER_CHK nor ERR_SAV. Its current error is cleared with
            // null and ret stays true, so the battery and motor reads still go ahead.
            bool isConnectNoBattery = (apparatus == ControlApparatusType.BikeTechECU);
            if (isConnectNoBattery)
            {
                _connectManager.ConnectionControl.SetCurrentError(null);
            }
            else
            {
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl, MainControl.BoardTypeID(BoardCommandType.VER_CHK), null); //For control version display

                if (ret)
                {
                    responseData = _connectManager.GetResultData(true);
                    if ((responseData != null) && (0 < responseData.Length))
                    {
                        // Ergonomic controls store the whole reply, but a reply shorter than two
                        // bytes leaves the current error unchanged. Other controls store only the
                        // first byte, and a null or empty reply stores nothing.
                        if (apparatus == ControlApparatusType.Ergonomic)
                        {
                            //16 Center use (Error code 2byte)
                            if (2 <= responseData.Length)
                            {
                                _connectManager.ConnectionControl.SetCurrentError(responseData);
                            }
                        }
                        else
                        {
                            _connectManager.ConnectionControl.SetCurrentError(new byte[] { responseData[0] });
                        }
                    }
                }
                else
                {
                    // Without a version reply, every later command in this run is skipped.
                    isBattery = isMotor = isControl = false;
                }
            }
            // Set on every path, including BikeTechECU and a failed version read.
            this.ProgressValue = startPercent + ptmBlockNext;

            //Error Ec data
            if (ret)
            {
                if (!(isConnectNoBattery))
                {
                    ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl, MainControl.BoardTypeID(BoardCommandType.ERR_SAV), null);
                    if (ret)
                    {
                        _connectManager.ConnectionControl.SetErrorParam(_connectManager.GetResultData(true));
                    }
                    else
                    {
                        isBattery = isMotor = isControl = false;
                    }

                }
            }
            // Set even when ERR_SAV was skipped, so the bar keeps moving after a failure.
            this.ProgressValue = startPercent + (ptmBlockNext * 2);

            // ControlConnectionCheckは以下の条件で行う
            // 1）Createで接続されたコントローラが確定している場合：接続されていたら
            // 2）Createで接続されたコントローラがシステムによりセンターコントロールに固定されており、人間工学等に自動切換えされないときに確定となる：コントローラが接続されていたら
            if (ret && isControlCenter != false)
            {
                // For CenterLcdSwitch, or when the type could not be read, the first reply byte is
                // stored as the connection parameter. An empty reply stores nothing but keeps ret
                // true.
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl, MainControl.BoardTypeID(BoardCommandType.CON_SAV), null); //For control check
                if (ret)
                {

                    responseData = _connectManager.GetResultData(true);
                    if ((responseData != null) && (0 < responseData.Length))
                    {
                        _connectManager.ConnectionControl.SetConnectParam(responseData[0]);
                    }
                }
                else
                {
                    isBattery = isMotor = isControl = false;
                }
                this.ProgressValue = startPercent + (ptmBlockNext * 3);
            }
            else if(ret && _funcManager.ControlApparatus == ControlApparatusType.Ergonomic)
            {
                //Ergonomic
                if(!_connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToControl, MainControl.BoardTypeID(BoardCommandType.CON_SAV), null))
                {
                    // The Ergonomic CON_SAV reply is not stored; only a failed write matters, and
                    // it clears all three flags.
                    isBattery = isMotor = isControl = false;
                }
                // Other control types send no CON_SAV and leave progress at step two until the
                // battery step.
                this.ProgressValue = startPercent + (ptmBlockNext * 3);
            }
            // Runs whatever the control commands returned, including after a failure.
            CheckConnectionControlError();

            //Battery
            if (isBattery && _funcManager.BatteryControl.IsDiagnosisSupported)
            {
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Battery");
                // The battery is read only when its flag survived and the function manager's
                // battery control supports diagnosis; otherwise isBattery keeps its value. The
                // command is built by the function manager's battery control, while the reply is
                // parsed and stored through the connect manager's.
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToBattery, null, _funcManager.BatteryControl.CreateCommand(BatteryCommandType.AllData));
                if (ret)
                {
                    _connectManager.BatteryControl.SetAllData(_connectManager.BatteryControl.ResultData(BatteryCommandType.AllData, _connectManager.GetResultData(false)));
				}
                // A failed battery read clears only the battery flag; the motor read still runs.
                isBattery = ret;
			}
			this.ProgressValue = startPercent + (ptmBlockNext * 4);
			// Reports the battery status even when the battery read was skipped.
			CheckBatteryControlError(isBattery);

			//Motor
            if (isMotor)
			{
				TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[CheckFunction] Motor");
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(iDataCommand), null);
				if (ret)
				{
					_connectManager.MotorControl.SetI_Data(_connectManager.GetResultData(true));
				}
				else
				{
					isMotor = false;
				}
                this.ProgressValue = startPercent + (ptmBlockNext * 5);
                ret = _connectManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, MotorControl.CommandTypeID(ecCommand), null);
				if (ret)
				{
					// Stored with false, unlike the model checks, which pass true to SetEc.
					_connectManager.MotorControl.SetEc(_connectManager.GetResultData(true), false);
				}
				else
				{
					isMotor = false;
				}
			}
            // Runs whether or not the motor reads happened, with the final motor flag.
            CheckMotorControlError(isMotor);
            this.ProgressValue = endPercent;
            return true;
        }
        #endregion //メインメソッド
    }
}
