/*
 * Implements the device-write and diagnosis request handlers that InitFunctionList registers. Each
 * write handler creates a worker, such as a firmware updater or a parameter writer, passing the
 * main form, this manager and the connection manager. It lets the worker run its dialogs on the
 * shared RequestEventArgs, disposes it, and then reads the ResultParameter the worker left in
 * e.Data. Outcomes after which the device may have changed call OnMismatchInitialize, which sets
 * MismatchApplication and clears the shown diagnosis; cancellations and file errors do not.
 * FunctionAction discards each handler's boolean return.
 */
using System.Windows.Forms;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Properties;
using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.MaintenanceSystem.View.Utility;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using ResourceFactory = Lorvolin.Framework.View.Resource.Factory.ResourceFactory;
using Lorvolin.Framework.View.Implement.Utility.Extensions;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// FunctionManager機能
    /// </summary>
    public partial class FunctionManager
    {
        #region 機器書き込み

        /// <summary>
        /// バッテリLEDランプ状態を取得します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnBatteryLedLamp(ref RequestEventArgs e)
        {
            // The worker writes its outcome into e. This handler never changes the application
            // mode and always returns true.
            BatteryFunction execBattery = new BatteryFunction(_baseForm, this, _connectManager);
            if (execBattery != null)
            {
                execBattery.OnLedLamp(ref e);
                // execBatteryの解放を行います。
                execBattery.Dispose();
            }

            return true;
        }


        /// <summary>
        /// ディスプレイ_ファーム更新を行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnControlFirmUpdate(ref RequestEventArgs e)
        {
            // 救済スペア情報も取得する
            ControlFirmUpdate update = new ControlFirmUpdate(_baseForm, this, _connectManager);
            if (update != null)
            {
                update.IncludeRescueFile = true;
                // ユーザ入力処理
                update.OnUpdate(ref e);
                // ControlFirmUpdateの解放を行います。
                update.Dispose();
            }

            // Cancel, FileError and NoFile leave the mode unchanged. Any other outcome, including
            // Failed or a missing result, switches to the mismatch state. Example: a write that
            // fails partway reports Failed and still triggers OnMismatchInitialize.
            ResultParameter retParam = e.Data as ResultParameter;
            if (retParam != null)
            {
                // キャンセル、ファイルエラー、またはファイルなしの場合
                if ((retParam.Parameter == ResultParamType.Cancel) ||
                    (retParam.Parameter == ResultParamType.FileError) ||
                    (retParam.Parameter == ResultParamType.NoFile))
                {
                    return true;
                }
            }

            this.OnMismatchInitialize();

            return true;
        }

        /// <summary>
        /// モータ_ファーム更新を行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnMotorFirmUpdate(ref RequestEventArgs e)
        {
            MotorFirmUpdate update = new MotorFirmUpdate(_baseForm, this, _connectManager);
            if (update != null)
            {
                // ユーザ入力処理
                update.OnUpdate(ref e);
                // MotorFirmUpdateの解放を行います。
                update.Dispose();
            }

            // Six results skip the mismatch reset: Cancel plus the file, parameter-file,
            // model-name and version errors. Every other result, including a failed transfer,
            // resets.
            ResultParameter retParam = e.Data as ResultParameter;
            if (retParam != null)
            {
                // キャンセル、またはファイル関連のエラー
                if ((retParam.Parameter == ResultParamType.Cancel) ||
                    (retParam.Parameter == ResultParamType.NoFile) ||
                    (retParam.Parameter == ResultParamType.NoParamFile) ||
                    (retParam.Parameter == ResultParamType.ParamFileError) ||
                    (retParam.Parameter == ResultParamType.ModelName) ||
                    (retParam.Parameter == ResultParamType.VersionError))
                {
                    return true;
                }
            }

            this.OnMismatchInitialize();

            return true;
        }

        /// <summary>
        /// モータ_パラメータ書き込みを行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:書き込み実施、false:キャンセルまたはファイル関連のエラー</returns>
        private bool OnParameterWrite(ref RequestEventArgs e)
        {
            ParameterWrite write = new ParameterWrite(_baseForm, this, _connectManager);
            if (write != null)
            {
                // ユーザ入力処理
                write.OnUpdate(ref e);
                // ParameterWriteの解放を行います。
                write.Dispose();
            }

            // Unlike the firmware handlers, this one returns false for the skipped results, so
            // true means a write was attempted. Example: ModelName returns false with the mode
            // unchanged.
            ResultParameter retParam = e.Data as ResultParameter;
            if (retParam != null)
            {
                // キャンセル、またはファイル関連のエラー
                if ((retParam.Parameter == ResultParamType.Cancel) ||
                    (retParam.Parameter == ResultParamType.NoFile) ||
                    (retParam.Parameter == ResultParamType.ParamFileError) ||
                    (retParam.Parameter == ResultParamType.ModelName) ||
                    (retParam.Parameter == ResultParamType.VersionError) ||
                    (retParam.Parameter == ResultParamType.FileError))
                {
                    return false;
                }
            }

            this.OnMismatchInitialize();

            return true;
        }

        /// <summary>
        /// モータの認証状態をキャンセルします。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnMotorAttestationCancel(ref RequestEventArgs e)
        {
            try
            {
                // Reconnects, resends I_DataRead and reports its outcome; a failed reconnect
                // reports Failed without sending anything.
                if (_connectManager.ReConnect())
                {
                    ResultParamType ret = WriteMotorRpCommand();

                    e.Data = new ResultParameter(ret);
                }
                else
                {
                    e.Data = new ResultParameter(ResultParamType.Failed);
                }
            }
            catch
            {
            }
            finally
            {
                // モータのアテステーションをライト時にキャンセルした場合、アテステーションキーを切断してもモータ側の状態が保持されることの対策
                if (_connectManager != null)
                {
                    _connectManager.Close();
                }
            }

            // Runs after the finally block has closed the connection. An exception in the try
            // leaves e.Data as the caller passed it, and ResultCheck then returns false unless
            // that already holds a Success.
            return ResultCheck(e.Data as ResultParameter);
        }

        /// <summary>
        /// BIKE_ファームファイル読込を実施します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnUpdateFrmFileLoad(ref RequestEventArgs e)
        {
            // Only loads the firmware file through the worker; nothing is written, so the mode is
            // kept.
            BikeFirmUpdate update = new BikeFirmUpdate(_baseForm, this, _connectManager);
            if (update != null)
            {
                // ユーザ入力処理
                update.OnFileLoad(ref e);
                // BikeFirmUpdateの解放を行います。
                update.Dispose();
            }

            return true;
        }

        /// <summary>
        /// BIKE_ファーム更新を行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnBikeFirmUpdate(ref RequestEventArgs e)
        {
            // BIKE救済スペア情報も取得する
            BikeFirmUpdate update = new BikeFirmUpdate(_baseForm, this, _connectManager);
            if (update != null)
            {
                update.IncludeRescueFile = true;

                // ユーザ入力処理
                update.OnUpdate(ref e);
                // BikeFirmUpdateの解放を行います。
                update.Dispose();
            }

            // Only Cancel skips the reset here; unlike OnControlFirmUpdate, file errors still
            // switch to the mismatch state.
            ResultParameter retParam = e.Data as ResultParameter;
            if (retParam != null)
            {
                // キャンセルの場合
                if (retParam.Parameter == ResultParamType.Cancel)
                {
                    return true;
                }
            }

            this.OnMismatchInitialize();

            return true;
        }

        /// <summary>
        /// ディスプレイ_パラメータ書き込みを行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnControlParameterWrite(ref RequestEventArgs e)
        {
            ControlParameterWrite write = new ControlParameterWrite(_baseForm, this, _connectManager);
            if (write != null)
            {
                // ユーザ入力処理
                write.OnUpdate(ref e);
                // ControlParameterWriteの解放を行います。
                write.Dispose();
            }

            // Shared by the display write, reset, clear, initialize and user-data requests. Cancel
            // returns false without touching the mode; every other outcome resets to mismatch and
            // returns true.
            ResultParameter retParam = e.Data as ResultParameter;
            if (retParam != null)
            {
                // キャンセルの場合
                if (retParam.Parameter == ResultParamType.Cancel)
                {
                    return false;
                }
            }

            this.OnMismatchInitialize();

            return true;
        }

        /// <summary>
        /// モータ_ログのクリアを行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnLogInitialize(ref RequestEventArgs e)
        {
            try
            {
                BaseMotorClearLog clear;
                // Chooses the clear worker the same way as WriteMotorClearLogCommand. An exception
                // returns false before any mode change; otherwise the mode is reset whatever
                // OnClearLog reported.
                if (this.MotorControl.ApparatusType == MotorApparatusType.Center2013)
                {
                    clear = new MotorClearLogCenter2013(this, _connectManager);
                }
                else
                {
                    clear = new MotorClearLog(this, _connectManager);
                }
                if (clear != null)
                {
                    // ログクリア処理
                    clear.OnClearLog(ref e);
                    // clearの解放を行います。
                    clear.Dispose();
                }
            }
            catch
            {
                return false;
            }

            this.OnMismatchInitialize();

            return true;
        }

        #region モータ設定
        /// <summary>
        /// モータ_アクチェエータの設定書き込みを行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnMotorActuatorSettingWrite(ref RequestEventArgs e)
        {
            MotorSettingWrite write = new MotorSettingWrite(_baseForm, this, _connectManager);
            if (write != null)
            {
                // ユーザ入力処理
                write.OnUpdate(ref e);
                // MotorSettingWriteの解放を行います。
                write.Dispose();
            }

            // ResultCheck resets the mode only on Success; any other result, or none, returns
            // false and leaves the mode unchanged.
            return ResultCheck(e.Data as ResultParameter);
        }

        /// <summary>
        /// モータ_実トルク再設定の書き込みを実施します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnMotorTorqueSettingWrite(ref RequestEventArgs e)
        {
            TorqueSettingWrite write = new TorqueSettingWrite(_baseForm, this, _connectManager);
            if (write != null)
            {
                // ユーザ入力処理
                write.OnUpdate(ref e);
                // TorqueSettingWriteの解放を行います。
                write.Dispose();
            }

            // Same Success-only reset as the actuator setting write.
            return ResultCheck(e.Data as ResultParameter);
        }
        #endregion
        #endregion

        #region 診断

        #region 初期化

        /// <summary>
        /// 診断開始を行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnDiagnosisStart(ref RequestEventArgs e)
        {
            // Clearing LastHistoryPath detaches the previously opened or saved log from the new
            // diagnosis, so OnMail will not attach it.
            this.LastHistoryPath = string.Empty;

            DiagnosisCheck check = new DiagnosisCheck(_baseForm, _iniUtil, this, _connectManager);
            if (check != null)
            {
                // The check time and parameters are copied into DiagnosisManager before the worker
                // is disposed. OnCheck's result selects DignosisComplete or DignosisFailed, which
                // IsDiagonosisStartPossible later reads.
                bool ret = check.OnCheck(ref e);
                this.DiagnosisManager.DignosisCheckTime = check.DignosisCheckTime;
                this.DiagnosisManager.CheckParameter = check.CheckParameter;

                check.Dispose();

                this.ApplicationMode = (ret == true) ? ApplicationMode.DignosisComplete : ApplicationMode.DignosisFailed;
            }

            return true;
        }

        /// <summary>
        /// テスト開始を行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnDignosisTestStart(ref RequestEventArgs e)
        {
            // Without a connection manager, the start counts as successful. Otherwise a failed
            // reconnect returns false with ConnectRetryFail in e.Data.
            bool ret = true;
            if (_connectManager != null)
            {
                ret = _connectManager.ReConnect();
            }

            e.Data = new ResultParameter(ret ? ResultParamType.Success : ResultParamType.ConnectRetryFail);

            return ret;
        }

        /// <summary>
        /// テスト終了を行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnDignosisTestEnd(ref RequestEventArgs e)
        {
            // All five test types share this end handler, which simply closes the connection that
            // the start handler reopened.
            if (_connectManager != null)
            {
                _connectManager.Close();
            }
            return true;
        }
        #endregion
        #region 再接続
        /// <summary>
        /// 機器変更情報を使用して変更機能を判定します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        private void OnChangeDevice(ref RequestEventArgs e)
        {
            // Events whose data is not a MachineChangeParameter are ignored.
            MachineChangeParameter changePanel = e.Data as MachineChangeParameter;
            if (changePanel == null)
            {
                return;
            }

            try
            {
                // Either version-error flag switches the mode to MismatchApparatus, and a display
                // version error also sets ConnectResultError to 6. With no version error, the mode
                // is left as it was.
                MachineType type = this.ConnectMachine;

                // バージョンエラーの場合
                if (((type & MachineType.ControlVersionError) == MachineType.ControlVersionError) ||
                    ((type & MachineType.MotorVersionError) == MachineType.MotorVersionError))
                {
                    // ミスマッチ機器
                    this.ApplicationMode = ApplicationMode.MismatchApparatus;
                }

                // 異なる検出用
                if ((type & MachineType.ControlVersionError) == MachineType.ControlVersionError)
                {
                    // 異なる機器の接続
                    this.ConnectionControl.ConnectResultError = 6;      // IDcode==異なる場合
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// 処理結果をチェックします。
        /// </summary>
        /// <param name="param">処理結果</param>
        /// <returns>true:正常、false:異常</returns>
        private bool ResultCheck(ResultParameter param)
        {
            // Success also resets to the mismatch state before returning true, so handlers that
            // use ResultCheck need not call OnMismatchInitialize themselves on Success.
            if ((param == null) || (param.Parameter != ResultParamType.Success))
            {
                return false;
            }

            this.OnMismatchInitialize();

            return true;
        }
        #endregion
    }
}
