/*
 * Builds the table that maps each RequestEventType to its handler and runs requests through it. It
 * also holds the general handlers: window close, reconnect, dialogs, support page, initialization,
 * log load and save, print and mail. Every handler takes the shared RequestEventArgs by reference
 * and reports back by replacing e.Data with a ResultParameter. OnInitialize and
 * OnMismatchInitialize are the two state resets: the first snapshots the connected models into the
 * Previous* properties and returns to DignosisPrepare; the second marks a mismatch after a device
 * write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using Lorvolin.MaintenanceSystem.View.External;
using Lorvolin.MaintenanceSystem.View.Utility;

using Lorvolin.Framework.View.Interface;
using Lorvolin.Framework.View.Interface.Utility;
using Lorvolin.Framework.View.Resource.Factory;
using Lorvolin.Framework.View.Implement.Main.Manager;
using Lorvolin.Framework.View.Implement.Utility;
using Lorvolin.Framework.View.Implement.Dialog;
using Lorvolin.Framework.View.Implement.Connection;
using Lorvolin.Framework.View.Implement.Utility.Extensions;
using ICommonString = Lorvolin.Framework.View.Resource.Interface.MainForm.ICommonString;
using INoticeMainString = Lorvolin.Framework.View.Resource.Interface.Notice.IMainString;

namespace Lorvolin.Framework.View.Implement.Main
{
    /// <summary>
    /// FunctionManager基本
    /// </summary>
    public partial class FunctionManager
    {
        /// <summary>
        /// 要求種別ごとの機能リストを初期化します。
        /// </summary>
        protected void InitFunctionList()
        {
            // Several request types share one handler: the five display parameter requests all use
            // OnControlParameterWrite, both peripheral-length load requests use
            // OnPeripheralLengthFileLoad, and every diagnosis test start and end maps to the same
            // pair. A request type missing from this table is ignored by FunctionAction.
            _functionList = new Dictionary<RequestEventType, FuncDelegate>()
            {
                // 機能初期化
                {RequestEventType.Initialize, this.OnInitialize},
                // ログ読込
                {RequestEventType.LogLoad, this.OnLogLoad},
                // ログ保存
                {RequestEventType.LogSaveStart, this.OnLogSave},
                // 印刷
                {RequestEventType.Print, this.OnPrint},
                // メール
                {RequestEventType.Mail, this.OnMail},
                // 設定
                {RequestEventType.Setting, this.OnSetting},
                // バージョン情報
                {RequestEventType.VersionInfo, this.OnVersionInfo},
                // サポート情報
                {RequestEventType.CustomerSupport, this.OnSupportInfo},
                // 機器再読込
                {RequestEventType.ConnectReload, this.OnConnectReload},
                // Window閉じる
                {RequestEventType.CloseWindow, this.OnCloseWindows},

                // 外径周長値書き込み
                {RequestEventType.PeripheralLengthWrite, this.OnPeripheralLengthWrite},
                // Store限定外径値
                {RequestEventType.PeripheralLengthStoreWrite, this.OnPeripheralLengthWriteStore},
                // 外径値抽出
                {RequestEventType.PeripheralLengthFileLoad, this.OnPeripheralLengthFileLoad},
                // 外径値保存
                {RequestEventType.PeripheralLengthFileSave, this.OnPeripheralLengthFileSave},
                // 外径値バーコード抽出
                {RequestEventType.PeripheralLengthBarcodePrmFileLoad, this.OnPeripheralLengthFileLoad},

                // モータファーム更新
                {RequestEventType.MotorFirmUpdateWrite, this.OnMotorFirmUpdate},
                // モータパラメータ書き込み
                {RequestEventType.MotorParameterWrite, this.OnParameterWrite},
                // モータアテステーションキャンセル
                {RequestEventType.MotorAttestationCancel, this.OnMotorAttestationCancel},
                // モータログリセット
                {RequestEventType.LogInitialize, this.OnLogInitialize},
                // モータ_アクチェエータ設定
                {RequestEventType.MotorActuatorSettingWrite, this.OnMotorActuatorSettingWrite},
                // モータ_実トルク再設定
                {RequestEventType.MotorTorqueSensorWrite, this.OnMotorTorqueSettingWrite},

                // ディスプレイ_ファーム更新
                {RequestEventType.ControlFirmUpdateWrite, this.OnControlFirmUpdate},
                // ディスプレイ_パラメータ書き込み
                {RequestEventType.ControlParameterWrite, this.OnControlParameterWrite},
                // ディスプレイ_パラメータリセット
                {RequestEventType.ControlParameterReset, this.OnControlParameterWrite},
                // ディスプレイ_パラメータクリア
                {RequestEventType.ControlParameterClear, this.OnControlParameterWrite},
                // ディスプレイ_パラメータ初期化
                {RequestEventType.ControlParameterInitialize, this.OnControlParameterWrite},
                // ディスプレイ_ユーザ情報書き込み
                {RequestEventType.ControlParameterWriteUserData, this.OnControlParameterWrite},

                // バッテリLEDランプ状態取得
                {RequestEventType.BatteryLedLamp, this.OnBatteryLedLamp},

                // 診断ステータス確認
                {RequestEventType.DiagnosisStart, this.OnDiagnosisStart},
                // ディスプレイボタン
                {RequestEventType.ControlTestStart, this.OnDignosisTestStart},
                {RequestEventType.ControlTestEnd, this.OnDignosisTestEnd},
                // 外部入力
                {RequestEventType.CadenceTestStart, this.OnDignosisTestStart},
                {RequestEventType.CadenceTestEnd, this.OnDignosisTestEnd},
                // アシストトルク
                {RequestEventType.TorqueTestStart, this.OnDignosisTestStart},
                {RequestEventType.TorqueTestEnd, this.OnDignosisTestEnd},
                // 工場モード
                {RequestEventType.ProductTestStart, this.OnDignosisTestStart},
                {RequestEventType.ProductTestEnd, this.OnDignosisTestEnd},
                // Transmission point
                {RequestEventType.TransmissionTestStart, this.OnDignosisTestStart},
                {RequestEventType.TransmissionTestEnd, this.OnDignosisTestEnd},

                // WEB更新
                {RequestEventType.WebUpdaeExecute, this.OnWebUpdateStart},

                // Update Frm file load
                {RequestEventType.UpdateFrmFileLoad, this.OnUpdateFrmFileLoad},
                // Update Frm file write
                {RequestEventType.BikeFirmUpdateWrite, this.OnBikeFirmUpdate},
            };
        }

        #region Method
        /// <summary>
        /// 機能実行
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">引き継ぎデータ</param>
        public void FunctionAction(object sender, ref RequestEventArgs e)
        {
            // A null event is ignored. The handler's return value is discarded, so callers read
            // the outcome from e.Data.
            if (e == null)
            {
                return;
            }

            // Handlers receive e by reference and may replace it.
            if (_functionList.ContainsKey(e.EventType))
            {
                _functionList[e.EventType].Invoke(ref e);
            }
        }

        /// <summary>
        /// Windowを閉じる
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnCloseWindows(ref RequestEventArgs e)
        {
            // Returns true as soon as the close has been requested; the close itself continues
            // through the form's own events.
            _baseForm.Close();

            return true;
        }

        /// <summary>
        /// コネクション再接続
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnConnectReload(ref RequestEventArgs e)
        {
            // 機能初期化
            this.OnInitialize(ref e);

            // 接続ボタン
            if (!_connectManager.Connect(this.MaintenanceMakerType))
            {
                // OnInitialize has already cleared ConnectMachine and the cached data, so a failed
                // Connect leaves the manager in that reset state. The failure carries the
                // manager's LastResult, and the handler still returns true.
                e.Data = new ResultParameter(
                    ResultParamType.Failed,
                    _connectManager.LastResult);
            }

            return true;
        }

        /// <summary>
        /// 接続ボタン後の処理を行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        private void OnConnected(ref RequestEventArgs e)
        {
            // バッテリグラフ情報の再読込
            this.BatteryControl.InitGraph(_iniUtil, _connectManager.MotorControl);
        }
        #endregion

        #region フォーム機能

        /// <summary>
        /// バージョン情報ダイアログを表示します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnVersionInfo(ref RequestEventArgs e)
        {
            // The dialog is modal to the main form and is disposed by the using block.
            using (VersionInfoDialog dlg = new VersionInfoDialog(this))
            {
                if (dlg != null)
                {
                    dlg.ShowDialog(_baseForm);
                }
            }

            return true;
        }

        /// <summary>
        /// 設定ダイアログを表示します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnSetting(ref RequestEventArgs e)
        {
            DialogResult ret = DialogResult.Cancel;
            List<SettingDialog.SettingType> setting = null;
            SettingDialog.SettingType mode = SettingDialog.SettingType.SystemCheck;

            // accessory edit(20170321)
            // モータ設定画面から送られていたら、
            // チェックをバーコード設定だけにさせておく
            if (e.Data != null)
            {
                // A MachineType in e.Data marks a request from a motor settings screen. The five
                // motor-setting types open the dialog on the Barcode page, and any other type
                // opens SystemCheck. A value that is not a MachineType fails the cast and is
                // ignored.
                try
                {
                    MachineType type = (MachineType)e.Data;
                    switch (type)
                    {
                        case MachineType.MotorSetting:
                        case MachineType.MotorSettingStore:
                        case MachineType.MotorSettingEntry:
                        case MachineType.MotorSettingRead:
                        case MachineType.MotorSettingRepeat:
                            mode = SettingDialog.SettingType.Barcode;
                            break;
                    }
                }
                catch
                {
                }
            }

            using (SettingDialog appDlg = new SettingDialog(this, mode))
            {
                appDlg.Load += (senderL, eL) =>
                {
                };

                appDlg.FormClosed += (senderC, eC) =>
                {
                };

                ret = appDlg.ShowDialog(_baseForm);
                setting = appDlg.ModifyList;
            }

            // A full collection runs after the dialog closes, before the result is reported.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            // OK returns Success carrying the dialog's ModifyList; any other result, including
            // closing the window, returns Cancel.
            if (ret == DialogResult.OK)
            {
                e.Data = new ResultParameter(ResultParamType.Success, setting);
            }
            else
            {
                e.Data = new ResultParameter(ResultParamType.Cancel);
            }

            return true;
        }

        /// <summary>
        /// サポート情報を表示します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnSupportInfo(ref RequestEventArgs e)
        {
            try
            {
                // The resource URL is chosen by maker type: Maker and Store have their own, and
                // every other type uses the company site. An empty resource is replaced by a fixed
                // address.
                MaintenanceMakerType type = this.MaintenanceMakerType;

                ICommonString resource
                    = ResourceFactory.GetMainFormStringManager().CreateCommon();

                string url = resource.CustomerSiteCompany;
                if (type == MaintenanceMakerType.Maker)
                {
                    url = resource.CustomerSiteMaker;
                }
                else if (type == MaintenanceMakerType.Store)
                {
                    url = resource.CustomerSiteStore;
                }
                
                // NULLの場合は、固定値で表示させる
                if (string.IsNullOrEmpty(url))
                {
                    url = "https://www.ebike-support.example/products/e-bike-systems";
                }

                // The application LCID selects the ini key. LCIDs listed without an assignment,
                // such as 1041, and LCIDs not listed at all keep the Japanese key.
                string cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_JA;
                int lcId = ResourceFactory.GetApplicationLcid();
                switch (lcId)
                {
                    case 1030:      // da-DK
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_DA;
                        break;
                    case 1031:      // de-DE
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_GE;
                        break;
                    case 1034:      // es-ES
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_SP;
                        break;
                    case 1035:      // fi-FI
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_FI;
                        break;
                    case 1036:      // fr-FR
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_FR;
                        break;
                    case 1040:      // it-IT
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_IT;
                        break;
                    case 1043:      // nl-NL
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_DU;
                        break;
                    case 1044:      // nb-NO
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_NO;
                        break;
                    case 1053:      // sv-SE
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_SW;
                        break;
                    case 2057:      // en-GB
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_EN;
                        break;
                    case 1033:      // en-US
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_EN_US;
                        break;
                    case 1042:      // ko-KR
                        cnfKey = IniFileDefine.CUSTOMER_SUPPORT_NAME_KO;
                        break;
                    case 1032:
                        break;
                    case 1037:
                        break;
                    case 1038:
                        break;
                    case 1039:
                        break;
                    case 1041:      // ja-JP
                        break;
                }

                // The ini value is a comma list indexed 0 for other types, 1 for Maker and 2 for
                // Store. A list too short for the index keeps the resource URL. Example: "a,b"
                // with Store fails on index 2, so the resource URL is used.
                string path = _iniUtil.GetStringData(IniFileDefine.CUSTOMER_SUPPORT_SECTION_NAME, cnfKey, string.Empty);
                if (!string.IsNullOrEmpty(path))
                {
                    string[] urls = path.Split(',');
                    if (urls != null)
                    {
                        try
                        {
                            int id = 0;
                            if (type == MaintenanceMakerType.Maker)
                            {
                                id = 1;
                            }
                            else if (type == MaintenanceMakerType.Store)
                            {
                                id = 2;
                            }
                            url = urls[id];
                        }
                        catch
                        {
                            // 読込URL失敗によるURL表示の失敗は判断しない
                        }
                    }
                }

                // The page is opened before the network check, so without a network the browser is
                // still started while NotWebConnect and false are reported. Any exception, such as
                // one from missing resources, is written to the console and returns false.
                System.Diagnostics.Process.Start(url);
                if (!System.Net.NetworkInformation.NetworkInterface.GetIsNetworkAvailable())
                {
                    e.Data = new ResultParameter(ResultParamType.NotWebConnect);
                    return false;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }
            return true;
        }
        #endregion

        #region 機能

        /// <summary>
        /// 機能を初期化します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnInitialize(ref RequestEventArgs e)
        {
            // The Previous* values are captured before anything is reset, so they hold the models
            // connected until now. ControlApparatus may query the device when the ini has no
            // override.
            this.PreviousControlApparatus = this.ControlApparatus;
            this.PreviousMotorConnectVersion = this.MotorControl.GetConnectVersion();
            this.PreviousMotorApparatus = this.MotorApparatus;
            this.PreviousBatteryApparatus = this.BatteryApparatus;
            // UpdateFlag1 runs before the motor data is cleared below.
            this.MotorControl.UpdateFlag1();

            this.LastHistoryPath = string.Empty;
            this.ApplicationMode = ApplicationMode.DignosisPrepare;
            // Clearing ConnectMachine makes every IsConnect property false until a new connection
            // sets it again.
            this.ConnectMachine = MachineType.Unknown;
            this.ConnectionControl.ConnectResultError = 0;
            this.MotorControl.PLFile = null;

            try
            {
                // Errors while clearing the caches are swallowed, so the panel reset below still
                // runs.
                this.ParameterAllClear();
                this.ConnectionControl.ClearControlDiagnosis();
                this.BatteryControl.InitGraph(_iniUtil, _connectManager.MotorControl);
            }
            catch
            { 
            }

            // MachinePanel must already be assigned, because this call is outside the try.
            this.MachinePanel.SetDignosisValue(false);

            return true;
        }

        /// <summary>
        /// ミスマッチ状態に初期化します。
        /// </summary>
        private void OnMismatchInitialize()
        {
            // Unlike OnInitialize, this keeps ConnectMachine, the Previous* snapshots and the
            // cached device data. It only changes the mode, clears the display diagnosis and
            // forgets the last log path.
            this.LastHistoryPath = string.Empty;
            this.ApplicationMode = ApplicationMode.MismatchApplication;       // 個別切り替えの判定用

            try
            {
                this.ConnectionControl.ClearControlDiagnosis();
            }
            catch
            { 
            }

            this.MachinePanel.SetDignosisValue(false);
        }

        #region ログ

        /// <summary>
        /// ログを読み込みます。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnLogLoad(ref RequestEventArgs e)
        {
            ICommonString resCmn
                = ResourceFactory.GetMainFormStringManager().CreateCommon();

            INoticeMainString resNotice
                = ResourceFactory.GetNoticeStringManager().CreateMain();

            string path = string.Empty;

            // ファイルダイアログを表示
            if (e.Data == null)
            {
                // ファイルダイアログ
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    // With no path in e.Data, a file dialog opens in LoadFolderPath, and
                    // cancelling returns Cancel and false. Errors while setting up the dialog are
                    // ignored, and it opens with defaults.
                    try
                    {
                        // 初期設定
                        dlg.InitialDirectory = this.LoadFolderPath;
                        dlg.Filter = string.Format("{0}(*.pctd)|*.pctd|{1}(*.dat)|*.dat|{2}(*.*)|*.*", resCmn.PctdFileName, resCmn.DatFileName, resCmn.AllFileName);
                        dlg.Title = resNotice.DiagnosisLogLoadTitle;
                        dlg.RestoreDirectory = true;
                        dlg.CheckFileExists = true;
                        dlg.CheckPathExists = true;
                    }
                    catch
                    {
                    }

                    // ファイルの選択
                    if (dlg.ShowDialog() != DialogResult.OK)
                    {
                        e.Data = new ResultParameter(ResultParamType.Cancel);
                        return false;
                    }
                    else
                    {
                        path = dlg.FileName;
                    }
                }
            }
            else
            {
                try
                {
                    // A non-string e.Data fails this cast and is reported as FileError.
                    path = (string)e.Data;
                }
                catch
                {
                    e.Data = new ResultParameter(ResultParamType.FileError);
                    return false;
                }
            }

            // The current models are read before the log is opened and stored as the Previous*
            // values only after a successful open.
            ControlApparatusType control = this.ControlApparatus;
            int version = this.MotorControl.GetConnectVersion();
            MotorApparatusType motor = this.MotorApparatus;
            BatteryApparatusType battery = this.BatteryApparatus;

            // ログファイルの読込
            ResultLogType ret = _logManager.Open(path);
            // A version mismatch shows its own warning, and every other failure shows the
            // save-error text. Both report FileError and return false with the mode unchanged.
            if (ret != ResultLogType.Success)
            {
                e.Data = new ResultParameter(ResultParamType.FileError);
                if (ret == ResultLogType.Version)
                {
                    MessageUtil.Show(resNotice.DiagnosisLogLoadVersionError,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageUtil.Show(resNotice.DiagnosisLogSaveError,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return false;
            }

            // 返り値、機器情報、フォルダパスの設定
            try
            {
                // The opened path becomes LastHistoryPath, which OnMail attaches, and its folder
                // becomes the next dialog's starting folder.
                e.Data = new ResultParameter(ResultParamType.Success, path);
                this.LastHistoryPath = path;
                this.LoadFolderPath = Path.GetDirectoryName(path);
            }
            catch
            {
            }

            // History mode makes IsHistoryMode true and IsUserOperationMode false.
            this.ApplicationMode = ApplicationMode.History;
            this.PreviousControlApparatus = control;
            this.PreviousMotorConnectVersion = version;
            this.PreviousMotorApparatus = motor;
            this.PreviousBatteryApparatus = battery;
            return true;
        }

        /// <summary>
        /// ログを保存します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnLogSave(ref RequestEventArgs e)
        {
            // On success, the saved path becomes LastHistoryPath and is returned in e.Data; a
            // failure reports Failed. Both paths return true.
            if (!_logManager.Save(this.DiagnosisManager.DignosisCheckTime, true))
            {
                e.Data = new ResultParameter(ResultParamType.Failed);
            }
            else
            {
                this.LastHistoryPath = _logManager.LastSavePath;
                e.Data = new ResultParameter(ResultParamType.Success, this.LastHistoryPath);
            }

            return true;
        }
        #endregion

        #region 印刷機能

        /// <summary>
        /// 印刷を行います。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnPrint(ref RequestEventArgs e)
        {
            PrintFunction print = new PrintFunction(this);
            if (print != null)
            {
                // The main window is disabled during printing and enabled again after the print
                // worker is disposed; another form type is left as it is.
                MediaBrowserMain main = (_baseForm as MediaBrowserMain);
                if (main != null)
                {
                    main.Enabled = false;
                }
                print.OnPrint();

                print.Dispose();
                if (main != null)
                {
                    main.Enabled = true;
                }
            }

            return true;
        }
        #endregion

        #region メール機能
        /// <summary>
        /// メールを送信します。
        /// </summary>
        /// <param name="e">引き継ぎデータ</param>
        /// <returns>true:テーブル変更あり、false:テーブル変更なし</returns>
        private bool OnMail(ref RequestEventArgs e)
        {
            try
            {
                // A null service returns false without setting e.Data.
                IMailService service = Lorvolin.MaintenanceSystem.View.External.Factory.CrateMailService();
                if (service == null)
                {
                    return false;
                }

                // The last opened or saved log is attached when there is one; OnDiagnosisStart and
                // OnMismatchInitialize clear it.
                if (!string.IsNullOrEmpty(this.LastHistoryPath))
                {
                    service.AttachMent = this.LastHistoryPath;
                }

                // Success is reported only when ProcessStart succeeds; start failures and
                // exceptions report Failed, and the handler returns true in both cases.
                if (this.ProcessStart(service))
                {
                    e.Data = new ResultParameter(ResultParamType.Success);
                }
                else
                {
                    e.Data = new ResultParameter(ResultParamType.Failed);
                }
            }
            catch (Exception)
            {
                e.Data = new ResultParameter(ResultParamType.Failed);
            }

            return true;
        }
        #endregion

        #endregion
    }
}
