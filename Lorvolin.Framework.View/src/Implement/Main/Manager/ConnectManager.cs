/*
 * Runs a maintenance tool's serial link to three devices (the control unit, the motor and the
 * battery) and reports progress and results through ActionEvent. Connect creates one
 * SerialManagement on first use, then starts a worker thread that runs ConnectReceiveData. That
 * sequence checks the control unit first, checks the motor only if the control unit passed and
 * supports diagnosis, checks the battery only if the motor passed, and then runs read steps chosen
 * by MotorControl.ApparatusType. Each step stores replies in MotorControl, BatteryControl or
 * ConnectionControl and raises a progress event through SetLoadingType. A failed stage clears the
 * stages after it, and the worker closes the port and raises Connected when it ends. The other
 * public methods send single commands for control unit and motor firmware updates, motor parameter
 * block read, write and verify, and CRC checks, and most of them use the serial manager that
 * Connect creates.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Resource.Interface.Notice;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Interface.Utility;

namespace Lorvolin.Framework.View.Implement.Main.Manager
{
    /// <summary>
    /// コネクト管理クラス
    /// </summary>
    public class ConnectManager : IDisposable
    {
        #region フィールド

        // イベント
        public event RequestEventHandler ActionEvent;

        // イベント発行側
        private Form _baseForm;          // 基底フォーム

        // 通信クラス
        private SerialManagement _serialManager;                // シリアルクラス

        // 構成情報 
        private IniStreamFileUtil _iniUtil;                     // INI情報応管クラス
        
        // データ管理クラス
        private int _progressValue;                             // 進捗状況
        /// <summary>
        /// Non-null only while the connect worker runs. Connect refuses to start a second check
        /// while it is set, CoonectReceiveWork clears it in its finally block, and IsConnectReload
        /// reports this state.
        /// </summary>
        private Thread _connectThread;                          // コネクト通信用のスレッド
        /// <summary>
        /// Captured by Connect and read by SetMotorV2Command, where only MaintenanceMakerType.Maker
        /// turns on the INI user ID check against the motor's account check number.
        /// </summary>
        private MaintenanceMakerType _makerType;                // Mx2メーカー区分
        /// <summary>
        /// Stays false, and the peripheral-length update calls are repeated on each successful
        /// motor connection, until ConnectionControl.UpdatePeripheralLengthUsrData returns true;
        /// after that this instance skips them for later connections.
        /// </summary>
        private bool _updatePeripheralLengthUsrData;            // 周囲長一時変更有無
        /// <summary>
        /// Same latch as the field above, for MotorControl.UpdateAssistUsrData: once that call
        /// returns true, later connections on this instance no longer make it.
        /// </summary>
        private bool _updateAssistUsrData;                      // アシスト情報変更有無
        #endregion

        #region プロパティ

        /// <summary>
        /// 接続している機器種別を取得または設定
        /// </summary>
        public MachineType ConnectMachine { get; internal set; }

        /// <summary>
        /// 鍵ポート
        /// </summary>
        public string AttestationKeyPort { get; set; }

        /// <summary>
        /// 読み込みのイベントタイプを取得または設定
        /// </summary>
        public RequestEventType LoadingType { get; private set; }

        /// <summary>
        /// モータ機器管理を取得または設定
        /// </summary>
        public MotorControl MotorControl { get; set; }

        /// <summary>
        /// バッテリー機器管理を取得または設定
        /// </summary>
        public BatteryControl BatteryControl { get; set; }

        /// <summary>
        /// 操作部機器管理を取得または設定
        /// </summary>
        public ConnectionControl ConnectionControl { get; set; }

        /// <summary>
        /// コネクトポート起動の有無を取得
        /// </summary>
        public bool IsConnectPort
        {
            get
            {
                // Delegates to the serial manager that the first Connect call creates.
                return _serialManager.IsConnectPort;
            }
        }

        /// <summary>
        /// コネクト確認中かを取得
        /// </summary>
        public bool IsConnectReload
        {
            get
            {
                // True from the moment Connect starts the worker thread until CoonectReceiveWork
                // clears the reference in its finally block, so callers can poll this to know a
                // check is still in progress.
                if (_connectThread == null)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// 最終実行コマンド結果を取得
        /// </summary>
        public ResultParameter LastResult
        {
            get
            {
                // Before the first Connect there is no serial manager, so each read builds a fresh
                // UnknownError result with no data instead of returning a stored one.
                if (_serialManager == null)
                {
                    return new ResultParameter(ResultParamType.UnknownError, null);
                }

                return _serialManager.LastResult;
            }
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コネクト管理クラスのインスタンスを初期化
        /// </summary>
        /// <param name="baseForm">基底フォーム</param>
        /// <param name="iniUtil">構成情報</param>
        public ConnectManager(Form baseForm, IniStreamFileUtil iniUtil)
        {
            // 初期化
            _baseForm = baseForm;
            // Only the settings are kept here. The serial manager is created later by Connect, so
            // the command and result wrappers return false, null or 0 until then.
            _iniUtil = iniUtil;
            this.MotorControl = new MotorControl(iniUtil);
            // BatteryControl is given the MotorControl built on the line above, so these two
            // constructions must stay in this order.
            this.BatteryControl = new BatteryControl(iniUtil, this.MotorControl);
            this.ConnectionControl = new ConnectionControl();
        }

        #endregion

        #region 公開メソッド

        #region インターフェイスメソッド

        /// <summary>
        /// 終了
        /// </summary>
        public void Dispose()
        {
            // 切断（接続中の場合）
            if (_serialManager != null)
            {
                // Closes the port but keeps the instance, so a later Connect reuses the same
                // serial manager and does not add its DataReceived handler a second time.
                _serialManager.Close();
            }
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// シリアル通信データ受信イベント
        /// </summary>
        /// <param name="arg">受信データ</param>
        private void _serialManager_DataReceived(RequestEventArgs arg)
        {
            // Raw serial data is passed on to ActionEvent subscribers unchanged. A handler that
            // reassigns arg through ref changes only this method's parameter, so SerialManagement
            // sees nothing of it.
            if (this.ActionEvent != null)
            {
                this.ActionEvent(this, ref arg);
            }

            return;
        }

        /// <summary>
        /// コマンド送信
        /// </summary>
        /// <param name="type">コマンド送信データ区分</param>
        /// <param name="cmd">送信するコマンド</param>
        /// <param name="memory">送信メモリ</param>
        /// <returns>コマンド送信結果（true：送信成功、false：送信失敗）</returns>
        public bool WriteCommand(CommunicationTypeMode type, byte? cmd, byte[] memory = null)
        {
            // 通信が接続されていない場合
            if (_serialManager == null)
            {
                // 処理失敗
                return false;
            }

            // 送信処理
            bool ret = _serialManager.WriteCommand(type, cmd, memory, 3);

            // ログ
            string log = string.Empty;
            // The log names the command byte only when one is given; battery requests pass null
            // and carry their request in memory instead. Example: type MaintenanceToMotor with cmd
            // 0x10 and a good send logs "Type=MaintenanceToMotor: Command=0x10: result=success".
            if (cmd != null)
            {
                log = string.Format("Type={0}: Command=0x{1:X}", type, cmd);
            }
            else
            {
                log = string.Format("Type={0}", type);
            }
            log += ret ? ": result=success" : ": result=fail";
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, log);

            // コマンド送信結果を返す
            return ret;
        }

        /// <summary>
        /// コマンド応答結果データを取得
        /// </summary>
        /// <returns>応答結果データ</returns>
        public byte[] GetResultData(bool existCmd = true)
        {
            // Returns null before Connect has created the serial manager. existCmd is passed
            // straight through; in this class it is true for motor and control replies and false
            // for battery replies.
            if (null == _serialManager)
            {
                return null;
            }

            return _serialManager.GetResultData(existCmd);
        }

        /// <summary>
        /// コマンド応答結果データベリファイ結果取得
        /// </summary>
        /// <returns></returns>
        public bool IsResultVerifyData()
        {
            // False before the first Connect. The motor firmware update loops in this class use
            // this result to decide whether to send again.
            if (null == _serialManager)
            {
                return false;
            }

            return _serialManager.IsResultVerifyData();
        }

        /// <summary>
        /// コマンド応答結果データブロックNoを取得
        /// </summary>
        /// <returns></returns>
        public byte GetResultBlkNo()
        {
            // 0 is returned when there is no serial manager, so callers cannot tell that case from
            // a real block number 0 by this value alone.
            if (null == _serialManager)
            {
                return 0;
            }

            return _serialManager.GetResultBlkNo();
        }

        /// <summary>
        /// コマンド応答結果データブロック情報を取得
        /// </summary>
        /// <returns></returns>
        public byte[] GetResultBlkData()
        {
            // Null before Connect. Otherwise it holds the data of the last block reply, which the
            // motor block readers pass to MotorControl.SetBlockData and which the parameter
            // methods compare or rewrite.
            if (null == _serialManager)
            {
                return null;
            }

            return _serialManager.GetResultBlkData();
        }

        /// <summary>
        /// データのCRCチェック
        /// </summary>
        /// <param name="byData">データ</param>
        /// <param name="byCrc">CRC値</param>
        /// <returns>CRCチェック結果（true：正常、false：異常）</returns>
        public bool IsCrcCheck(byte[] byData, byte[] byCrc)
        {
            // パラメータが不正の場合
            if ((_serialManager == null) || (byData == null) || (byCrc == null))
            {
                // 失敗
                return false;
            }

            // データのCRCを取得
            byte[] byDataCrc = _serialManager.CreateCrc(byData, byData.Length);
            // The CRC is computed over all of byData. A null result, or a length different from
            // byCrc, fails the check before any byte is compared.
            if (byDataCrc == null)
            {
                // 失敗
                return false;
            }
            else if (byDataCrc.Length != byCrc.Length)
            {
                // 失敗
                return false;
            }

            // レスポンスデータのCRCとをチェック
            for (int i = 0; i < byCrc.Length; i++)
            {
                // ビット不正の場合
                if (byCrc[i] != byDataCrc[i])
                {
                    // 失敗
                    return false;
                }
            }

            // Reached only when every byte of byCrc matched the computed CRC at the same index;
            // two empty arrays also end here.
            return true;
        }

        #endregion

        /// <summary>
        /// コネクトチェックを開始
        /// </summary>
        /// <returns>接続結果（true：成功、false：失敗）</returns>
        public bool Connect(MaintenanceMakerType makerType)
        {
            // 再コネクトが実行中の場合
            if (_connectThread != null)
            {
                // 失敗
                return false;
            }

            // 初期化
            _progressValue = 0;
            // Stored for the worker thread, which reads it in SetMotorV2Command during this check.
            _makerType = makerType;

            // シリアル通信クラスが初期化されていない場合
            if (_serialManager == null)
            {
                // シリアル通信クラスを初期化
                _serialManager = new SerialManagement(_iniUtil);
                // The key port is copied only when the serial manager is first created, so
                // changing AttestationKeyPort after the first Connect does not reach it.
                _serialManager.AttestationKeyPort = this.AttestationKeyPort;
                // Subscribed inside the creation branch, so repeated Connect calls do not stack
                // handlers on the same serial manager.
                _serialManager.DataReceived += new SerialManagement.DataReceivedHandler(_serialManager_DataReceived);
            }

            // コネクト待機を設定
            SetLoadingType(RequestEventType.ConnectWait, ResultParamType.Success, MachineType.Computer, 0);
             
            // 接続スレッドを起動
            try
            {
                // The worker is a static method that receives this instance as its argument.
                // Connect returns as soon as the thread starts, and the Connected event reports
                // completion later.
                _connectThread = new Thread(new ParameterizedThreadStart(ConnectManager.CoonectReceiveWork));
                _connectThread.Start(this);
            }
            catch
            {
                // 結果通知
                SetLoadingType(RequestEventType.ConnectWait, ResultParamType.Success, MachineType.Computer, 0);
                // Returns false when creating or starting the worker throws.
                return false;
            }

            // 成功
            return true;
        }

        /// <summary>
        /// 再度コネクトチェックを行う
        /// </summary>
        /// <returns>接続結果（true：成功、false：失敗）</returns>
        public bool ReConnect()
        {
            // シリアルが初期化していない場合
            if (_serialManager == null)
            {
                // 失敗
                return false;
            }

            // 接続を行う
            return _serialManager.ReConnect();
        }

        /// <summary>
        /// コネクトの切断
        /// </summary>
        public void Close()
        {
            // 切断（接続中の場合）
            if (_serialManager != null)
            {
                // Same as Dispose: the port is closed, and the serial manager object and its
                // handler stay ready for the next Connect or ReConnect.
                _serialManager.Close();
            }
        }

        /// <summary>
        ///  コネクト機器情報を確認するスレッド処理
        /// </summary>
        /// <param name="target">コネクト管理クラス</param>
        public static void CoonectReceiveWork(object target)
        {
            // UIが操作不能にしないようにスレッドで処理
            ConnectManager connectManager = null;
            // Stays Unknown when ConnectReceiveData throws, and that is the result the closing
            // Connected event then carries.
            ResultParamType result = ResultParamType.Unknown;
            // Every exception from the connect sequence is swallowed, so the finally block below
            // still closes the port and reports completion.
            try
            {
                // 初期化
                connectManager = target as ConnectManager;

                // 引数が見つかる場合
                if (connectManager != null)
                {
                    // 接続確認処理
                    result = connectManager.ConnectReceiveData();
                }
            }
            catch { }
            finally
            {
                // コネクトポートを切断する
                if (connectManager != null && connectManager._serialManager != null)
                {
                    // The port is closed once the check ends, whether it succeeded or not.
                    connectManager._serialManager.Close();
                    // Clearing the thread reference re-enables Connect and makes IsConnectReload
                    // false. This happens before the Connected event below, so a handler of that
                    // event can start a new check.
                    connectManager._connectThread = null;
                }

                // 処理終了のイベントを発生
                connectManager.SetLoadingType(RequestEventType.Connected, result, connectManager.ConnectMachine, 100);
            }
        }

        /// <summary>
        /// コネクト状態が送られてくる受信待ちメソッド
        /// </summary>
        /// <returns></returns>
        public ResultParamType ConnectReceiveData()
        {
            // Runs on the connect worker. Stages run in a fixed order: control unit, motor,
            // battery, then model-specific reads, and each stage starts only when the one before
            // it succeeded. The three flags below carry those results to the exit block, which
            // turns them into ConnectMachine flags and the returned Success or Failed.
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 01] Start");

            // 正常チェック
            bool ret_control = false;
            bool ret_motor = false;
            bool ret_battery = false;

            // 初期化
            this.ConnectMachine = MachineType.Computer;
            // Reset on each check because SetBatteryAccess turns it off when IsSimploBattery is
            // true, and that must not carry over to the next device.
            this.BatteryControl.IsDiagnosisSupported = true;

            try
            {
                // 進捗状況
                SetLoadingType(RequestEventType.ConnectLoading, ResultParamType.Success, MachineType.Computer, 0);

                // 1.操作部
                try
                {
                    ret_control = SetControlAccess();
                }
                catch
                {
                    ret_control = false;
                }
                // Progress after the control stage; SetControlAccess has already reported 10 from
                // inside.
                _progressValue = 20;
                SetLoadingType(RequestEventType.ConnectLoading,
                    ret_control ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                    MachineType.Computer | MachineType.Control, _progressValue);

                // 操作部で処理ができる場合
                if (ret_control)
                {
                    // 診断サポートの場合
                    if (this.ConnectionControl.IsDiagnosisSupported)
                    {
                        try
                        {
                            // 2.モータ
                            ret_motor = SetMotorAccess();
                            // The version request is sent only when the maintenance command in
                            // SetMotorAccess was accepted.
                            if (ret_motor)
                            {
                                MotorCommandType moterVersion = MotorCommandType.V2;
                                // The first byte of the stored maintenance data gives the model
                                // age. The 2017 ENX0 and GX0 models, including their version-error
                                // variants, take the Version_3C request, and every other value
                                // keeps V2.
                                switch ((MotoroModelAges)this.MotorControl.GetCmdDataMaintenance(false)[0])
                                {
                                    case MotoroModelAges.Model2017_ENX0:// 2017年度モデルENX0
                                    case MotoroModelAges.Model2017_ENX0VersionError:// 2017年度モデルENX0バージョンエラー
                                    case MotoroModelAges.Model2017_GX0:// 2017年度モデルGX0
                                    case MotoroModelAges.Model2017_GX0VersionError:// 2017年度モデルGX0バージョンエラー
                                        moterVersion = MotorCommandType.Version_3C;
                                        break;
                                }
                                // ret_battery is passed by reference because a user ID permission
                                // failure inside also marks the battery as not connected.
                                ret_motor = SetMotorV2Command(ref ret_battery, moterVersion);
                            }
                            if (ret_motor)
                            {
                                // The model class is read only after the version request passed,
                                // and a failure of that read fails the whole motor stage.
                                ret_motor = SetMotorModelCommand();
                            }
                        }
                        catch
                        {
                            ret_motor = false;
                        }
                    }
                    else
                    {
                        // The control unit does not support diagnosis. Motor and battery are
                        // marked failed, a final 100 percent Failed event is raised, and the goto
                        // jumps straight to the result handling at exit, skipping every remaining
                        // stage.
                        ret_motor = false;
                        ret_battery = false;
                        _progressValue = 100;
                        SetLoadingType(RequestEventType.ConnectLoading, ResultParamType.Failed,
                            MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);
                        goto exit;
                    }
                }
                // When the control stage failed, the motor stage never ran, so ret_motor is still
                // false and this event reports DiagnosisFailed.
                _progressValue = 30;
                SetLoadingType(RequestEventType.ConnectLoading,
                    ret_motor ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                    MachineType.Computer | MachineType.Control | MachineType.Motor, _progressValue);

                // モータで処理ができる場合
                if (ret_motor)
                {
                    // バッテリー処理
                    try
                    {
                        // Control and motor flags are passed by reference because a rejected
                        // battery communication version clears them too.
                        ret_battery = SetBatteryAccess(ref ret_control, ref ret_motor);
                    }
                    catch
                    {
                        ret_battery = false;
                    }
                }
                // Base progress for the model-specific reads, which cover the range from here up
                // to 100.
                _progressValue = 50;

                // Dispatches on the motor type stored during the motor stage. If that stage did
                // not run in this check, the value is whatever MotorControl already held, and the
                // helpers skip each request whose flag is already false.
                switch (this.MotorControl.ApparatusType)
                {
                    case MotorApparatusType.Center2017_ENX0:        // 2017年度モデル EN X0
                    case MotorApparatusType.Center2017_GX0:         // 2017年度モデル G X0
                        // The RUTC unit version is read only while the control unit is still
                        // connected and the motor supports it, and a failed read fails the motor
                        // stage. SetMotorCenter2017 returns true on every path, so this check
                        // always gets its turn.
                        if (SetMotorCenter2017(50, 100, ref ret_control, ref ret_motor, ref ret_battery))
                        {
                            if (ret_control && this.MotorControl.IsRutcSupported() && !SetRutc())
                            {
                                ret_motor = false;
                            }
                        }
                        break;

                    case MotorApparatusType.Center2014:             // 2014年度モデル
                    case MotorApparatusType.Center2016_X0:          // 2016年度モデル X0
                    case MotorApparatusType.Center2016_X1:          // 2016年度モデル X1
                    case MotorApparatusType.Center2017_X0:          // 2017年度モデル X0
                    case MotorApparatusType.Center2017_X1:          // 2017年度モデル X1
                        // The common reads cover 50 to 90 percent: value = (90 - 50) / 5 = 8, so
                        // events report 50, 58, 66, 74, 82 and 90, and SetMotorCenter2014 then
                        // reports 100.
                        if (SetMotorCenter2013(50, 90, ref ret_control, ref ret_motor, ref ret_battery))
                        {
                            // Both helpers return true on every path, so here the RUTC read
                            // depends only on ret_control and IsRutcSupported; a failed RUTC read
                            // fails the motor stage.
                            if (SetMotorCenter2014(ref ret_control, ref ret_motor, ref ret_battery) &&
                                ret_control && this.MotorControl.IsRutcSupported() && !SetRutc())
                            {
                                ret_motor = false;
                            }
                        }
                        break;

                    case MotorApparatusType.Front2014:              // 2014年度前輪モータ
                        // Front motor: the common reads cover 50 to 75 percent with value = (75 -
                        // 50) / 5 = 5, so they step by 5, and SetMotorFront2014 continues at 90
                        // and 100.
                        if (SetMotorCenter2013(50, 75, ref ret_control, ref ret_motor, ref ret_battery))
                        {
                            SetMotorFront2014(ref ret_control, ref ret_motor, ref ret_battery);
                        }
                        break;

                    default:
                        // Any motor type not listed above gets only the common reads, spread over
                        // 50 to 100 in steps of (100 - 50) / 5 = 10.
                        SetMotorCenter2013(50, 100, ref ret_control, ref ret_motor, ref ret_battery);
                        break;
                }

                // 進捗状況
                _progressValue = 100;
                // Final progress for a normal run. Success here follows only ret_battery, while
                // the value returned below needs all three flags.
                SetLoadingType(RequestEventType.ConnectLoading,
                    ret_battery ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                    MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

            }
            catch
            {
                // Any exception outside the per-stage catches marks every device as not connected,
                // and execution then falls through to exit.
                ret_control = false;
                ret_motor = false;
                ret_battery = false;
            }
        // Shared by the normal path, the catch above and the goto for a control unit without
        // diagnosis support. Failures cascade forward: a failed control unit clears motor and
        // battery, and a failed motor clears battery. So ConnectMachine never gains the Motor or
        // Battery flag without the flag of the stage before it.
        exit:

            // 操作部
            if (ret_control)
            {
                this.ConnectMachine |= MachineType.Control;
            }
            else
            {
                ret_motor = false;
                ret_battery = false;
            }

            // モータ
            if (ret_motor)
            {
                this.ConnectMachine |= MachineType.Motor;

                //接続時に周囲長一時変更チェック
                if (false == _updatePeripheralLengthUsrData)
                {
                    // Called before the ConnectionControl update below on each motor connection,
                    // until that update reports true and latches the field.
                    this.MotorControl.UpdatePeripheralLengthUsrData();

                    _updatePeripheralLengthUsrData = this.ConnectionControl.UpdatePeripheralLengthUsrData();
                }

                //接続時にアシスト情報変更チェック
                if (false == _updateAssistUsrData)
                {
                    // Latches once UpdateAssistUsrData returns true, so the assist check runs on
                    // every motor connection of this instance until then.
                    _updateAssistUsrData = this.MotorControl.UpdateAssistUsrData();
                }
                // アシスト、ECO値書き換えフラグを解除
                this.MotorControl.FixAssistUsrData();
            }
            else
            {
                // Battery is cleared here as well, so a battery that answered is not reported
                // without its motor.
                ret_battery = false;
            }

            // バッテリー
            if (ret_battery)
            {
                this.ConnectMachine |= MachineType.Battery;
            }

            System.Threading.Thread.Sleep(200);  // 正しく通信が取れない場合があるので通信が条件可能になるまで待つ

            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 01] End");

            // 接続結果
            if (!ret_control || !ret_motor || !ret_battery)
            {
                // Failed unless all three stages succeeded. Callers get partial results through
                // ConnectMachine and the progress events, not through this value.
                return ResultParamType.Failed;
            }

            return ResultParamType.Success;
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 操作部のコネクトチェック
        /// </summary>
        /// <returns>操作部の接続結果（true：成功、false：失敗）</returns>
        private bool SetControlAccess()
        {
            // 接続確認（操作部）
            bool ret_control = _serialManager.Connect();

            // プログレス
            _progressValue = 10;
            // Progress 10 is reported straight after the connect attempt, before its result code
            // is examined.
            SetLoadingType(RequestEventType.ConnectLoading,
                ret_control ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                MachineType.Computer | MachineType.Control, _progressValue);

            // 結果確認
            ResultParamType result = _serialManager.GetResultParamType(_serialManager.LastResult);

            // 開発フラグが発生している場合
            if (result == ResultParamType.CtMaintenanceModeCanFit)
            {
                // 接続に成功した場合
                if (ret_control)
                {
                    // 表示
                    MethodInvoker action = new MethodInvoker(() =>
                    {
                        // 表示用のメッセージを準備
                        IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                        // The warning and the ChangeDevice event with ComputerDevice and false are
                        // built inside the delegate, so both happen when
                        // ControlUtil.SafelyOperated runs it against the base form.
                        MessageUtil.Show(notice.CannotSwitchDiagnosisPartsMessage,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // 接続切断イベント発生
                        RequestEventArgs arg = new RequestEventArgs(
                            RequestEventType.ChangeDevice, new MachineChangeParameter(
                            RequestEventType.ComputerDevice, false));
                        this.ActionEvent(this, ref arg);
                    });
                    // Every UI step in this class, message boxes and events alike, goes through
                    // this call with _baseForm, because the connect sequence itself runs on the
                    // worker thread started by Connect.
                    ControlUtil.SafelyOperated(_baseForm, action);

                    // 接続結果を設定
                    this.ConnectionControl.ConnectValue = 85;
                }

                // In the CtMaintenanceModeCanFit case the connect result is returned as it is, and
                // ConnectValue is set to 85 only when the connection succeeded. The version and
                // permit checks below do not run.
                return ret_control;
            }
            // 通信が成功した場合
            else if (ret_control)
            {
                // The result code is stored as an int in ConnectionControl; IsPermitControlAccess
                // casts it back to ResultParamType.
                this.ConnectionControl.ConnectValue = (int)result;

                // 操作部バージョンエラーの場合
                if (this.ConnectionControl.IsSoftwareUpdateError())
                {
                    // UIデバック
                    Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                        Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program, "[Sequence 01] ConnectCheckControl VersionError");

                    // 結果設定
                    ret_control = false;

                    // エラーの場合 かつ 通常モードの場合
                    if (result != ResultParamType.MtUpdateBootLoader2016Error
                        && this.IsNormalMode())
                    {
                        // 表示
                        MethodInvoker action = new MethodInvoker(() =>
                        {
                            // 表示用のメッセージを準備
                            IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                            // Reached only for a version error other than
                            // MtUpdateBootLoader2016Error in normal mode. ret_control is already
                            // false either way, so the control stage fails with or without this
                            // message.
                            MessageUtil.Show(notice.ConnectCheckControlSwitchVersionError,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // G表示制御・エラー（バージョンエラー）
                            this.ConnectMachine |= MachineType.ControlVersionError;

                            // 接続切断イベント発生
                            RequestEventArgs arg = new RequestEventArgs(
                                RequestEventType.ChangeDevice, new MachineChangeParameter(
                                RequestEventType.ComputerDevice, false));
                            this.ActionEvent(this, ref arg);
                        });
                        ControlUtil.SafelyOperated(_baseForm, action);
                    }
                }

                // 許可操作部の場合
                if (this.IsPermitControlAccess())
                {
                    // 操作部コネクト許可の送信
                    bool connectControl = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToControl, 0x04, null, 3);
                    // Command 0x04 is sent even after a version error cleared ret_control, as long
                    // as the stored result is not MtUpdateBootLoader2016Error. A good reply is
                    // stored by SetCreateDataParam but cannot set ret_control back to true, while
                    // a failed send clears it.
                    if (connectControl)
                    {
                        this.ConnectionControl.SetCreateDataParam(_serialManager.GetResultData(true));
                    }
                    else
                    {
                        ret_control = false;
                    }
                }
            }
            else
            {
                // A failed connect shows the unknown-error message only when its code is none of
                // those listed. The generic Failed, ReceivingDataError and the motor movement
                // errors for each model year get no message here.
                if (result != ResultParamType.Failed &&
                    result != ResultParamType.ReceivingDataError &&
                    result != ResultParamType.MtMotorMovement2013Error &&
                    result != ResultParamType.MtMotorMovement2014Error &&
                    result != ResultParamType.MtMotorMovement2014V2Error &&
                    result != ResultParamType.MtMotorMovement2016Error &&
                    result != ResultParamType.MtMotorMovement2016X1Error &&
                    result != ResultParamType.MtMotorMovement2017X0Error &&
                    result != ResultParamType.MtMotorMovement2017ENX0Error &&
                    result != ResultParamType.MtMotorMovement2017GX0Error)
                {
                    // UIデバック
                    Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                        Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program, "[Sequence 01] ConnectCheckControl UnknownTypeError");

                    // 表示
                    if (this.IsNormalMode())
                    {
                        MethodInvoker action = new MethodInvoker(() =>
                        {
                            // 表示用のメッセージを準備
                            IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                            MessageUtil.Show(notice.ConnectCheckControlSwitchUnknownError,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            // 接続切断イベント発生
                            RequestEventArgs arg = new RequestEventArgs(
                                RequestEventType.ChangeDevice, new MachineChangeParameter(
                                RequestEventType.ComputerDevice, false));
                            this.ActionEvent(this, ref arg);
                        });
                        ControlUtil.SafelyOperated(_baseForm, action);
                    }
                }
            }

            return ret_control;
        }

        /// <summary>
        /// モータのコネクトチェック
        /// </summary>
        /// <returns>モータの接続結果（true：成功、false：失敗）</returns>
        private bool SetMotorAccess()
        {
            // モータのコネクト可能通信の送信
            bool connectMotor = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToMotor, 0x10, null, 3);
            // The reply to command 0x10 is stored only when the send succeeded. The success,
            // version and maintenance-error checks below all read from MotorControl rather than
            // from this flag.
            if (connectMotor)
            {
                this.MotorControl.SetMaintenance(_serialManager.GetResultData(true));
            }

            // 結果確認
            ResultParamType result = _serialManager.GetResultParamType(_serialManager.LastResult);

            // モータ処理が成功の場合
            if (this.MotorControl.IsConnectSuccess(false))
            {
                // Returns true whenever MotorControl reports success, whatever connectMotor holds.
                return true;
            }

            // モータエラーの場合
            if (this.MotorControl.IsVersionError(false))
            {
                // UIデバック
                Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                    Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program, "[Sequence 01] ConnectCheckMotorVersionError");

                // 結果設定
                connectMotor = false;

                // G表示制御・負荷有り
                bool getVersion = true;
                // A version error always fails the motor stage, but extra model and version data
                // are still read so that the error message can be shown. getVersion starts true,
                // so a version error with a result not listed below shows the message without any
                // extra reads.
                if (ResultParamType.UpdateBootLoaderError == result)
                {
                    // モータのモデル区分取得
                    bool ret = this.SetMotorModelCommand();

                    // モータのフックから10バイト情報取得
                    getVersion = SetMotorV2CommandFromEbr2();
                    // The EBR2 read is attempted even when the model read failed, and a failure of
                    // either one suppresses the version error message.
                    if (!ret)
                    {
                        getVersion = false;
                    }
                }
                else if ((result == ResultParamType.MtUpdateBootLoader2014Error) ||
                    (result == ResultParamType.MtUpdateBootLoader2014V2Error) ||
                    (result == ResultParamType.MtUpdateBootLoader2016Error) ||
                    (result == ResultParamType.MtUpdateBootLoader2016X1Error) ||
                    (result == ResultParamType.MtUpdateBootLoader2017X0Error) ||
                    (result == ResultParamType.MtUpdateBootLoader2017ENX0Error) ||
                    (result == ResultParamType.MtUpdateBootLoader2017GX0Error))
                {
                    // cmdR4 only receives the battery flag that SetMotorV2Command may clear; here
                    // only the method's return value matters.
                    bool cmdR4 = false;
                    MotorCommandType ret;
                    // 2017 GX0 and ENX0 boot loader errors use the Version_3C request and the
                    // other listed years use V2, which matches the model-age choice in
                    // ConnectReceiveData.
                    if (result == ResultParamType.MtUpdateBootLoader2017GX0Error
                        || result == ResultParamType.MtUpdateBootLoader2017ENX0Error)
                    {
                        ret = MotorCommandType.Version_3C;
                    }
                    else
                    {
                        ret = MotorCommandType.V2;
                    }

                    // モータのブート・ローダID取得
                    bool getBootLoader = this.SetMotorV2Command(ref cmdR4, ret);

                    // モータのモデル区分取得
                    getVersion = this.SetMotorModelCommand();
                    // As above, the model read runs whatever the boot loader read returned, and a
                    // failure of either one hides the message.
                    if (!getBootLoader)
                    {
                        getVersion = false;
                    }

                }

                // バージョンエラー
                if (getVersion && this.IsNormalMode())
                {
                    // 表示
                    MethodInvoker action = new MethodInvoker(() =>
                    {
                        // 表示用のメッセージを準備
                        IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                        // Besides showing the warning, the delegate adds MotorVersionError to
                        // ConnectMachine and raises ChangeDevice with ComputerDevice and false, as
                        // the control unit version error path does.
                        MessageUtil.Show(notice.ConnectCheckMotorVersionError,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        // G表示制御・エラー（バージョンエラー）
                        this.ConnectMachine |= MachineType.MotorVersionError;

                        // 接続切断イベント発生
                        RequestEventArgs arg = new RequestEventArgs(
                            RequestEventType.ChangeDevice, new MachineChangeParameter(
                            RequestEventType.ComputerDevice, false));
                        this.ActionEvent(this, ref arg);
                    });
                    ControlUtil.SafelyOperated(_baseForm, action);
                }
            }
            else
            {
                // Not a version error. A maintenance error from MotorControl is reported as busy
                // in normal mode, and any other outcome whose result is not Failed is logged with
                // its code and shown as an unknown error.
                bool ret_error = this.MotorControl.IsMaintenanceError(false);
                if (ret_error)
                {
                    // UIデバック
                    Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                        Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program, "[Sequence 01] ConnectCheckMotorBusyError");

                    // 結果設定
                    connectMotor = false;

                    // 表示
                    if (this.IsNormalMode())
                    {
                        MethodInvoker action = new MethodInvoker(() =>
                        {
                            // 表示用のメッセージを準備
                            IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                            MessageUtil.Show(notice.ConnectCheckMotorBusyError,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        });
                        ControlUtil.SafelyOperated(_baseForm, action);
                    }
                }
                else if ((result != ResultParamType.Failed) && !ret_error)
                {
                    // 未知のエラーの場合
                    try
                    {
                        // UIデバック
                        Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.WriteTraceLog(
                            Lorvolin.MaintenanceSystem.View.Utility.TraceLogUtil.TraceType.Program, string.Format("[Sequence 01] Error {0}", result));

                        // 結果設定
                        connectMotor = false;

                        // 表示
                        if (this.IsNormalMode())
                        {
                            MethodInvoker action = new MethodInvoker(() =>
                            {
                                // 表示用のメッセージを準備
                                IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                                MessageUtil.Show(notice.ConnectCheckMotorUnknownError,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            });
                            ControlUtil.SafelyOperated(_baseForm, action);
                        }
                    }
                    catch
                    { }
                }
            }

            // connectMotor keeps the send result when no branch above cleared it, for example for
            // a Failed result with no maintenance error.
            return connectMotor;
        }

        /// <summary>
        /// モータのコネクトチェック(捕捉電文1/2)
        /// </summary>
        /// <param name="retBattery">バッテリーのコネクトチェック結果</param>
        /// <param name="cmd">捕捉電文の種類</param>
        /// <returns>捕捉電文の結果（true：成功、false：失敗）</returns>
        private bool SetMotorV2Command(ref bool retBattery, MotorCommandType cmd)
        {
            // VERSION情報を取得
            bool connectMotor = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToMotor, (byte)cmd, null, 3);
            // The version reply is stored before the user ID check, so MotorControl holds it even
            // when the check below rejects the motor.
            if (connectMotor)
            {
                // オリジナルデータで設定
                this.MotorControl.SetVerion2(_serialManager.GetResultData(true));

                // ユーザID可否チェック
                if (_makerType == MaintenanceMakerType.Maker)
                {
                    // ユーザID取得
                    int userId = IniFileDefine.BASE_KEY_NAME_USERID_MAX;
                    // The INI user ID defaults to BASE_KEY_NAME_USERID_MAX when the key is absent,
                    // and the range test below maps any value outside MIN to MAX to that same
                    // maximum.
                    userId = _iniUtil.GetIntData(
                        IniFileDefine.BASE_SECTION_NAME, IniFileDefine.BASE_KEY_NAME_USERID, userId);

                    // ユーザIDの範囲外の場合
                    if (!(IniFileDefine.BASE_KEY_NAME_USERID_MIN <= userId && userId <= IniFileDefine.BASE_KEY_NAME_USERID_MAX))
                    {
                        // ユーザIDを通常ユーザに設定
                        userId = IniFileDefine.BASE_KEY_NAME_USERID_MAX;
                    }

                    // ユーザID判定 (特定ユーザ用にIDチェック番号を使用する場合にのみIDチェックを実施)
                    if (0 != userId && userId != this.MotorControl.GetAccountCheckNumber() && false == this.MotorControl.CheckSupportAccountCheckNumber(userId))
                    {
                        // UIデバック
                        TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[Sequence 01] ConnectCheckMotorPermissionError");

                        // 結果設定
                        connectMotor = false;
                        // The motor is rejected when the user ID is not 0, differs from the
                        // motor's account check number and is not one the motor reports as
                        // supported; a user ID of 0 always passes. This message is shown whatever
                        // IsNormalMode returns.
                        retBattery = false;

                        // ユーザID不許可
                        MethodInvoker action = new MethodInvoker(() =>
                        {
                            // 表示用のメッセージを準備
                            IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                            MessageUtil.Show(notice.ConnectCheckMotorPermissionError,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        });
                        ControlUtil.SafelyOperated(_baseForm, action);
                    }
                }
            }
            return connectMotor;
        }

        /// <summary>
        /// モータのコネクトチェック(捕捉電文3)
        /// </summary>
        /// <returns>捕捉電文の結果（true：成功、false：失敗）</returns>
        private bool SetMotorV2CommandFromEbr2()
        {
            // EBR2ブロックから10バイトを取得
            bool getVersion = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.Blk_Data, new byte[] { 0x02 }, 3);
            // Reads motor block 0x02 and takes the version from its block data. An exception
            // inside SetVerion2FromEbr2 counts as failure and does not leave this method.
            if (getVersion)
            {
                try
                {
                    // バックアップブロックデータで設定
                    this.MotorControl.SetVerion2FromEbr2(_serialManager.GetResultBlkData());
                }
                catch
                {
                    getVersion = false;
                }
            }
            return getVersion;
        }

        /// <summary>
        /// モータのコネクトチェック(モデル区分)
        /// </summary>
        /// <returns>モデル区分結果（true：成功、false：失敗）</returns>
        private bool SetMotorModelCommand()
        {
            // モータのモデル区分取得
            bool ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToMotor, 0x00, null, 3);
            // Success needs both the send and SetModel to return true. Either failure shows the
            // unknown-error message in normal mode.
            if (ret)
            {
                // オリジナルデータで設定
                ret = this.MotorControl.SetModel(_serialManager.GetResultData(true));
            }

            // モデル区分が正常に取得できなかった場合
            if ((ret == false) && this.IsNormalMode())
            {
                // ツール予約エラー
                MethodInvoker action = new MethodInvoker(() =>
                {
                    // 表示用のメッセージを準備
                    IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                    MessageUtil.Show(notice.ConnectCheckMotorUnknownError,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                });
                ControlUtil.SafelyOperated(_baseForm, action);
            }

            return ret;
        }

        /// <summary>
        /// バッテリーのコネクトチェック
        /// </summary>
        /// <returns>バッテリーの接続結果（true：成功、false：失敗）</returns>
        private bool SetBatteryAccess(ref bool retControl, ref bool retMotor)
        {
            // バッテリーパック電圧レンジの取得
            bool connectBattery = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToBattery, null, this.BatteryControl.CreateCommand(BatteryCommandType.BatteryVoltageUseRange),
                3);
            // Battery requests carry no command byte. The request bytes come from
            // BatteryControl.CreateCommand, and the reply is read with existCmd false and decoded
            // by BatteryControl.ResultData before it is stored.
            if (connectBattery)
            {
                // オリジナルデータで設定
                this.BatteryControl.SetBatteryVoltageUseRange(
                    this.BatteryControl.ResultData(BatteryCommandType.BatteryVoltageUseRange, _serialManager.GetResultData(false)));

                // シンプロバッテリーの場合
                if (this.BatteryControl.IsSimploBattery)
                {
                    // バッテリー診断サポートを解除
                    this.BatteryControl.IsDiagnosisSupported = false;
                }
            }

            // 進捗状況
            _progressValue = 40;
            SetLoadingType(RequestEventType.ConnectLoading,
                connectBattery ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

            // シンプロバッテリーの場合
            if (this.BatteryControl.IsSimploBattery)
            {
                // 結果を返す
                return connectBattery;
            }

            // 通信バージョンの取得
            if (connectBattery)
            {
                // Only a battery whose IsSimploBattery is false gets this communication version
                // request. The other kind has already returned above with only the voltage range
                // read, and because its diagnosis support is off, the model helpers also skip its
                // pack number and RSOC reads.
                connectBattery = _serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToBattery, null, this.BatteryControl.CreateCommand(BatteryCommandType.CommunicationVersion),
                    3);
                if (connectBattery)
                {
                    byte[] buff = this.BatteryControl.ResultData(BatteryCommandType.CommunicationVersion, _serialManager.GetResultData(false));
                    // A reply that ResultData cannot decode gives null, which fails the battery
                    // stage without clearing the other stages.
                    if (null == buff)
                    {
                        connectBattery = false;
                    }
                    else
                    {
                        // In this method, only a rejected communication version also clears the
                        // control and motor flags. Back in ConnectReceiveData that leaves all
                        // three stages failed, and the message is shown whatever the mode.
                        connectBattery = this.BatteryControl.SetCommunicationVersion(buff);

                        // エラーの場合
                        if (!connectBattery)
                        {
                            // 結果設定
                            retControl = false;
                            retMotor = false;

                            // ツール予約
                            MethodInvoker action = new MethodInvoker(() =>
                            {
                                // 表示用のメッセージを準備
                                IMainString notice = ResourceFactory.GetNoticeStringManager().CreateMain();
                                MessageUtil.Show(notice.ConnectCheckBatteryUnknownError,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            });
                            ControlUtil.SafelyOperated(_baseForm, action);
                        }
                    }
                }
            }

            return connectBattery;
        }

        /// <summary>
        /// モータのコネクトチェック（2013年モデル）
        /// </summary>
        /// <param name="startPercent">開始パーセント</param>
        /// <param name="endPercent">終了パーセント</param>
        /// <param name="connectControl">操作部のコネクト可否</param>
        /// <param name="connectMotor">モータのコネクト可否</param>
        /// <param name="connectBattery">バッテリーのコネクト可否</param>
        /// <returns></returns>
        private bool SetMotorCenter2013(
            int startPercent, int endPercent, ref bool connectControl, ref bool connectMotor, ref bool connectBattery)
        {
            // パーセント増加量を計算
            int value = (endPercent - startPercent) / 5;

            // バッテリー診断サポートの場合
            if (this.BatteryControl.IsDiagnosisSupported)
            {
                // バッテリーのパックNo.取得
                if (connectBattery)
                {
                    // The pack number and remaining charge are read only when the battery supports
                    // diagnosis and connectBattery is still true, and a failed pack number read
                    // skips the charge read.
                    connectBattery = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToBattery, null, this.BatteryControl.CreateCommand(BatteryCommandType.PackNo),
                        3);
                    if (connectBattery)
                    {
                        // オリジナルデータで設定
                        this.BatteryControl.SetPackNo(
                            this.BatteryControl.ResultData(BatteryCommandType.PackNo, _serialManager.GetResultData(false)));
                    }

                    // 進捗状況
                    _progressValue = startPercent;
                    // This startPercent event is raised only inside the pack number branch, so
                    // with diagnosis off the first event of this helper reports startPercent +
                    // value.
                    SetLoadingType(RequestEventType.ConnectLoading,
                        connectBattery ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                        MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);
                }

                // バッテリーの残量取得
                if (connectBattery)
                {
                    connectBattery = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToBattery, null, this.BatteryControl.CreateCommand(BatteryCommandType.RSOC),
                        3);
                    if (connectBattery)
                    {
                        // オリジナルデータで設定
                        this.BatteryControl.SetBatteryRSOC(
                            this.BatteryControl.ResultData(BatteryCommandType.RSOC, _serialManager.GetResultData(false)));
                    }
                }
            }

            // 進捗状況
            _progressValue = startPercent + value;
            // value is a fifth of the range, with integer division. Start 50 and end 90 give 8, so
            // this event reports 58 and the later ones 66, 74, 82 and 90. A range not divisible by
            // 5 ends short: 50 to 77 gives 5 and ends at 75.
            SetLoadingType(RequestEventType.ConnectLoading,
                connectBattery ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

            // モータで処理ができる場合
            if (connectMotor)
            {
                // モータの製造情報を取得
                connectMotor = _serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.Blk_Data, new byte[] { 0x00 }, 3);
                // Block 0x00 is read first and parsed by MotorControl.SetBlockData with the block
                // number taken from the reply. An exception while parsing fails the motor stage
                // just as a failed send does.
                if (connectMotor)
                {
                    // ブロックから取得した
                    try
                    {
                        // ブロックで設定
                        this.MotorControl.SetBlockData(_serialManager.GetResultBlkNo(), _serialManager.GetResultBlkData());
                    }
                    catch
                    {
                        connectMotor = false;
                    }
                }

                // 進捗状況
                _progressValue = startPercent + (value * 2);
                SetLoadingType(RequestEventType.ConnectLoading,
                    connectMotor ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                    MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

                // モータのブロック情報から取得
                if (connectMotor)
                {
                    // The second block, 0x0F, is read only when block 0x00 succeeded; at this
                    // point SetMotorCenter2017 reads block 0x05 instead.
                    connectMotor = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.Blk_Data, new byte[] { 0x0F }, 3);
                    if (connectMotor)
                    {
                        try
                        {
                            // バックアップブロックデータで設定
                            this.MotorControl.SetBlockData(_serialManager.GetResultBlkNo(), _serialManager.GetResultBlkData());
                        }
                        catch
                        {
                            connectMotor = false;
                        }
                    }

                    // 進捗状況
                    _progressValue = startPercent + (value * 3);
                    SetLoadingType(RequestEventType.ConnectLoading,
                        connectMotor ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                        MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);
                }

                // モータのオードメータ取得
                if (connectMotor)
                {
                    // The G command reply is the last motor read in this helper;
                    // SetMotorCenter2017 does not send it.
                    connectMotor = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.G_Command, null, 3);
                    if (connectMotor)
                    {
                        this.MotorControl.SetG(_serialManager.GetResultData(true));
                    }
                }
            }

            // 進捗状況
            _progressValue = startPercent + (value * 4);
            SetLoadingType(RequestEventType.ConnectLoading,
                connectMotor ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

            // 操作部で有効な場合
            if (connectControl)
            {
                // 操作部機器を取得
                ControlApparatusType control = this.ConnectionControl.GetControlApparatus();

                // 操作部（ベーシック / オプティマム / スタンダード）で有効な場合
                if (connectControl && ((control == ControlApparatusType.CenterLcdSwitch) ||
                    (control == ControlApparatusType.Ergonomic) || (control == ControlApparatusType.SideLcdSwitch)))
                {
                    // ブロック情報を取得
                    connectControl = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToControl, (byte)ControlCommandType.UserData, null, 3);
                    // Control user data is read only for the three listed control unit types. Any
                    // other type leaves connectControl true without sending a request.
                    if (connectControl)
                    {
                        this.ConnectionControl.SetUserDataParam(
                            _serialManager.GetResultData(true));
                    }
                }
            }

            // 進捗状況
            _progressValue = startPercent + (value * 5);
            SetLoadingType(RequestEventType.ConnectLoading,
                connectControl ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

            // Returns true on every path. The actual outcome is in the three ref flags, which the
            // caller reads after this returns.
            return true;
        }

        /// <summary>
        /// モータのコネクトチェック（2014年モデル）
        /// </summary>
        /// <param name="connectControl">操作部のコネクト可否</param>
        /// <param name="connectMotor">モータのコネクト可否</param>
        /// <param name="connectBattery">バッテリーのコネクト可否</param>
        /// <returns></returns>
        private bool SetMotorCenter2014(ref bool connectControl, ref bool connectMotor, ref bool connectBattery)
        {
            // モータで処理できる場合
            if (connectMotor)
            {
                // モータの周囲長を取得
                connectMotor = _serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.USER_DATA_R, null, 3);
                // The USER_DATA_R reply goes to SetRud and then the SET_FLAG_R reply goes to
                // SetReadFlag, each sent only while the previous motor step succeeded.
                // connectControl and connectBattery are not used here.
                if (connectMotor)
                {
                    this.MotorControl.SetRud(_serialManager.GetResultData(true));
                }

            }

            // モータで処理できる場合
            if (connectMotor)
            {
                // モータのセンサ値を取得
                connectMotor = _serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_R, null, 3);
                if (connectMotor)
                {
                    this.MotorControl.SetReadFlag(
                        _serialManager.GetResultData(true));
                }
            }

            // 進捗状況
            _progressValue = 100;
            // Progress jumps to 100 after the common reads stopped at 90.
            SetLoadingType(RequestEventType.ConnectLoading,
                connectMotor ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

            // Always true, like SetMotorCenter2013, so in the caller the RUTC check depends only
            // on the flags.
            return true;
        }

        /// <summary>
        /// モータのコネクトチェック（2014年モデル前輪アシスト付き電動アシスト自転車）
        /// </summary>
        /// <param name="connectControl">操作部のコネクト可否</param>
        /// <param name="connectMotor">モータのコネクト可否</param>
        /// <param name="connectBattery">バッテリーのコネクト可否</param>
        /// <returns></returns>
        private bool SetMotorFront2014(ref bool connectControl, ref bool connectMotor, ref bool connectBattery)
        {
            // モータで処理できる場合
            if (connectMotor)
            {
                // モータの周囲長を取得
                connectMotor = _serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.USER_DATA_R, null, 3);
                // Front motor reads: USER_DATA_R, then TRQDATA_R, MOT_DATA_R and SET_FLAG_R. Each
                // reply is stored in MotorControl, and each request is skipped once an earlier one
                // failed.
                if (connectMotor)
                {
                    this.MotorControl.SetRud(_serialManager.GetResultData(true));
                }

                // モータの基本トルクと感度を取得
                if (connectMotor)
                {
                    connectMotor = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.TRQDATA_R, null, 3);
                    if (connectMotor)
                    {
                        this.MotorControl.SetTRQR(_serialManager.GetResultData(true));
                    }
                }

                // 進捗状況
                _progressValue = 90;
                // Intermediate event at 90, between the 75 where the common reads stopped and the
                // final 100.
                SetLoadingType(RequestEventType.ConnectLoading,
                    connectMotor ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                    MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

                // モータのオードメータ取得
                if (connectMotor)
                {
                    connectMotor = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.MOT_DATA_R, null, 3);
                    if (connectMotor)
                    {
                        this.MotorControl.SetMOTDataR(_serialManager.GetResultData(true));
                    }
                }

                // モータのセンサ値を取得
                if (connectMotor)
                {
                    connectMotor = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SET_FLAG_R, null, 3);
                    if (connectMotor)
                    {
                        this.MotorControl.SetReadFlag(
                            _serialManager.GetResultData(true));
                    }
                }
            }

            // 進捗状況
            _progressValue = 100;
            // The last event for this motor adds the Error flag to the machine types, and also
            // MotorTorque when MotorControl reports a torque sensor.
            MachineType type = MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery | MachineType.Error;
            if (this.MotorControl.TorqueSensor)
            {
                type |= MachineType.MotorTorque;
            }
            SetLoadingType(RequestEventType.ConnectLoading,
                connectMotor ? ResultParamType.Success : ResultParamType.DiagnosisFailed, type, _progressValue);

            // Returns true regardless; the caller does not use this value in the front motor case.
            return true;
        }

        /// <summary>
        /// モータのコネクトチェック（2017年度モデル）
        /// </summary>
        /// <param name="startPercent">開始パーセント</param>
        /// <param name="endPercent">終了パーセント</param>
        /// <param name="connectControl">操作部のコネクト可否</param>
        /// <param name="connectMotor">モータのコネクト可否</param>
        /// <param name="connectBattery">バッテリーのコネクト可否</param>
        /// <returns></returns>
        private bool SetMotorCenter2017(
            int startPercent, int endPercent, ref bool connectControl, ref bool connectMotor, ref bool connectBattery)
        {
            // パーセント増加量を計算
            int value = (endPercent - startPercent) / 5;

            // バッテリー診断サポートの場合
            if (this.BatteryControl.IsDiagnosisSupported)
            {
                // バッテリーのパックNo.取得
                if (connectBattery)
                {
                    // Same battery reads as SetMotorCenter2013, still gated by battery diagnosis
                    // support and connectBattery.
                    connectBattery = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToBattery, null, this.BatteryControl.CreateCommand(BatteryCommandType.PackNo),
                        3);
                    if (connectBattery)
                    {
                        // オリジナルデータで設定
                        this.BatteryControl.SetPackNo(
                            this.BatteryControl.ResultData(BatteryCommandType.PackNo, _serialManager.GetResultData(false)));
                    }

                    // 進捗状況
                    _progressValue = startPercent;
                    SetLoadingType(RequestEventType.ConnectLoading,
                        connectBattery ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                        MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);
                }

                // バッテリーの残量取得
                if (connectBattery)
                {
                    connectBattery = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToBattery, null, this.BatteryControl.CreateCommand(BatteryCommandType.RSOC),
                        3);
                    if (connectBattery)
                    {
                        // オリジナルデータで設定
                        this.BatteryControl.SetBatteryRSOC(
                            this.BatteryControl.ResultData(BatteryCommandType.RSOC, _serialManager.GetResultData(false)));
                    }
                }
            }

            // 進捗状況
            _progressValue = startPercent + (value * 1);
            // With the caller's 50 and 100, value = (100 - 50) / 5 = 10, so the events through
            // startPercent + value * 5 report 60, 70, 80, 90 and 100.
            SetLoadingType(RequestEventType.ConnectLoading,
                connectBattery ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

            // モータで処理ができる場合
            if (connectMotor)
            {
                // モータの製造情報を取得
                connectMotor = _serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.Blk_Data, new byte[] { 0x00 }, 3);
                if (connectMotor)
                {
                    // ブロックから取得した
                    try
                    {
                        // ブロックで設定
                        this.MotorControl.SetBlockData(_serialManager.GetResultBlkNo(), _serialManager.GetResultBlkData());
                    }
                    catch
                    {
                        connectMotor = false;
                    }
                }

                // 進捗状況
                _progressValue = startPercent + (value * 2);
                SetLoadingType(RequestEventType.ConnectLoading,
                    connectMotor ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                    MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

                // モータのブロック情報から取得
                if (connectMotor)
                {
                    // Block 0x05 takes the place of the block 0x0F that the 2013 helper reads.
                    connectMotor = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.Blk_Data, new byte[] { 0x05 }, 3);
                    if (connectMotor)
                    {
                        try
                        {
                            // バックアップブロックデータで設定
                            this.MotorControl.SetBlockData(_serialManager.GetResultBlkNo(), _serialManager.GetResultBlkData());
                        }
                        catch
                        {
                            connectMotor = false;
                        }
                    }

                    // 進捗状況
                    _progressValue = startPercent + (value * 3);
                    SetLoadingType(RequestEventType.ConnectLoading,
                        connectMotor ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                        MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);
                }
            }

            // 進捗状況
            _progressValue = startPercent + (value * 4);
            SetLoadingType(RequestEventType.ConnectLoading,
                connectMotor ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

            // 操作部で有効な場合
            if (connectControl)
            {
                // 操作部機器を取得
                ControlApparatusType control = this.ConnectionControl.GetControlApparatus();

                // 操作部（ベーシック / オプティマム / スタンダード）で有効な場合
                if (connectControl && ((control == ControlApparatusType.CenterLcdSwitch) ||
                    (control == ControlApparatusType.Ergonomic) || (control == ControlApparatusType.SideLcdSwitch)))
                {
                    // ブロック情報を取得
                    connectControl = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToControl, (byte)ControlCommandType.UserData, null, 3);
                    if (connectControl)
                    {
                        this.ConnectionControl.SetUserDataParam(
                            _serialManager.GetResultData(true));
                    }
                }
            }

            // 進捗状況
            _progressValue = startPercent + (value * 5);
            SetLoadingType(RequestEventType.ConnectLoading,
                connectControl ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

            // モータで処理できる場合
            if (connectMotor)
            {
                // モータの回転取得
                connectMotor = _serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, 0x38, null, 3);
                // Extra reads for these models: command 0x38 into SetRASPW, RNVD_RAM_MOTOR with
                // argument 0x01 into SetRNVD, and command 0x3D into SetRLOG. Each is sent only
                // while the previous motor read succeeded.
                if( connectMotor )
                {
                    this.MotorControl.SetRASPW(_serialManager.GetResultData(true));
                }

                // 進捗状況
                _progressValue = startPercent + (value * 6);
                SetLoadingType(RequestEventType.ConnectLoading,
                    connectControl ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                    MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

                // モータの回転取得
                if (connectMotor)
                {
                    connectMotor = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.RNVD_RAM_MOTOR, new byte[] { 0x01 }, 3 );
                    if (connectMotor)
                    {
                        this.MotorControl.SetRNVD(_serialManager.GetResultData(true));
                    }
                }

                // 進捗状況
                _progressValue = startPercent + (value * 6);
                SetLoadingType(RequestEventType.ConnectLoading,
                    connectControl ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                    MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);

                // モータの回転取得
                if (connectMotor)
                {
                    connectMotor = _serialManager.WriteCommand(
                        CommunicationTypeMode.MaintenanceToMotor, 0x3D, null, 3);
                    if (connectMotor)
                    {
                        this.MotorControl.SetRLOG(_serialManager.GetResultData(true));
                    }
                }

                // 進捗状況
                _progressValue = startPercent + (value * 6);
                SetLoadingType(RequestEventType.ConnectLoading,
                    connectControl ? ResultParamType.Success : ResultParamType.DiagnosisFailed,
                    MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery, _progressValue);
            }

            // 進捗状況
            _progressValue = 100;
            // Closing event at 100 with the Error flag, plus MotorTorque when a torque sensor is
            // reported, as in SetMotorFront2014.
            MachineType type = MachineType.Computer | MachineType.Control | MachineType.Motor | MachineType.Battery | MachineType.Error;
            if (this.MotorControl.TorqueSensor)
            {
                type |= MachineType.MotorTorque;
            }
            SetLoadingType(RequestEventType.ConnectLoading,
                connectMotor ? ResultParamType.Success : ResultParamType.DiagnosisFailed, type, _progressValue);

            // Always returns true, so the caller's RUTC check runs whenever the control flag and
            // IsRutcSupported allow it.
            return true;
        }

        /// <summary>
        /// モータの基本ユニットバージョン取得
        /// </summary>
        /// <returns></returns>
        private bool SetRutc()
        {
            // The reply to command 0x33 is passed to SetUnitComposition; only the send result
            // decides the return value.
            bool ret = _serialManager.WriteCommand(CommunicationTypeMode.MaintenanceToMotor, 0x33, null, 3);
            if (ret)
            {
                this.MotorControl.SetUnitComposition(
                    _serialManager.GetResultData(true));
                return true;
            }
            return false;
        }

        /// <summary>
        /// 読み込みのイベントタイプを設定
        /// </summary>
        /// <param name="status">設定する状態</param>
        /// <param name="result">結果状態</param>
        /// <param name="type">接続機器</param>
        /// <param name="progressValue">プレグレス値</param>
        private void SetLoadingType(
            RequestEventType status, ResultParamType result, MachineType type, int progressValue)
        {
            // 設定
            this.LoadingType = status;

            // 処理中の表示
            if (null != this.ActionEvent)
            {
                // LoadingType is set at once, but the event is built inside the delegate from this
                // call's parameters. So it carries the status, result, machine types and progress
                // given here, even if _progressValue changes before the delegate runs.
                MethodInvoker action = new MethodInvoker(() =>
                {
                    // 接続確認状況イベント発生
                    RequestEventArgs arg = new RequestEventArgs(
                        status, new ResultParameter(result, 
                            new ConnectionResultParameter(type, progressValue)));
                    this.ActionEvent(this, ref arg);
                });
                // Nothing is handed to the form when ActionEvent has no subscribers, but
                // LoadingType above is still updated.
                ControlUtil.SafelyOperated(_baseForm, action);
            }
        }

        /// <summary>
        /// 通常モードの確認
        /// </summary>
        private bool IsNormalMode()
        {
            // 操作部リソース・ADC基盤Flowシミュレート判定
            int appType = _iniUtil.GetIntData(
                IniFileDefine.FUNCTION_SECTION_NAME, IniFileDefine.FUNCTION_KEY_NAME_APPTYPE, 0);
            // Normal mode means the APPTYPE key of the function section is 0, and a missing key
            // counts as 0. Any other value suppresses most of the warning messages in the connect
            // sequence.
            if (appType == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 操作部変更が許可された操作部バージョンか
        /// </summary>
        /// <returns></returns>
        private bool IsPermitControlAccess()
        {
            try
            {
                // 操作部通信結果
                ResultParamType result = (ResultParamType)this.ConnectionControl.ConnectValue;
            
                // ブートローダーアップデート可
                if (result == ResultParamType.MtUpdateBootLoader2016Error)
                {
                    // Only a stored MtUpdateBootLoader2016Error blocks the permit command; every
                    // other stored value allows it.
                    return false;
                }
            }
            catch { }

            return true;
        }

        /// <summary>
        /// 操作部の制御基板のファームウェアUpdateを行う。（開始命令）
        /// </summary>
        /// <param name="firmData">ファームウェアデータ</param>
        /// <param name="length">ポインタからのデータ長</param>
        /// <returns>処理結果（true：正常、false：異常）</returns>
        public bool ControlFirmUpdateStart(byte[] firmData, int length)
        {
            // メモリ情報を作成
            byte[] memory = new byte[5];

            // ファイルデータサイズをCRCに分けて書き込み
            byte[] workByte;
            // The length goes into the first three bytes, most significant first: on a
            // little-endian machine, length 0x012345 gives 01 23 45. Any part of length above
            // 0xFFFFFF is not sent.
            workByte = BitConverter.GetBytes(length);
            int size = workByte.Length;
            if (3 <= size)
            {
                memory[0] = workByte[2];
            }

            if (2 <= size)
            {
                memory[1] = workByte[1];
            }

            if (1 <= size)
            {
                memory[2] = workByte[0];
            }

            // データのCRCを取得
            byte[] byDataCrc = _serialManager.CreateCrc(firmData, length);
            // The two CRC bytes follow in the order CreateCrc returns them, computed from firmData
            // with length passed as the count. If CreateCrc returns null, they stay 0.
            if (byDataCrc != null)
            {
                memory[3] = byDataCrc[0];
                memory[4] = byDataCrc[1];
            }

            // コマンドを送信
            bool ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToControl, (byte)ControlCommandType.SoftwareUpdateStart, memory, 3);
            // Only the send result is returned. The control unit update methods have no retry
            // loop, unlike the motor ones.
            if (!ret)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 操作部の制御基板のファームウェアUpdateを行う。（書き込みステータス状態要求）
        /// </summary>
        /// <returns>処理結果（true：準備完了、false：準備中）</returns>
        public bool ControlFirmUpdateState()
        {
            // コマンドを送信
            bool ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToControl, 0x12, null, 3);
            // True means the command 0x12 send succeeded. The reply content is not inspected here;
            // GetResultData can read it.
            if (!ret)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 操作部の制御基板のファームウェアUpdate書き込みを行う。（書き込み開始命令発行）
        /// </summary>
        /// <param name="index">ファイルインデックス</param>
        /// <param name="data">ファームウェアデータ</param>
        /// <param name="offset">インデックス番号</param>
        /// <param name="size">サイズ</param>
        /// <returns>処理結果（true：正常、false：異常）</returns>
        public bool ControlFirmUpdateWriteData(int index, byte[] data, int offset, int size)
        {
            // メモリ情報を作成
            byte[] memory = new byte[size + 2];
            // Frame layout: two bytes of block number, most significant first, then size bytes
            // copied from data starting at offset. On a little-endian machine, index 0x0102 puts
            // 01 02 at the start. The cast to UInt16 keeps only the low 16 bits of index.
            System.Buffer.BlockCopy(data, offset, memory, 2, size);
            byte[] blockNo = BitConverter.GetBytes((UInt16)index);
            if (1 < blockNo.Length)
            {
                memory[0] = blockNo[1];
            }
            memory[1] = blockNo[0];


            // コマンドを送信
            bool ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToControl, (byte)ControlCommandType.SoftwareUpdateWrite, memory, 3);

            // ログ
            string log = string.Format("Type={0}: Command=0x{1:X}", CommunicationTypeMode.MaintenanceToControl,0x0F);
            // The log line uses the constant 0x0F as its command value, together with this send's
            // outcome.
            log += ret ? ": result=success" : ": result=fail";
            TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, log);

            return ret;
        }

        /// <summary>
        /// 操作部の制御基板のファームウェアUpdateを行う。（ファイル送信完了要求）
        /// </summary>
        /// <returns>処理結果（true：成功、false：失敗）</returns>
        public bool ControlFirmUpdateEnd()
        {
            // コマンドを送信
            bool ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToControl, (byte)ControlCommandType.SoftwareUpdateEnd, null, 3);
            if (!ret)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// ファームアップ時のリトライ回数を取得
        /// </summary>
        /// <param name="retry">リトライ有無</param>
        /// <returns></returns>
        private int GetMotorFirmUpdateCommandRetryCount(bool retry = true)
        {
            // With retry false the count is 0, so the callers' loops run exactly once.
            if (false == retry)
            {
                // 最低１回は送信
                return 0;
            }

            MotorApparatusType motor = this.MotorControl.ApparatusType;
            // For motor types other than the 2016 and 2017 centre models, the INI retry setting
            // only switches retries on or off: 0 or less gives 0, and any positive value gives the
            // fixed 2 below.
            if (motor != MotorApparatusType.Center2016_X1 &&
                motor != MotorApparatusType.Center2016_X0 &&
                motor != MotorApparatusType.Center2017_X1 &&
                motor != MotorApparatusType.Center2017_X0 &&
                motor != MotorApparatusType.Center2017_ENX0 &&
                motor != MotorApparatusType.Center2017_GX0)
            {
                int softupRetry = this.MotorControl.Manager.GetPrivateProfileInt(
                    IniFileDefine.MOTORUNIT_SECTION_NAME, IniFileDefine.MOTORUNIT_KEY_NAME_CMD_SOFTUP_RETRY,
                    IniFileDefine.MOTORUNIT_KEY_NAME_CMD_SOFTUP_RETRY_DEFAULT);
                if (0 >= softupRetry)
                {
                    return 0;
                }
            }

            // A count of 2 means three sends, because the callers' loops run nRetryCount + 1
            // times.
            return (2);
        }

        /// <summary>
        /// ファームアップ時のリトライ待ち時間を取得
        /// </summary>
        /// <returns></returns>
        private int GetMotorFirmUpdateCommandRetryInterval(MotorCommandType cmd)
        {
            MotorApparatusType motor = this.MotorControl.ApparatusType;
            if (motor != MotorApparatusType.Center2016_X1 &&
                motor != MotorApparatusType.Center2016_X0 &&
                motor != MotorApparatusType.Center2017_X1 &&
                motor != MotorApparatusType.Center2017_X0 &&
                motor != MotorApparatusType.Center2017_ENX0 &&
                motor != MotorApparatusType.Center2017_GX0)
            {
                // 既存機種の場合は、リトライ待ち時間はレスポンス待ち
                return _serialManager.CommandTimeout;
            }

            // For the 2016 and 2017 centre models, the state check and update end commands read
            // their own INI intervals, defaulting to the command timeout. Every other command uses
            // the timeout.
            if (MotorCommandType.StateCheck == cmd)
            {
                int wait = this.MotorControl.Manager.GetPrivateProfileInt(
                    IniFileDefine.MOTORUNIT_SECTION_NAME, IniFileDefine.MOTORUNIT_KEY_NAME_CMD_STATE_CHECK_INTERVAL_C2016,
                    _serialManager.CommandTimeout);
                return wait;
            }
            else if (MotorCommandType.SoftwareUpdateEnd == cmd)
            {
                int wait = this.MotorControl.Manager.GetPrivateProfileInt(
                    IniFileDefine.MOTORUNIT_SECTION_NAME, IniFileDefine.MOTORUNIT_KEY_NAME_CMD_SOFTUP_END_INTERVAL_C2016,
                    _serialManager.CommandTimeout);
                return wait;
            }

            return _serialManager.CommandTimeout;
        }

        /// <summary>
        /// モータの基板のファームウェアUpdateを行う。（開始命令）
        /// </summary>
        /// <param name="firmData">ファームウェアデータ</param>
        /// <param name="length">ポインタからのデータ長</param>
        /// <returns>処理結果</returns>
        public bool MotroFirmUpdateStart(byte[] firmData, int length)
        {
            // メモリ情報を作成
            byte[] memory = new byte[3];

            // ファイルデータサイズを書き込み
            byte[] workByte;
            // Same three-byte length layout as ControlFirmUpdateStart, but without a CRC.
            workByte = BitConverter.GetBytes(length);
            int size = workByte.Length;
            if (3 <= size)
            {
                memory[0] = workByte[2];
            }

            if (2 <= size)
            {
                memory[1] = workByte[1];
            }

            if (1 <= size)
            {
                memory[2] = workByte[0];
            }

            // ファームアップ開始のコマンドに送信（送信リトライ対応）
            bool bRet = false;
            int nRetryCount = this.GetMotorFirmUpdateCommandRetryCount(true);
            int nRetryInterval = this.GetMotorFirmUpdateCommandRetryInterval(MotorCommandType.SoftwareUpdateStart);
            // A failed send returns false at once without trying again. Only a reply that fails
            // IsResultVerifyData is sent again, with a wait of nRetryInterval before each later
            // attempt.
            for (int i = 0; i < (nRetryCount + 1); i++)
            {
                if (i != 0)
                {
                    System.Threading.Thread.Sleep(nRetryInterval);
                }
                // ファームアップ開始のコマンドに送信
                if (!_serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SoftwareUpdateStart, memory, 3))
                {
                    return false;
                }
                // コマンド応答結果データベリファイ結果
                if (IsResultVerifyData())
                {
                    bRet = true;
                    break;
                }
            }

            // C2016向け対応
            MotorApparatusType motor = this.MotorControl.ApparatusType;
            // For the listed models, the start wait below is applied whether or not the start was
            // verified.
            if (motor == MotorApparatusType.Center2016_X1 ||
                motor == MotorApparatusType.Center2016_X0 ||
                motor == MotorApparatusType.Center2017_X1 ||
                motor == MotorApparatusType.Center2017_X0 ||
                motor == MotorApparatusType.Center2017_ENX0 ||
                motor == MotorApparatusType.Center2017_GX0)
            {
                // ファームアップ開始直後に状態確認すると開始Ackが返り、状態確認の応答を誤認するため
                // ここで設定時間分待つ
                int wait = this.MotorControl.Manager.GetPrivateProfileInt(
                    IniFileDefine.MOTORUNIT_SECTION_NAME, IniFileDefine.MOTORUNIT_KEY_NAME_CMD_SOFTUP_START_WAIT_C2016,
                    IniFileDefine.MOTORUNIT_KEY_NAME_CMD_SOFTUP_START_WAIT_C2016_DEFAULT);
                System.Threading.Thread.Sleep(wait);
            }

            return bRet;
        }

        /// <summary>
        /// モータの基板のファームウェアUpdateを行う。（書き込みステータス状態要求）
        /// </summary>
        /// <returns></returns>
        public bool MotroFirmUpdateState()
        {
            // Same retry rule as MotroFirmUpdateStart: a failed send stops at once, and an
            // unverified reply is sent again after the StateCheck interval.
            bool bRet = false;
            int nRetryCount = this.GetMotorFirmUpdateCommandRetryCount(true);
            int nRetryInterval = this.GetMotorFirmUpdateCommandRetryInterval(MotorCommandType.StateCheck);
            // 書き込みステータス状態要求を送信
            for (int i = 0; i < (nRetryCount + 1); i++)
            {
                if (i != 0)
                {
                    System.Threading.Thread.Sleep(nRetryInterval);
                }

                // コマンドを送信
                if (!_serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.StateCheck, null, 3))
                {
                    return false;
                }

                // コマンド応答結果データベリファイ結果取得
                if (IsResultVerifyData())
                {
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        /// <summary>
        /// モータの基板のファームウェア書き込みを行う。（書き込み開始命令発行）
        /// </summary>
        /// <param name="index">ファイルインデックス</param>
        /// <param name="data">ファームウェアデータ</param>
        /// <param name="offset">インデックス番号</param>
        /// <param name="size">サイズ</param>
        /// <returns>処理結果（true：成功、false：失敗）</returns>
        public bool MotroFirmUpdateWriteData(int index, byte[] data, int offset, int size)
        {
            // メモリ情報を作成
            byte[] memory = new byte[size + 2];
            // Same block number plus data layout as ControlFirmUpdateWriteData.
            System.Buffer.BlockCopy(data, offset, memory, 2, size);
            byte[] blockNo = BitConverter.GetBytes((UInt16)index);
            if (1 < blockNo.Length)
            {
                memory[0] = blockNo[1];
            }

            memory[1] = blockNo[0];

            // データ転送コマンドを送信（リトライ対応）
            bool ret = false;
            int nRetryCount = this.GetMotorFirmUpdateCommandRetryCount(true);
            int nRetryInterval = this.GetMotorFirmUpdateCommandRetryInterval(MotorCommandType.SoftwareUpdateWrite);
            for (int i = 0; i < (nRetryCount + 1); i++)
            {
                if (i != 0)
                {
                    System.Threading.Thread.Sleep(nRetryInterval);
                }
                if (!_serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SoftwareUpdateWrite, memory, 3))
                {
                    return false;
                }

                byte[] retInfo = GetResultData(true);
                // Success is judged from the reply, not from IsResultVerifyData: it needs at least
                // two bytes that are not both 0xFF. A reply starting FF FF is sent again, FF 00 or
                // 00 FF counts as success, and a shorter or null reply is sent again.
                if (null != retInfo && 2 <= retInfo.Length)
                {
                    if (0xFF != retInfo[0] || 0xFF != retInfo[1])
                    {
                        ret = true;
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// モータの基板のファームウェアUpdateを行う。（ファイル送信完了要求）
        /// </summary>
        /// <returns>処理結果（true：成功、false：失敗）</returns>
        public bool MotroFirmUpdateEnd()
        {
            // Sends again using the SoftwareUpdateEnd interval, which the 2016 and 2017 centre
            // models take from the INI file.
            bool bRet = false;
            int nRetryCount = this.GetMotorFirmUpdateCommandRetryCount(true);
            int nRetryInterval = this.GetMotorFirmUpdateCommandRetryInterval(MotorCommandType.SoftwareUpdateEnd);
            // ファームアップ完了の命令を送信
            for (int i = 0; i < (nRetryCount + 1); i++)
            {
                if (i != 0)
                {
                    System.Threading.Thread.Sleep(nRetryInterval);
                }

                // コマンドを送信
                if (!_serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.SoftwareUpdateEnd, null, 3))
                {
                    return false;
                }

                // コマンド応答結果データベリファイ結果取得
                if (IsResultVerifyData())
                {
                    bRet = true;
                    break;
                }
            }

            return bRet;
        }

        /// <summary>
        /// モータの基板に書き込むファイルのチェックサムとCRCを計算しログに出力
        /// </summary>
        /// <param name="data">計算対象データ</param>
        /// <returns>なし</returns>
        public void MotorFirmUpdateCalcCheckSumCRC(byte[] data)
        {
            // チェックサム（４バイト）+ CRC(４バイト)が格納できない場合
            if (8 > data.Length)
            {
                // 何もしない
                return;
            }

            // Only logs: it writes the file's last 8 bytes next to a checksum and CRC computed
            // here, and any exception is swallowed.
            try
            {
                byte[] work = new byte[8];

                // ファイルのチェックサムを計算（データ開始バイトからデータ最大バイトの４バイトの２つ前まで）
                UInt32 checkSum = 0;
                // Sums 16-bit words read with BitConverter, low byte first on a little-endian
                // machine, from offset 0 while i < Length - 8; the uint sum wraps on overflow. For
                // a 12-byte file, the words at 0 and 2 are added.
                for (int i = 0; i < data.Length - 8; i += 2)
                {
                    checkSum += BitConverter.ToUInt16(new byte[] { data[i], data[i + 1] }, 0);
                }
                // UInt32.MaxValue minus the sum: a sum of 3 gives 0xFFFFFFFC, stored as FC FF FF
                // FF in work[0..3] on a little-endian machine.
                checkSum = UInt32.MaxValue - checkSum;
                byte[] checkSumArray = BitConverter.GetBytes(checkSum);
                Array.Copy(checkSumArray, work, checkSumArray.Length);

                // ファイルのCRCを計算（データ開始バイトからデータ最大バイトの４バイトの手前まで）
                byte[] byDataCrc = _serialManager.CreateCrc(data, data.Length - 4);
                // The CRC covers everything except the last four bytes, and its two bytes are
                // written in swapped order, twice, into work[4..7].
                work[work.Length - 4] = byDataCrc[1];
                work[work.Length - 3] = byDataCrc[0];
                work[work.Length - 2] = byDataCrc[1];
                work[work.Length - 1] = byDataCrc[0];

                // デバック用
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[MotorFirmUpdate] Check Sum and CRC");
                string log = string.Empty;
                // The first log line shows the file's own last 8 bytes and the second shows the
                // computed values, both as space-separated hex pairs, so the two can be compared
                // side by side.
                for (int i = data.Length - 8; i < data.Length; i++)
                {
                    if (!string.IsNullOrEmpty(log))
                    {
                        log += " ";
                    }
                    log += data[i].ToString("X2");
                }
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[MotorFirmUpdate] File / " + log);
                log = string.Empty;
                for (int i = 0; i < work.Length; i++)
                {
                    if (!string.IsNullOrEmpty(log))
                    {
                        log += " ";
                    }
                    log += work[i].ToString("X2");
                }
                TraceLogUtil.WriteTraceLog(TraceLogUtil.TraceType.Program, "[MotorFirmUpdate] File / " + log);
            }
            catch
            { }
        }

        /// <summary>
        /// モータ設定変更用データを1ブロック分読み込む
        /// </summary>
        /// <param name="blockNo">読み込み対象のブロックNo.</param>
        /// <param name="blockData">読み込んだデータ</param>
        /// <returns>处理結果（true:成功、false:失敗）</returns>
        public bool MotorParameterUpdateReadData(byte blockNo, out byte[] blockData)
        {
            // blockData is null after a failed send, and still holds the received data when only
            // the size check fails.
            blockData = null;

            // コマンド送信
            bool ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.Blk_Data, new byte[] { blockNo }, 3);
            if (!ret)
            {
                // コマンド通信失敗
                return false;
            }

            // 結果取得
            blockData =  _serialManager.GetResultBlkData();
            // Exactly 128 bytes are required; any other length, or no data, is treated as damaged.
            if (null == blockData || blockData.Length != 128) // 128Byte固定
            {
                // データ破損
                return false;
            }

            return true;
        }

        /// <summary>
        /// モータ機構にモータ設定変更用データを1ブロック分書き込み
        /// </summary>
        /// <param name="blockNo">読み込み対象のブロックNo.</param>
        /// <param name="blockData">書き込むデータ</param>
        /// <param name="retry">リトライ有効無効フラグ</param>
        /// <returns>处理結果（true:成功、false:失敗）</returns>
        public bool MotorParameterUpdateWriteData(byte blockNo, byte[] blockData, bool retry = false)
        {
            // 書き込みデータがnull
            if (null == blockData)
            {
                return false;
            }

            // バッファ作成
            byte[] buffer = null;
            try
            {
                // The write frame is the block number followed by the block bytes, so a 128-byte
                // block becomes 129 bytes.
                buffer = new byte[blockData.Length + 1];
                buffer[0] = blockNo;
                System.Array.Copy(blockData, 0, buffer, 1, blockData.Length);
            }
            catch
            {
                return false;
            }

            // コマンド送信(書き込みリトライ対応）
            bool ret = false;
            // retry defaults to false, which gives one send. With retry true, the count follows
            // GetMotorFirmUpdateCommandRetryCount and the wait follows the EpromWrite interval.
            int nRetryCount = this.GetMotorFirmUpdateCommandRetryCount(retry);
            int nRetryInterval = this.GetMotorFirmUpdateCommandRetryInterval(MotorCommandType.EpromWrite);
            for (int i = 0; i < (nRetryCount + 1); i++)
            {
                if (i != 0)
                {
                    System.Threading.Thread.Sleep(nRetryInterval);
                }

                // コマンド送信
                if (!_serialManager.WriteCommand(
                    CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.EpromWrite, buffer, 3))
                {
                    // コマンド通信失敗
                    return false;
                }

                // 結果取得
                byte[] response = _serialManager.GetResultData(true);
                // The second reply byte is the write status. Only 0 ends the loop with success;
                // any other status is sent again while attempts remain.
                if (2 <= response.Length && 0 == response[1]) // status == 0x00 → 書き込み完了
                {
                    ret = true;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        ///  読み込み済みブロックデータとモータ機構から読み込んだブロックデータの比較
        /// </summary>
        /// <param name="blockNo">比較するデータのブロックNo.</param>
        /// <param name="dataList">比較元データ</param>
        /// <param name="blockData">モータ機構から読み込んだブロックデータ</param>
        /// <returns>処理結果（true:成功、false:失敗）</returns>
        public bool MotorParameterVerifyData(byte blockNo, byte[] dataList, out byte[] blockData)
        {
            blockData = null;
            if (null == dataList)
            {
                return false;
            }

            // コマンド送信
            bool ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.Blk_Data, new byte[] { blockNo }, 3);
            if (!ret)
            {
                // コマンド通信失敗
                return false;
            }

            // 結果取得
            blockData = _serialManager.GetResultBlkData();
            // Compares the whole block from the motor with dataList byte by byte, length included.
            // blockData is still returned through out, so the caller can inspect a mismatch.
            if (dataList.SequenceEqual(blockData))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 操作部をメンテナンスモードに変更するコマンド送信
        /// </summary>
        /// <returns>処理結果（true：成功、false：失敗）</returns>
        public bool SetControlMainenaneMode()
        {
            // コマンドを送信
            bool ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToControl, (byte)ControlCommandType.Maintenance, null, 3);
            if (!ret)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// モータをメンテナンスモードに変更するコマンド送信
        /// </summary>
        /// <returns></returns>
        public bool SetMotorMainenaneMode()
        {
            // コマンドを送信
            bool ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToMotor, 0x10, null, 3);
            // Uses the same command byte 0x10 as SetMotorAccess, and reports only whether the send
            // succeeded.
            if (!ret)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// モータ特定ブロック書き込み（チェックサムの書き込み込み）
        /// </summary>
        /// <param name="blockNo">書き込み対象のブロックNo.</param>
        /// <returns>処理結果</returns>
        public ResultParamType UpdateMotorBlockChecksum(byte blockNo)
        {
            byte[] blockData = null;

            // モータ設定のチェックサムを更新
            bool ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.Blk_Data, new byte[] { blockNo }, 3);
            if (!ret)
            {
                return ResultParamType.Failed;
            }

            // The block is read first so that only its checksum area changes; the rest is written
            // back as it was received.
            blockData = _serialManager.GetResultBlkData();

            // 最後の4バイトがチェックサムなので除外して計算
            ulong checkSum = BlockBase.CreateBlockDataCheckSum(blockData, 0, blockData.Length - 4 - 1);
            // The end argument is Length - 5, which is 123 for a 128-byte block. The four bytes
            // from Length - 4 onward are then replaced with ParameterWrite's 4-byte form of the
            // checksum.
            byte[] data = ParameterWrite.ConvertToMotorData((uint)checkSum, 4);
            Array.Copy(data, 0, blockData, blockData.Length - 4, data.Length);

            // Written once, without retry; a failed write returns Failed before any verify read.
            ret = MotorParameterUpdateWriteData(blockNo, blockData, false);
            if (!ret)
            {
                return ResultParamType.Failed;
            }

            ret = _serialManager.WriteCommand(
                CommunicationTypeMode.MaintenanceToMotor, (byte)MotorCommandType.Blk_Data, new byte[] { blockNo }, 3);
            if (!ret)
            {
                return ResultParamType.Failed;
            }

            byte[] verifyData = _serialManager.GetResultBlkData();
            // After the block is read again, only the four checksum bytes are compared. A
            // difference gives VerifyError, and differences elsewhere in the block are not checked
            // here.
            for (int index = blockData.Length - 4; index < blockData.Length; index++)
            {
                if (blockData[index] != verifyData[index])
                {
                    return ResultParamType.VerifyError;
                }
            }

            return ResultParamType.Success;
        }

        #endregion
    }
}
